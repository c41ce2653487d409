namespace WindowsFormsApplication1
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.db_type = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.server_txt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.db_name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.user_name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.user_pass = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.safe_type = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.rs_txt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.fun_txt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tablename = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.where_sql = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.order_sql = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.safe_type)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 24);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "数据库类型";
            // 
            // db_type
            // 
            this.db_type.Location = new System.Drawing.Point(110, 20);
            this.db_type.Name = "db_type";
            this.db_type.Size = new System.Drawing.Size(260, 21);
            this.db_type.TabIndex = 1;
            this.db_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.db_type.Items.AddRange(new object[] {
            "1 Access",
            "2 SQL Server",
            "3 SQL Server"});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 54);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "服务器/文件";
            // 
            // server_txt
            // 
            this.server_txt.Location = new System.Drawing.Point(110, 50);
            this.server_txt.Name = "server_txt";
            this.server_txt.Size = new System.Drawing.Size(260, 21);
            this.server_txt.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 84);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "数据库名";
            // 
            // db_name
            // 
            this.db_name.Location = new System.Drawing.Point(110, 80);
            this.db_name.Name = "db_name";
            this.db_name.Size = new System.Drawing.Size(260, 21);
            this.db_name.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 114);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "用户名";
            // 
            // user_name
            // 
            this.user_name.Location = new System.Drawing.Point(110, 110);
            this.user_name.Name = "user_name";
            this.user_name.Size = new System.Drawing.Size(260, 21);
            this.user_name.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 144);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "密码";
            // 
            // user_pass
            // 
            this.user_pass.Location = new System.Drawing.Point(110, 140);
            this.user_pass.Name = "user_pass";
            this.user_pass.Size = new System.Drawing.Size(260, 21);
            this.user_pass.TabIndex = 9;
            this.user_pass.PasswordChar = '*';
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 174);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "安全类型";
            // 
            // safe_type
            // 
            this.safe_type.Location = new System.Drawing.Point(110, 170);
            this.safe_type.Name = "safe_type";
            this.safe_type.Size = new System.Drawing.Size(260, 21);
            this.safe_type.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 204);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "记录集名";
            // 
            // rs_txt
            // 
            this.rs_txt.Location = new System.Drawing.Point(110, 200);
            this.rs_txt.Name = "rs_txt";
            this.rs_txt.Size = new System.Drawing.Size(260, 21);
            this.rs_txt.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 234);
            this.label8.Name = "label8";
            this.label8.TabIndex = 14;
            this.label8.Text = "函数名";
            // 
            // fun_txt
            // 
            this.fun_txt.Location = new System.Drawing.Point(110, 230);
            this.fun_txt.Name = "fun_txt";
            this.fun_txt.Size = new System.Drawing.Size(260, 21);
            this.fun_txt.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 264);
            this.label9.Name = "label9";
            this.label9.TabIndex = 16;
            this.label9.Text = "表名";
            // 
            // tablename
            // 
            this.tablename.Location = new System.Drawing.Point(110, 260);
            this.tablename.Name = "tablename";
            this.tablename.Size = new System.Drawing.Size(260, 21);
            this.tablename.TabIndex = 17;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(25, 290);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 23);
            this.button1.TabIndex = 18;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(113, 290);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 23);
            this.button2.TabIndex = 19;
            this.button2.Text = "删除";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(201, 290);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 23);
            this.button3.TabIndex = 20;
            this.button3.Text = "Where语句";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(289, 290);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(80, 23);
            this.button4.TabIndex = 21;
            this.button4.Text = "Order语句";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 325);
            this.label10.Name = "label10";
            this.label10.TabIndex = 22;
            this.label10.Text = "where语句";
            // 
            // where_sql
            // 
            this.where_sql.Location = new System.Drawing.Point(25, 341);
            this.where_sql.Multiline = true;
            this.where_sql.Name = "where_sql";
            this.where_sql.Size = new System.Drawing.Size(345, 45);
            this.where_sql.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(25, 395);
            this.label11.Name = "label11";
            this.label11.TabIndex = 24;
            this.label11.Text = "order语句";
            // 
            // order_sql
            // 
            this.order_sql.Location = new System.Drawing.Point(25, 411);
            this.order_sql.Multiline = true;
            this.order_sql.Name = "order_sql";
            this.order_sql.Size = new System.Drawing.Size(345, 45);
            this.order_sql.TabIndex = 25;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 475);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.db_type);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.server_txt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.db_name);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.user_name);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.user_pass);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.safe_type);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.rs_txt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.fun_txt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tablename);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.where_sql);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.order_sql);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.safe_type)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox db_type;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox server_txt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox db_name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox user_name;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox user_pass;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown safe_type;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox rs_txt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox fun_txt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tablename;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox where_sql;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox order_sql;
    }
}
