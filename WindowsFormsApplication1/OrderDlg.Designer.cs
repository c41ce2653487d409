using System.Windows.Forms;
using System.Drawing;

namespace WindowsFormsApplication1
{
	partial class OrderDlg
	{
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.order_str = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.order_sql = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.forder6 = new System.Windows.Forms.RadioButton();
            this.forder5 = new System.Windows.Forms.RadioButton();
            this.order3 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.forder4 = new System.Windows.Forms.RadioButton();
            this.forder3 = new System.Windows.Forms.RadioButton();
            this.order2 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.forder2 = new System.Windows.Forms.RadioButton();
            this.forder1 = new System.Windows.Forms.RadioButton();
            this.order1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // order_str
            // 
            this.order_str.Location = new System.Drawing.Point(27, 315);
            this.order_str.Name = "order_str";
            this.order_str.Size = new System.Drawing.Size(181, 21);
            this.order_str.TabIndex = 25;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(299, 315);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 24;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(210, 315);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 23;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // order_sql
            // 
            this.order_sql.Location = new System.Drawing.Point(27, 250);
            this.order_sql.Multiline = true;
            this.order_sql.Name = "order_sql";
            this.order_sql.Size = new System.Drawing.Size(347, 55);
            this.order_sql.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 233);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "生成sql语句";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.forder6);
            this.groupBox3.Controls.Add(this.forder5);
            this.groupBox3.Controls.Add(this.order3);
            this.groupBox3.Location = new System.Drawing.Point(27, 170);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(347, 53);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "第三排序";
            // 
            // forder6
            // 
            this.forder6.AutoSize = true;
            this.forder6.Location = new System.Drawing.Point(282, 22);
            this.forder6.Name = "forder6";
            this.forder6.Size = new System.Drawing.Size(47, 16);
            this.forder6.TabIndex = 2;
            this.forder6.TabStop = true;
            this.forder6.Text = "降序";
            this.forder6.UseVisualStyleBackColor = true;
            this.forder6.CheckedChanged += new System.EventHandler(this.forder6_CheckedChanged);
            // 
            // forder5
            // 
            this.forder5.AutoSize = true;
            this.forder5.Location = new System.Drawing.Point(211, 22);
            this.forder5.Name = "forder5";
            this.forder5.Size = new System.Drawing.Size(47, 16);
            this.forder5.TabIndex = 1;
            this.forder5.TabStop = true;
            this.forder5.Text = "升序";
            this.forder5.UseVisualStyleBackColor = true;
            this.forder5.CheckedChanged += new System.EventHandler(this.forder5_CheckedChanged);
            // 
            // order3
            // 
            this.order3.FormattingEnabled = true;
            this.order3.Location = new System.Drawing.Point(23, 21);
            this.order3.Name = "order3";
            this.order3.Size = new System.Drawing.Size(158, 20);
            this.order3.TabIndex = 3;
            this.order3.SelectedIndexChanged += new System.EventHandler(this.order3_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.forder4);
            this.groupBox2.Controls.Add(this.forder3);
            this.groupBox2.Controls.Add(this.order2);
            this.groupBox2.Location = new System.Drawing.Point(27, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(347, 53);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "第二排序";
            // 
            // forder4
            // 
            this.forder4.AutoSize = true;
            this.forder4.Location = new System.Drawing.Point(282, 22);
            this.forder4.Name = "forder4";
            this.forder4.Size = new System.Drawing.Size(47, 16);
            this.forder4.TabIndex = 2;
            this.forder4.TabStop = true;
            this.forder4.Text = "降序";
            this.forder4.UseVisualStyleBackColor = true;
            this.forder4.CheckedChanged += new System.EventHandler(this.forder4_CheckedChanged);
            // 
            // forder3
            // 
            this.forder3.AutoSize = true;
            this.forder3.Location = new System.Drawing.Point(211, 22);
            this.forder3.Name = "forder3";
            this.forder3.Size = new System.Drawing.Size(47, 16);
            this.forder3.TabIndex = 1;
            this.forder3.TabStop = true;
            this.forder3.Text = "升序";
            this.forder3.UseVisualStyleBackColor = true;
            this.forder3.CheckedChanged += new System.EventHandler(this.forder3_CheckedChanged);
            // 
            // order2
            // 
            this.order2.FormattingEnabled = true;
            this.order2.Location = new System.Drawing.Point(23, 21);
            this.order2.Name = "order2";
            this.order2.Size = new System.Drawing.Size(158, 20);
            this.order2.TabIndex = 0;
            this.order2.SelectedIndexChanged += new System.EventHandler(this.order2_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.forder2);
            this.groupBox1.Controls.Add(this.forder1);
            this.groupBox1.Controls.Add(this.order1);
            this.groupBox1.Location = new System.Drawing.Point(27, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(347, 53);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "第一排序";
            // 
            // forder2
            // 
            this.forder2.AutoSize = true;
            this.forder2.Location = new System.Drawing.Point(282, 22);
            this.forder2.Name = "forder2";
            this.forder2.Size = new System.Drawing.Size(47, 16);
            this.forder2.TabIndex = 2;
            this.forder2.TabStop = true;
            this.forder2.Text = "降序";
            this.forder2.UseVisualStyleBackColor = true;
            this.forder2.CheckedChanged += new System.EventHandler(this.forder2_CheckedChanged);
            // 
            // forder1
            // 
            this.forder1.AutoSize = true;
            this.forder1.Location = new System.Drawing.Point(211, 22);
            this.forder1.Name = "forder1";
            this.forder1.Size = new System.Drawing.Size(47, 16);
            this.forder1.TabIndex = 1;
            this.forder1.TabStop = true;
            this.forder1.Text = "升序";
            this.forder1.UseVisualStyleBackColor = true;
            this.forder1.CheckedChanged += new System.EventHandler(this.forder1_CheckedChanged);
            // 
            // order1
            // 
            this.order1.FormattingEnabled = true;
            this.order1.Location = new System.Drawing.Point(23, 21);
            this.order1.Name = "order1";
            this.order1.Size = new System.Drawing.Size(158, 20);
            this.order1.TabIndex = 0;
            this.order1.SelectedIndexChanged += new System.EventHandler(this.order1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "指定要作为排序依据的列";
            // 
            // OrderDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 357);
            this.Controls.Add(this.order_str);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.order_sql);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Name = "OrderDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OrderDlg";
            this.Load += new System.EventHandler(this.OrderDlg_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		#endregion
		
		public TextBox order_str;
		private Button button2;
		private Button button1;
		public TextBox order_sql;
		private Label label2;
		private GroupBox groupBox3;
		private RadioButton forder6;
		private RadioButton forder5;
		private ComboBox order3;
		private GroupBox groupBox2;
		private RadioButton forder4;
		private RadioButton forder3;
		private ComboBox order2;
		private GroupBox groupBox1;
		private RadioButton forder2;
		private RadioButton forder1;
		private ComboBox order1;
		private Label label1;
		
		public string msg_title;
		public string tablename;
		public string server_txt0;
		public string db_name0;
		public string user_name0;
		public string user_pass0;
		public int db_type0;
	}
}
