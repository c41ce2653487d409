using System;
using System.Windows.Forms;
using Bll;
using Model;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        // The clauses' stored forms, handed back to the dialogs the next time they open.
        private string where_str = "";
        private string order_str = "";

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = "生成Where和Order语句";
            // Starts at the first type. As a DropDownList the box cannot be emptied by typing, so
            // the saved type starts at 1.
            db_type.SelectedIndex = 0;
        }

        // AspBcModel leaves validation to its callers: an empty server is refused here.
        private bool checkserver()
        {
            if (server_txt.Text.Trim() == "")
            {
                MessageBox.Show("请输入服务器！");
                return false;
            }
            return true;
        }

        // 保存
        private void button1_Click(object sender, EventArgs e)
        {
            if (!checkserver())
            {
                return;
            }
            AspBcModel model = new AspBcModel();
            // Index 0 to 2 becomes type 1 to 3, the values getfield in OrderDlg recognizes.
            model.db_type = db_type.SelectedIndex + 1;
            model.server_txt = server_txt.Text.Trim();
            model.db_name = db_name.Text.Trim();
            model.user_name = user_name.Text.Trim();
            model.user_pass = user_pass.Text;
            model.safe_type = (int)safe_type.Value;
            model.rs_txt = rs_txt.Text.Trim();
            model.fun_txt = fun_txt.Text.Trim();
            int i = new AspBcBll().addinfo(model);
            // 2 means a new row and 1 an updated row. Any other count, including 0, is shown as a
            // number.
            switch (i)
            {
                case 2:
                    MessageBox.Show("已添加！");
                    break;
                case 1:
                    MessageBox.Show("已更新！");
                    break;
                default:
                    MessageBox.Show("保存了" + i + "条记录！");
                    break;
            }
        }

        // 删除
        private void button2_Click(object sender, EventArgs e)
        {
            if (!checkserver())
            {
                return;
            }
            int i = new AspBcBll().delinfo(server_txt.Text.Trim());
            MessageBox.Show("删除了" + i + "条记录！");
        }

        // Where语句
        private void button3_Click(object sender, EventArgs e)
        {
            WhereDlg dlg = new WhereDlg();
            dlg.tablename = tablename.Text.Trim();
            dlg.server_txt0 = server_txt.Text.Trim();
            dlg.db_name0 = db_name.Text.Trim();
            dlg.user_name0 = user_name.Text.Trim();
            dlg.user_pass0 = user_pass.Text;
            dlg.db_type0 = db_type.SelectedIndex + 1;
            dlg.setwherestr(where_str);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The outputs change only on OK. Cancelling keeps the previous clause and its
                // stored form.
                where_sql.Text = dlg.where_sql.Text;
                where_str = dlg.where_str.Text;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            dlg.Dispose();
        }

        // Order语句
        private void button4_Click(object sender, EventArgs e)
        {
            OrderDlg dlg = new OrderDlg();
            dlg.tablename = tablename.Text.Trim();
            dlg.server_txt0 = server_txt.Text.Trim();
            dlg.db_name0 = db_name.Text.Trim();
            dlg.user_name0 = user_name.Text.Trim();
            dlg.user_pass0 = user_pass.Text;
            dlg.db_type0 = db_type.SelectedIndex + 1;
            // OrderDlg reads str_selected in its Load handler, so it must be set before
            // ShowDialog.
            dlg.str_selected = order_str;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                order_sql.Text = dlg.order_sql.Text;
                order_str = dlg.order_str.Text;
            }
            dlg.Dispose();
        }
    }
}
