/*
 * Lets the user choose up to three sort columns, each ascending or descending, and turns the
 * choice into an SQL "order by" clause in order_sql and a compact pipe-separated string in
 * order_str. The caller fills the public connection fields, tablename, db_type0 and optionally
 * str_selected before showing the form. On load, getfield fills the column combo boxes from an
 * Access schema (db_type0 1) or SQL Server system tables (2 or 3), and initselect restores an
 * earlier choice. Every combo or radio change calls createordersql, which rebuilds both texts from
 * the current control state, so the caller reads them after OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class OrderDlg : Form
    {
        private IContainer components = null;
        public string str = "";
        /// <summary>
        /// Input format read by initselect and also written by createordersql: entries "column,
        /// direction" joined by '|', for example "id, desc|name, asc". Null or empty starts with no
        /// column chosen.
        /// </summary>
        public string str_selected = "";
        /// <summary>
        /// Both are reset at the start of every createordersql call, so they never carry text
        /// between calls.
        /// </summary>
        private string createsql = "";
        private string orderstr = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        // ===================================加载
        public OrderDlg()
        {
            InitializeComponent();
        }
        private void OrderDlg_Load(object sender, System.EventArgs e)
        {
            this.Text = "生成Order语句";

            // Assigning DialogResult to the buttons makes a click close the dialog with that
            // result, which the caller can test.
            button1.DialogResult = DialogResult.OK;
            button2.DialogResult = DialogResult.Cancel;
            // Setting these fires CheckedChanged and so createordersql, which does nothing yet
            // because order1 has no selection.
            forder1.Checked = true;
            forder3.Checked = true;
            forder5.Checked = true;
            if ((str_selected == "") || (str_selected == null))
            {
                // With no earlier choice, only the first level is usable; levels 2 and 3 are
                // enabled later by the combo handlers.
                groupBox2.Enabled = false;
                groupBox3.Enabled = false;
                getfield(tablename, order1, str_selected);
            }
            else
            {                
                initselect();
            }
            // Replaces whatever createordersql wrote during initselect with the string exactly as
            // it was passed in.
            order_str.Text = str_selected;
        }

        /// <summary>
        /// Restores each saved level in order, because selecting a column at one level fires that
        /// combo's handler, which reloads the next level's list. Loading out of order would let
        /// that reload wipe a selection already made.
        /// </summary>
        private void initselect()
        {
            string[] entries = str_selected.Split('|');
            for (int j = 0; j < entries.Length; j++)
            {
                // Each entry must contain a comma, or entry[1] throws. A column name containing ','
                // or '|' would be split apart here.
                string[] entry = entries[j].Split(',');
                string column = entry[0].Trim();
                string direction = entry[1].Trim();
                // Position decides the level; a fourth or later entry matches no case and is
                // ignored. The direction counts as ascending only when it is exactly "asc" after
                // trimming; any other text selects descending.
                switch (j + 1)
                {
                    case 1:
                        // When the column is found, this selection runs
                        // order1_SelectedIndexChanged, which enables level 2 and reloads order2
                        // before entry 2 is applied.
                        getfield(tablename, order1, column);
                        if (direction == "asc")
                        {
                            forder1.Checked = true;
                        }
                        else
                        {
                            forder2.Checked = true;
                        }
                        // Level 3 stays locked after a single entry; a second entry's selection
                        // re-enables it through order2_SelectedIndexChanged.
                        groupBox3.Enabled = false;
                        break;
                    case 2:
                        getfield(tablename, order2, column);
                        if (direction == "asc")
                        {
                            forder3.Checked = true;
                        }
                        else
                        {
                            forder4.Checked = true;
                        }
                        break;
                    case 3:
                        getfield(tablename, order3, column);
                        if (direction == "asc")
                        {
                            forder5.Checked = true;
                        }
                        else
                        {
                            forder6.Checked = true;
                        }
                        break;
                }
            }
        }

        // 得到用户表，用户字段等
        private void getfield(string table2, ComboBox form_field,string str_selected)
        {
            // Fills form_field with the column names of table2 and selects the one equal to
            // str_selected, or none. A db_type0 outside 1 to 3 leaves the combo untouched.
            // Exceptions are rethrown, and the connection is released in finally either way.
            Data.DBConn dbconn;
            switch (db_type0)
            {
                case 1:
                    dbconn = new Data.DBConn();
                    System.Data.OleDb.OleDbConnection oleDbConnection = dbconn.getAccessConn(server_txt0);
                    int selected_index = -1;
                    try
                    {
                        oleDbConnection.Open();
                        // The restriction array is catalog, schema, table, column, so only columns
                        // of table2 are returned.
                        System.Data.DataTable columns = oleDbConnection.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, table2, null });
                        form_field.Items.Clear();
                        for (int i = 0; i < columns.Rows.Count; i++)
                        {
                            string field_name = columns.Rows[i]["COLUMN_NAME"].ToString();
                            form_field.Items.Add(field_name);
                            // The row position equals the item's index in the combo because items
                            // are added in the same order. With no match, selected_index stays -1
                            // and the selection is cleared.
                            if (str_selected == field_name)
                            {
                                selected_index = i;
                            }
                        }
                        oleDbConnection.Dispose();
                        oleDbConnection.Close();
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        oleDbConnection.Dispose();
                        oleDbConnection = null;
                    }
                    // Setting SelectedIndex raises the combo's SelectedIndexChanged when the index
                    // actually changes, so the level handlers run from inside getfield.
                    form_field.SelectedIndex = selected_index;
                    break;
                case 2:
                case 3:                     
                    selected_index = -1;
                    dbconn = new Data.DBConn();
                    System.Data.SqlClient.SqlConnection sqlconnection = dbconn.getSqlConn(server_txt0, db_name0, user_name0, user_pass0);
                    try
                    {
                        sqlconnection.Open();
                        // Object_Id resolves the table name passed as a parameter; ordering by
                        // colid lists the columns in their defined order.
                        string s = "Select Name from SysColumns Where id=Object_Id(@table2) order by syscolumns.colid ";
                        System.Data.SqlClient.SqlCommand thisCommand = new System.Data.SqlClient.SqlCommand(s, sqlconnection);
                        thisCommand.Parameters.AddWithValue("@table2", table2 ?? "");
                        // ExecuteScalar runs the query once just to check for a first row. If
                        // there is none, the combo is not cleared and keeps its earlier items, and
                        // only the selection is reset to -1.
                        if (thisCommand.ExecuteScalar() != null)
                        {
                            int i = 0;
                            form_field.Items.Clear();
                            System.Data.SqlClient.SqlDataReader thisReader = thisCommand.ExecuteReader();
                            while (thisReader.Read())
                            {
                                string field_name = thisReader["Name"].ToString();
                                form_field.Items.Add(field_name);
                                if (str_selected == field_name)
                                {
                                    selected_index = i;
                                }
                                i++;
                            }
                            thisReader.Dispose();
                            thisReader.Close();
                        }
                        sqlconnection.Dispose();
                        sqlconnection.Close();
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        sqlconnection.Dispose();
                        sqlconnection = null;
                    }
                    form_field.SelectedIndex = selected_index;
                    break;
            }
        }

        // 生成排序语句
        private void createordersql()
        {
            // Rebuilds both outputs from the three levels. Example: order1 "id" with descending
            // and order2 "name" with ascending give "order by id desc,name asc," and "id,
            // desc|name, asc|", and the final trim leaves "order by id desc,name asc" and "id,
            // desc|name, asc".
            createsql = "order by ";
            orderstr = "";
            // With no first column, neither text box is written, so both keep their previous
            // contents.
            if (order1.SelectedIndex >= 0)
            {
                string[] sql_parts = new string[5];
                sql_parts[0] = "";
                sql_parts[1] = "";
                sql_parts[2] = "";
                sql_parts[3] = "";
                string[] str_parts = new string[5];
                str_parts[0] = "";
                str_parts[1] = "";
                str_parts[2] = "";
                str_parts[3] = "";
                string s;
                if (order1.SelectedIndex >= 0)
                {
                    s = order1.Items[order1.SelectedIndex].ToString();
                    sql_parts[0] += s;
                    str_parts[0] = str_parts[0] + s + ",";
                    if (forder1.Checked)
                    {
                        sql_parts[0] += " asc,";
                        str_parts[0] += " asc,";
                    }
                    if (forder2.Checked)
                    {
                        sql_parts[0] += " desc,";
                        str_parts[0] += " desc,";
                    }
                    createsql+= sql_parts[0];
                    // Swaps the trailing comma for '|', so each level's entry ends in the
                    // separator initselect splits on.
                    str_parts[0] = str_parts[0].Substring(0, str_parts[0].Length - 1) + "|";
                    orderstr += str_parts[0];
                }
                if (order2.SelectedIndex >= 0)
                {
                    s = order2.Items[order2.SelectedIndex].ToString();
                    sql_parts[1] += s;
                    str_parts[1] = str_parts[1] + s + ",";
                    if (forder3.Checked)
                    {
                        sql_parts[1] += " asc,";
                        str_parts[1] += " asc,";
                    }
                    if (forder4.Checked)
                    {
                        sql_parts[1] += " desc,";
                        str_parts[1] += " desc,";
                    }
                    createsql+= sql_parts[1];
                    str_parts[1] = str_parts[1].Substring(0, str_parts[1].Length - 1) + "|";
                    orderstr += str_parts[1];
                }
                if (order3.SelectedIndex >= 0)
                {
                    s = order3.Items[order3.SelectedIndex].ToString();
                    sql_parts[2] += s;
                    str_parts[2] = str_parts[2] + s + ",";

                    if (forder5.Checked)
                    {
                        sql_parts[2] += " asc,";
                        str_parts[2] += " asc,";
                    }
                    if (forder6.Checked)
                    {
                        sql_parts[2] += " desc,";
                        str_parts[2] += " desc,";
                    }
                    createsql+= sql_parts[2];
                    str_parts[2] = str_parts[2].Substring(0, str_parts[2].Length - 1) + "|";
                    orderstr += str_parts[2];
                }
                // Drops the last character, the trailing comma of the clause and the final '|' of
                // the string; at least one level is present here, so neither string is too short.
                order_sql.Text=createsql.Substring(0,createsql.Length -1);
                order_str.Text = orderstr.Substring(0, orderstr.Length - 1); 
            }
        }
        private void order1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (order1.SelectedIndex >= 0)
            {
                groupBox2.Enabled = true;
                groupBox3.Enabled = false;
                order3.SelectedIndex = -1;
                // Choosing a first column reloads level 2 with nothing selected and clears and
                // locks level 3 until a second column is chosen.
                getfield(tablename, order2, "");
            }
            createordersql();
        }
        /// <summary>
        /// Any new second column reloads order3 with nothing selected, so a third-level choice must
        /// be made again after it.
        /// </summary>
        private void order2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (order2.SelectedIndex >= 0)
            {
                groupBox3.Enabled = true;
                getfield(tablename, order3, "");
            }
            createordersql();
        }
        /// <summary>
        /// In a radio pair both buttons raise CheckedChanged, so one click rebuilds the texts
        /// twice; the second run sees the final state.
        /// </summary>
        private void forder1_CheckedChanged(object sender, EventArgs e)
        {
            createordersql();
        }
        private void forder2_CheckedChanged(object sender, EventArgs e)
        {
            createordersql();
        }
        private void forder3_CheckedChanged(object sender, EventArgs e)
        {
            createordersql();
        }
        private void forder4_CheckedChanged(object sender, EventArgs e)
        {
            createordersql();
        }
        private void forder5_CheckedChanged(object sender, EventArgs e)
        {
            createordersql();
        }
        private void forder6_CheckedChanged(object sender, EventArgs e)
        {
            createordersql();
        }
        private void order3_SelectedIndexChanged(object sender, EventArgs e)
        {
            createordersql();
        }
    }
}
