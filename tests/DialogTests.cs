using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Tests
{
    // OrderDlg and WhereDlg as Form1 opens them, on each back end in turn.
    public abstract class DialogTests
    {
        /// <summary>
        /// The db_type0 that Form1 passes: 1 for the Access file, 2 for SQL Server, as the
        /// subclasses set it.
        /// </summary>
        protected abstract int DbType { get; }
        /// <summary>
        /// The server_txt0 value: the .mdb path for Access, "host,port" for SQL Server.
        /// </summary>
        protected abstract string Server { get; }
        // How a constant date is written in a WHERE clause on this back end.
        protected abstract string DateConstant { get; }

        protected OrderDlg Order(string stored)
        {
            OrderDlg dlg = new OrderDlg();
            dlg.tablename = "people";
            dlg.server_txt0 = Server;
            dlg.db_name0 = "shop";
            dlg.user_name0 = "sa";
            dlg.user_pass0 = "pw";
            dlg.db_type0 = DbType;
            dlg.str_selected = stored;
            dlg.Show();
            return dlg;
        }

        protected WhereDlg Where(string stored)
        {
            WhereDlg dlg = new WhereDlg();
            dlg.tablename = "people";
            dlg.server_txt0 = Server;
            dlg.db_name0 = "shop";
            dlg.user_name0 = "sa";
            dlg.user_pass0 = "pw";
            dlg.db_type0 = DbType;
            dlg.setwherestr(stored);
            dlg.Show();
            return dlg;
        }

        [Fact]
        public void Order_lists_the_columns_and_builds_three_levels()
        {
            using (OrderDlg dlg = Order(""))
            {
                ComboBox order1 = Ui.Get<ComboBox>(dlg, "order1");
                // Columns come in the order Shop.Make declares them.
                Assert.Equal(new[] { "id", "name", "born", "salary", "nick" }, order1.Items.Cast<string>());
                Ui.Pick(order1, "name");
                // forder2, forder4 and forder6 make levels 1, 2 and 3 descending; a level left
                // alone stays asc.
                Ui.Get<RadioButton>(dlg, "forder2").PerformClick();
                Ui.Pick(Ui.Get<ComboBox>(dlg, "order2"), "born");
                Ui.Pick(Ui.Get<ComboBox>(dlg, "order3"), "salary");
                Ui.Get<RadioButton>(dlg, "forder6").PerformClick();
                Assert.Equal("order by name desc,born asc,salary desc", dlg.order_sql.Text);
                // order_str keeps "column, direction" per level, joined by |, and the dialog
                // restores from this form.
                Assert.Equal("name, desc|born, asc|salary, desc", dlg.order_str.Text);
                // A new first column clears the levels below it.
                Ui.Pick(order1, "id");
                Assert.Equal("order by id desc", dlg.order_sql.Text);
                Assert.Equal("id, desc", dlg.order_str.Text);
            }
        }

        [Fact]
        public void Where_offers_operators_by_column_type_and_builds_the_clause()
        {
            using (WhereDlg dlg = Where(""))
            {
                // int and money offer 11 operators; varchar, datetime and nvarchar offer 9.
                Assert.Equal(11, Ui.OperatorsFor(dlg, "id"));
                Assert.Equal(11, Ui.OperatorsFor(dlg, "salary"));
                Assert.Equal(9, Ui.OperatorsFor(dlg, "name"));
                Assert.Equal(9, Ui.OperatorsFor(dlg, "born"));
                Assert.Equal(9, Ui.OperatorsFor(dlg, "nick"));
                Ui.AddRow(dlg, "name", "=", "Tom");
                Ui.AddRow(dlg, "salary", ">", "100");
                Ui.AddRow(dlg, "born", ">=", "2000-01-01");
                // 1=1 lets every condition start with And; text is quoted, numbers are bare, dates
                // are written as DateConstant.
                Assert.Equal(" Where 1=1 And name = 'Tom' And salary > 100 And born >=" + DateConstant, dlg.where_sql.Text);
                // Each row is field, operator, source, value and type tag, joined by |; the tag
                // follows the column type.
                Assert.Equal("name,=,常量,Tom,字符型|salary,>,常量,100,数字型|born,>=,常量,2000-01-01,时间型", dlg.where_str.Text);
                // As Windows clears the boxes after 添加: no selection left.
                Ui.Get<ComboBox>(dlg, "where_op").SelectedIndex = -1;
                Ui.Get<ComboBox>(dlg, "where_fieldname").SelectedIndex = -1;
            }
        }
    }

    public class AccessDialogTests : DialogTests
    {
        /// <summary>
        /// One fresh .mdb in its own temp folder, made once for the whole class.
        /// </summary>
        private static readonly string File = Shop.Make(Path.Combine(Shop.TempFolder(), "shop.mdb"));

        protected override int DbType { get { return 1; } }
        protected override string Server { get { return File; } }
        protected override string DateConstant { get { return "#2000-01-01#"; } }

        [Fact]
        public void Order_restores_a_stored_descending_level()
        {
            using (OrderDlg dlg = Order("name, asc|salary, desc"))
            {
                // "salary, desc" restores into level 2 with forder4 checked.
                Assert.Equal("salary", Ui.Get<ComboBox>(dlg, "order2").Text);
                Assert.True(Ui.Get<RadioButton>(dlg, "forder4").Checked);
                Assert.Equal("order by name asc,salary desc", dlg.order_sql.Text);
            }
        }

        [Fact]
        public void Where_deleting_a_row_updates_both_outputs()
        {
            using (WhereDlg dlg = Where("name,=,常量,Tom,字符型|salary,>,常量,100,数字型"))
            {
                DataGridView grid = Ui.Get<DataGridView>(dlg, "dataGridView1");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // button2 removes the row of the current cell, here the first.
                Ui.Get<Button>(dlg, "button2").PerformClick();
                Assert.Equal(" Where 1=1 And salary > 100", dlg.where_sql.Text);
                Assert.Equal("salary,>,常量,100,数字型", dlg.where_str.Text);
            }
        }

        [Fact]
        public void Where_restores_lists_and_variables_and_takes_signed_decimals()
        {
            using (WhereDlg dlg = Where("born,=,变量,d,时间型|id,IN,常量,1,2,数字型"))
            {
                Ui.AddRow(dlg, "salary", ">", "-1.5");
                // A 变量 value is written as @@ "d"@. An IN value keeps its own commas, so its row
                // has six comma fields with the type tag still last.
                Assert.Equal(" Where 1=1 And born =@@ \"d\"@ And id IN (1,2) And salary > -1.5", dlg.where_sql.Text);
                Assert.Equal("born,=,变量,d,时间型|id,IN,常量,1,2,数字型|salary,>,常量,-1.5,数字型", dlg.where_str.Text);
            }
        }

        [Fact]
        public void Where_like_with_a_constant_puts_the_value_between_percent_signs()
        {
            using (WhereDlg dlg = Where(""))
            {
                Ui.AddRow(dlg, "name", "LIKE", "Tom");
                Assert.Equal(" Where 1=1 And name like '%Tom%'", dlg.where_sql.Text);
            }
        }
    }

    public class SqlServerDialogTests : DialogTests, IClassFixture<SqlServerFixture>
    {
        private readonly string server;

        public SqlServerDialogTests(SqlServerFixture fixture)
        {
            server = fixture.Server;
        }

        protected override int DbType { get { return 2; } }
        protected override string Server { get { return server; } }
        protected override string DateConstant { get { return "'2000-01-01'"; } }
    }
}
