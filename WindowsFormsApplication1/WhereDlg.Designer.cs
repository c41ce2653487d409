namespace WindowsFormsApplication1
{
    partial class WhereDlg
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
            this.where_str = new System.Windows.Forms.TextBox();
            this.where_sql = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.where_value = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.where_from = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.where_op = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.where_fieldname = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // where_str
            // 
            this.where_str.Location = new System.Drawing.Point(276, 384);
            this.where_str.Name = "where_str";
            this.where_str.Size = new System.Drawing.Size(303, 21);
            this.where_str.TabIndex = 48;
            // 
            // where_sql
            // 
            this.where_sql.Location = new System.Drawing.Point(27, 384);
            this.where_sql.Name = "where_sql";
            this.where_sql.Size = new System.Drawing.Size(243, 21);
            this.where_sql.TabIndex = 49;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(504, 344);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 47;
            this.button4.Text = "取消";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(504, 315);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 46;
            this.button3.Text = "确定";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(504, 208);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 45;
            this.button2.Text = "删除";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(504, 161);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 44;
            this.button1.Text = "添加";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(27, 208);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(471, 160);
            this.dataGridView1.TabIndex = 43;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 42;
            this.label7.Text = "where语句";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.where_value);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(255, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(243, 132);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "参数属性";
            // 
            // where_value
            // 
            this.where_value.Location = new System.Drawing.Point(17, 47);
            this.where_value.Name = "where_value";
            this.where_value.Size = new System.Drawing.Size(202, 21);
            this.where_value.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 12);
            this.label5.TabIndex = 2;
            // 
            // where_from
            // 
            this.where_from.FormattingEnabled = true;
            this.where_from.Location = new System.Drawing.Point(27, 161);
            this.where_from.Name = "where_from";
            this.where_from.Size = new System.Drawing.Size(189, 20);
            this.where_from.TabIndex = 40;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 39;
            this.label4.Text = "来源";
            // 
            // where_op
            // 
            this.where_op.FormattingEnabled = true;
            this.where_op.Location = new System.Drawing.Point(27, 111);
            this.where_op.Name = "where_op";
            this.where_op.Size = new System.Drawing.Size(189, 20);
            this.where_op.TabIndex = 38;
            this.where_op.SelectedIndexChanged += new System.EventHandler(this.where_op_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 37;
            this.label3.Text = "运算符";
            // 
            // where_fieldname
            // 
            this.where_fieldname.FormattingEnabled = true;
            this.where_fieldname.Location = new System.Drawing.Point(27, 64);
            this.where_fieldname.Name = "where_fieldname";
            this.where_fieldname.Size = new System.Drawing.Size(189, 20);
            this.where_fieldname.TabIndex = 36;
            this.where_fieldname.SelectedIndexChanged += new System.EventHandler(this.where_fieldname_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 35;
            this.label2.Text = "字段名";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(311, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "向sql语句中增加条件语句，可以是变量，也可以是常量。";
            // 
            // WhereDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 428);
            this.Controls.Add(this.where_str);
            this.Controls.Add(this.where_sql);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.where_from);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.where_op);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.where_fieldname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "WhereDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WhereDlg";
            this.Load += new System.EventHandler(this.WhereDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox where_str;
        public System.Windows.Forms.TextBox where_sql;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox where_value;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox where_from;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox where_op;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox where_fieldname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
