/*
 * Lets the user build a list of WHERE conditions for one table and returns them in two forms.
 * Field names come from the database schema (OLE DB when db_type0 is 1, SQL Server system tables
 * when it is 2 or 3). Choosing a field looks up its type and fills the operator list, and choosing
 * an operator enables source and value entry. Each add or delete rebuilds both outputs from the
 * whole grid: create_sql writes a clause that starts with " Where 1=1", and create_str writes the
 * grid out as a comma- and pipe-separated string that init_str can read back. The caller sets the
 * connection fields, tablename and optionally setwherestr before the dialog loads, then reads the
 * public where_sql and where_str boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Text;
namespace WindowsFormsApplication1
{
    public partial class WhereDlg : Form
    {
        public string msg_title;
        /// <summary>
        /// Table whose columns are listed and whose column types are looked up. Both getfield and
        /// getfieldtype read it.
        /// </summary>
        public string tablename;
        /// <summary>
        /// For db_type0 1 this is the only connection value used, passed to DBConn.getAccessConn;
        /// for 2 and 3 it is passed to getSqlConn with the three fields below.
        /// </summary>
        public string server_txt0;
        public string db_name0;
        public string user_name0;
        public string user_pass0;
        /// <summary>
        /// Chooses the database branch in getfield, getfieldtype and the date quoting in
        /// create_sql. With any value other than 1, 2 or 3, no field is listed and every type
        /// resolves to "不明类型".
        /// </summary>
        public int db_type0;

        public string str = "";
        /// <summary>
        /// Serialized conditions given through setwherestr. Load parses it into the grid, and its
        /// length decides whether the delete button starts enabled.
        /// </summary>
        private string where_str2 = "";



        /// <summary>
        /// Giving button3 and button4 a DialogResult lets them close a modal dialog with OK or
        /// Cancel without any Click handler.
        /// </summary>
        public WhereDlg()
        {                        
            InitializeComponent();                      
            button3.DialogResult = DialogResult.OK;
            button4.DialogResult = DialogResult.Cancel;
        }    

        /// <summary>
        /// Only has an effect if called before the dialog loads, since Load is where the string is
        /// parsed. The value must not be null, because Load reads its Length.
        /// </summary>
        public void setwherestr(string str)
        {
             where_str2 = str;
        }

        /// <summary>
        /// Builds the five grid columns in the fixed order every other method indexes by position:
        /// 0 field name, 1 operator, 2 source, 3 value, 4 type category.
        /// </summary>
        private void WhereDlg_Load(object sender, EventArgs e)
        {
            dataGridView1.ColumnCount = 5;
            dataGridView1.Columns[0].Name = "字段名";
            dataGridView1.Columns[1].Name = "运算符";
            dataGridView1.Columns[2].Name = "来源";
            dataGridView1.Columns[3].Name = "值";
            dataGridView1.Columns[4].Name = "字段类型";
            dataGridView1.Columns[0].Width = 100;
            dataGridView1.Columns[1].Width = 90;
            dataGridView1.Columns[2].Width = 90;
            dataGridView1.Columns[3].Width = 90;
            dataGridView1.Columns[4].Width = 100;
            dataGridView1.RowHeadersVisible = false;
            // The source texts are compared literally in create_sql: "常量" inserts the value
            // itself, "变量" and "Session" have their own placeholder forms, and the last three
            // share the "request." form.
            where_from.Items.Add("常量");
            where_from.Items.Add("变量");
            where_from.Items.Add("Session");
            where_from.Items.Add("Cookies");
            where_from.Items.Add("Form");
            where_from.Items.Add("Querystring");


            //循环字符串进入datagridview
            init_str(where_str2);

            // Starts with only the field list usable. Choosing a field enables the operators,
            // choosing an operator enables source, value and the buttons, and button1_Click
            // returns to this state.
            where_op.Enabled = false;
            where_from.Enabled = false;
            button1.Enabled = false;
            // Delete starts enabled only when a saved string was loaded, since only then can the
            // grid hold rows.
            if (where_str2.Length > 0)
            {
                button2.Enabled = true;
            }
            else
            {
                button2.Enabled = false;
            }
            // OK stays off until an operator has been chosen, so the dialog cannot be confirmed
            // straight after opening.
            button3.Enabled = false;        
            groupBox1.Enabled = false;
            label3.Enabled = false;
            label4.Enabled = false;
            // The two result boxes stay hidden. They exist to carry the generated clause and
            // string out to the caller.
            where_sql.Visible = false;
            where_str.Visible = false;
            // An empty selection name matches no column, so the field list starts with nothing
            // selected.
            getfield(tablename, where_fieldname, "");

            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ReadOnly = true;
        }

        /// <summary>
        /// Fills form_field with the column names of table2, clearing it first, and selects the
        /// entry equal to str_selected. If no name matches, selected_index stays -1 and the
        /// selection is cleared.
        /// </summary>
        private void getfield(string table2, ComboBox form_field, string str_selected)
        {
            int selected_index=-1;
            switch (db_type0)
            {
                case 1:
                    DBConn acc_conn = new DBConn();
                    OleDbConnection conn = acc_conn.getAccessConn(server_txt0);
                    try
                    {
                        conn.Open();
                        // The restriction array is catalog, schema, table, column. Only the table
                        // is fixed, so every column of table2 is returned.
                        DataTable columns = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, table2, null });
                        form_field.Items.Clear();
                        for (int i = 0; i < columns.Rows.Count; i++)
                        {
                            string field_name = columns.Rows[i]["COLUMN_NAME"].ToString();
                            form_field.Items.Add(field_name);
                            // The loop index doubles as the combo index because the items were
                            // cleared before the loop and each row adds one item.
                            if (str_selected == field_name)
                            {
                                selected_index = i;
                            }
                        }
                        conn.Dispose();
                        conn.Close();
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        conn.Dispose();
                        conn = null;
                    }
                    form_field.SelectedIndex = selected_index;
                    break;
                                
                case 2:
                case 3:
                    selected_index = -1;                  
                    DBConn sql_conn = new DBConn();
                    SqlConnection conn1 = sql_conn.getSqlConn(server_txt0, db_name0, user_name0, user_pass0);
                    try
                    {
                        conn1.Open();
                        // Object_Id turns the table name into its object id. Ordering by colid
                        // lists columns in their defined order.
                        string mysql = "Select Name from SysColumns Where id=Object_Id(@table2) order by syscolumns.colid ";
                        SqlCommand mycommand = new SqlCommand(mysql, conn1);
                        mycommand.Parameters.AddWithValue("@table2", table2 ?? "");
                        // ExecuteScalar runs the same query once to check that it returns any row.
                        // When it returns null, the combo is neither cleared nor refilled, and
                        // selected_index stays -1.
                        if (mycommand.ExecuteScalar() != null)
                        {
                            int i = 0;
                            form_field.Items.Clear();
                            SqlDataReader myreader1 = mycommand.ExecuteReader();
                            while (myreader1.Read())
                            {
                                string field_name = myreader1["Name"].ToString();

                                form_field.Items.Add(field_name);

                                if (str_selected == field_name)
                                {
                                    selected_index = i;
                                }
                                // i counts rows read so that it matches the position of the item
                                // just added.
                                i++;
                            }
                            myreader1.Dispose();
                            myreader1.Close();                          
                        }
                        conn1.Dispose();
                        conn1.Close();
                           
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        conn1.Dispose();
                        conn1 = null;
                    }
                    form_field.SelectedIndex = selected_index;
                    break;               
            }
        }
     
        /// <summary>
        /// Adds the current field, operator, source and value as a new grid row after validating
        /// them, then rebuilds both outputs and resets the inputs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string where_fieldname_str = "";
            string where_op_str = "";
            string where_from_str = "";
            string where_value_str = "";

            string field_type = "";
            // Both reads use SelectedIndex. The button is enabled only after an operator is
            // picked, which in turn needs a field, so both indices are normally valid here.
            where_fieldname_str = where_fieldname.Items[where_fieldname.SelectedIndex].ToString().Trim();
            where_op_str = where_op.Items[where_op.SelectedIndex].ToString().Trim();
            // The null tests take no operand, so for them the source and value stay "" and are
            // stored that way in the row.
            if (where_op_str != "IS NULL" && where_op_str != "IS NOT NULL")
            {
                if (where_from.SelectedIndex == -1)
                {
                    MessageBox.Show("请选择来源！");
                    return;
                }
                else
                {
                    where_from_str = where_from.Items[where_from.SelectedIndex].ToString();
                }

                if (where_value.Text.Trim() == "")
                {
                    MessageBox.Show("请输入值！");
                    return;
                }
                else
                {
                    where_value_str = where_value.Text.Trim();
                }
            }

            // Queries the database again for the field's type. The resulting category string is
            // stored in column 4 and later decides quoting in create_sql.
            field_type = getfieldtype(where_fieldname.Text.Trim());
            // Only constant values are checked for numeric fields. The other sources name a
            // variable or request item, not a literal.
            if (field_type == "数字型" && where_from_str=="常量")
            {
                // Optional minus sign, digits, optional fraction. For example "-3.5" and "18"
                // match, but "3." and ".5" do not.
                string number = "-?[0-9]+(\\.[0-9]+)?";
                string pattern = "^" + number + "$";
                if (where_op_str == "IN" || where_op_str == "NOT IN")
                {
                    // IN and NOT IN accept a comma-separated list with optional spaces around the
                    // commas. For example "1, 2,3" matches, while "1,,2" does not.
                    pattern = "^" + number + "( *, *" + number + ")*$";
                }
                Regex r = new Regex(pattern);   
                if (!r.IsMatch(where_value_str))
                {
                    MessageBox.Show("因为" + where_fieldname_str + "是数字型字段，参数属性中必须是数字型值！");
                    return;
                }
            }
            // Values go in the same column order that Load created and that create_sql and
            // create_str read.
            dataGridView1.Rows.Add(new Object[] {where_fieldname_str,where_op_str,where_from_str,where_value_str,field_type});
            where_sql.Text = create_sql();
            where_str.Text = create_str();
            // Clears the inputs and disables the later steps so the next condition starts again
            // from the field list.
            where_fieldname.Text = "";
            where_from.Text = "";
            where_op.Text = "";
            where_value.Text = "";
            label5.Text = "";

            label3.Enabled = false;
            label4.Enabled = false;

            
            
            where_op.Enabled = false;
            where_from.Enabled = false;

            button1.Enabled = false;
            groupBox1.Enabled = false;
            
        }

        /// <summary>
        /// Removes the selected row, or the current row when nothing is selected, then rebuilds
        /// both outputs. It returns without change when neither exists, for example on an empty
        /// grid.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.SelectedRows.Count > 0 ? dataGridView1.SelectedRows[0] : dataGridView1.CurrentRow;
            if (row == null)
            {
                return;
            }
            dataGridView1.Rows.Remove(row);
            // Turns delete off once the grid is empty. where_op_SelectedIndexChanged turns it back
            // on.
            if (dataGridView1.Rows.Count <= 0)
            {
                button2.Enabled = false;
            }
            where_sql.Text = create_sql();
            where_str.Text = create_str();
        }
         
        /// <summary>
        /// Rebuilds the WHERE clause from all grid rows. Starting with " Where 1=1" lets every row
        /// be appended as " And ..." in the same way, and an empty grid yields just " Where 1=1".
        /// </summary>
        private string create_sql()
        {
            int i = dataGridView1.Rows.Count;
            string sql = " Where 1=1";
            for (int j = 0; j < i; j++)
            {
                string str_where_fieldname = dataGridView1.Rows[j].Cells[0].Value.ToString().Trim();
                sql = sql + " " + "And" + " " + str_where_fieldname;

                // The operator was trimmed when added, so these cases compare against words
                // without padding, such as "IS NULL".
                string where_op = dataGridView1.Rows[j].Cells[1].Value.ToString().Trim();
                string where_from = dataGridView1.Rows[j].Cells[2].Value.ToString().Trim();
                string where_value = dataGridView1.Rows[j].Cells[3].Value.ToString().Trim();
                string field_type = dataGridView1.Rows[j].Cells[4].Value.ToString().Trim();


                switch (where_op)
                {
                    case "IS NULL":
                    case "IS NOT NULL":
                        sql = sql + " " + where_op;
                        break;
                    // The value goes between the wildcards. For example the row (name, LIKE, 常量,
                    // ab) adds " And name like '%ab%'". Non-constant sources put an @@...@
                    // placeholder between them instead.
                    case "LIKE":
                        sql += " like '%";
                        switch (where_from)
                        {
                            case"常量":
                                sql += where_value;
                                break;
                            case"变量":
                                sql = sql + "@@ \"" + where_value +"\"@";
                                break;

                            case "Session":                           
                                sql = sql + "@@ " + where_from + "(\"" + where_value + "\")@";
                                break;             
                            default:                             
                                sql = sql + "@@ request." + where_from + "(\"" + where_value + "\")@";                             
                                break;
                        }
                        sql += "%'";
                        break;
                    case "IN":
                    case "NOT IN":
                        // The value is placed inside the parentheses as it stands. For example "1,
                        // 2" gives " And id IN (1, 2)".
                        sql = sql + " " + where_op + " (";
                        switch (where_from)
                        {
                            case "常量":
                                sql += where_value;
                                break;
                            case "变量":
                                sql = sql + "@@ \"" + where_value + "\"@";
                                break;
                            case "Session":
                                sql = sql + "@@ " + where_from + "(\"" + where_value + "\")@";
                                break;
                            default:
                                sql = sql + "@@ request." + where_from + "(\"" + where_value + "\")@";
                                break;

                        }
                        sql += ")";
                        break;
                        
                    // For comparison operators, the type category decides quoting. Numbers go in
                    // bare, so the row (age, >, 常量, 18, 数字型) yields " Where 1=1 And age > 18".
                    // Text is wrapped in single quotes.
                    default:
                        sql = sql + " " + where_op;
                        switch (field_type)
                        {
                            case"数字型":
                                switch (where_from)
                                {
                                    case "常量":
                                        sql = sql + " " + where_value; 
                                        break;
                                    case "变量":
                                        sql = sql + "@@ \"" + where_value + "\"@";
                                        break;
                                    case "Session":
                                        sql = sql + " @@ " + where_from + "(\"" + where_value + "\")@";
                                        break;
                                    default:
                                        sql = sql + " @@ request." + where_from + "(\"" + where_value + "\")@";
                                        break;
                                }
                                break;
                            case "字符型":
                                switch (where_from)
                                {
                                    case "常量":
                                        sql = sql + " '" + where_value + "'";
                                        break;
                                    case "变量":
                                        sql = sql + "@@ \"" + where_value + "\"@";
                                        break;
                                    case "Session":
                                        sql = sql + " '@@ " + where_from + "(\"" + where_value + "\")@'";
                                        break;
                                    default:
                                        sql = sql + " '@@ request." + where_from + "(\"" + where_value + "\")@'";
                                        break;
                                }
                                break;
                           
                            // Date constants and request values are wrapped in # when db_type0 is
                            // 1 and in single quotes when it is 2 or 3.
                            case "时间型":
                                switch (where_from)
                                {
                                    case "常量":
                                        switch (db_type0)
                                        {
                                            case 1:
                                                sql = sql + "#" + where_value + "#";
                                                break;
                                            case 2:
                                            case 3:
                                                sql = sql + "'" + where_value + "'";
                                                break;
                                        }
                                        break;
                                    case "变量":
                                        sql = sql + "@@ \"" + where_value + "\"@";
                                        break;
                                    case "Session":
                                        switch (db_type0)
                                        {
                                            case 1:
                                                sql = sql + " #@@ " + where_from + "(\"" + where_value + "\")@#";
                                                break;
                                            case 2:
                                            case 3:
                                                sql = sql + " '@@ " + where_from + "(\"" + where_value + "\")@'";
                                                break;
                                        }    
                                        break;
                                    default:
                                        switch (db_type0)
                                        {
                                            case 1:
                                                sql = sql + " #@@ request." + where_from + "(\"" + where_value + "\")@#";
                                                break;
                                            case 2:
                                            case 3:
                                                sql = sql + " '@@ request." + where_from + "(\"" + where_value + "\")@'";
                                                break;
                                        } 
                                        break;
                                }
                                break;
                        }
                        break;
                }

               
            }
            return sql;
        }

        /// <summary>
        /// Parses the format create_str writes. Rows are split on '|' and cells on ','. An empty
        /// string adds nothing, and a null string cannot be used here.
        /// </summary>
        public void init_str(string str)
        {
            if (str.Length > 0)
            {
                string[] rows = str.Split('|');
                string where_fieldname;
                string where_op;
                string where_from;
                string where_value;
                string field_type;
                string[] cells;
                foreach (string s in rows)
                {
                    cells = s.Split(',');
                    where_fieldname = cells[0];
                    where_op = cells[1];
                    where_from = cells[2];
                    // The value may contain commas, for example from an IN list. So the first
                    // three cells and the last cell are fixed, and everything between them is
                    // joined again. For example "id,IN,常量,1,2,数字型" gives the value "1,2". A row
                    // with fewer than four cells makes Join throw.
                    where_value = string.Join(",", cells, 3, cells.Length - 4);
                    field_type = cells[cells.Length - 1];
                    dataGridView1.Rows.Add(new Object[] { where_fieldname, where_op, where_from, where_value, field_type });
                }

            }

        }

        /// <summary>
        /// Brackets the name and doubles any ']' so it stays a single identifier. For example "a]b"
        /// becomes "[a]]b]", and null becomes "[]".
        /// </summary>
        private static string quote_name(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Returns one of "数字型", "时间型", "字符型" or "不明类型" for the named column, after first finding
        /// the raw type name from the database.
        /// </summary>
        private string getfieldtype(string fieldname)
        {
            string field_type="";
            switch (db_type0)
            {
                case 1:
                    DBConn acc_conn = new DBConn();
                    OleDbConnection conn = acc_conn.getAccessConn(server_txt0);
                    try
                    {
                        conn.Open();

                        // Only the reader's column metadata is used. GetFieldType(0) gives the
                        // .NET type of the single selected column, for example "System.Int32",
                        // which becomes "Int32" once the prefix is removed.
                        string sql = "select " + quote_name(fieldname) + " from " + quote_name(tablename);
                        OleDbCommand command = new OleDbCommand(sql, conn);
                        OleDbDataReader dr = command.ExecuteReader();
                        field_type = dr.GetFieldType(0).ToString().Replace("System.", "");
                        dr.Close();                       
                        conn.Dispose();
                        conn.Close();
                    }
                    catch (Exception e1)
                    {
                        throw e1;
                    }
                    finally
                    {
                        conn.Dispose();
                        conn = null;
                    }
                    break;
                                
                case 2:
                case 3:
                    DBConn sql_conn = new DBConn();
                    SqlConnection conn1 = sql_conn.getSqlConn(server_txt0, db_name0, user_name0, user_pass0);
                    try
                    {
                        conn1.Open();
                        // Joins the column to its type row and returns the type name as
                        // ColTypeName, for example "nvarchar". Excluding '_default_' and 'sysname'
                        // drops those entries from the systypes join.
                        string sql = "select syscolumns.name as ColName ,"
		                    + "systypes.name as ColTypeName , "
		                    + "syscolumns.length,IsPK = Case when exists ( "
                            + "select 1 from sysobjects inner join sysindexes on sysindexes.name = sysobjects.name "
			                + "inner join sysindexkeys on sysindexes.id = sysindexkeys.id and sysindexes.indid = sysindexkeys.indid "
			                + "where xtype='PK' and parent_obj = syscolumns.id and sysindexkeys.colid = syscolumns.colid ) then 1 else 0 end "
                            + "from syscolumns inner join systypes on ( syscolumns.xtype = systypes.xtype and systypes.name <>'_default_' and systypes.name<>'sysname' )  "
                            + "where syscolumns.id = (select id from sysobjects where name=@tablename and syscolumns.name=@fieldname) order by syscolumns.colid";
                        SqlCommand mycommand = new SqlCommand(sql, conn1);
                        mycommand.Parameters.AddWithValue("@tablename", tablename ?? "");
                        mycommand.Parameters.AddWithValue("@fieldname", fieldname ?? "");
                        SqlDataReader myreader1 = mycommand.ExecuteReader();
                        // When no row matches the table and column, the raw type is "" and maps to
                        // "不明类型" below.
                        if (myreader1.Read())
                        {
                            field_type = myreader1["ColTypeName"].ToString().Trim();
                        }
                        else
                        {
                            field_type = "";
                        }
                        myreader1.Dispose();
                        myreader1.Close();
                        conn1.Dispose();
                        conn1.Close();

                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        conn1.Dispose();
                        conn1 = null;
                    }
                    break;                
            }

            // One switch covers both kinds of type name: .NET type names from the OLE DB branch
            // and SQL Server type names from the other branch. Matching is case-sensitive, which
            // is why both "DateTime" and "datetime" are listed. Any name not listed maps to
            // "不明类型".
            string field_type2 = "";
             switch (field_type)
                {
                    case "Int16":
                    case "Decimal":
                    case "Int32":
                    case "Int64":
                    case "Byte":
                    case "Single":
                    case "Double":
                    case "int":
                    case "bigint":
                    case "smallint":
                    case "tinyint":
                    case "bit":
                    case "decimal":
                    case "numeric":
                    case "float":
                    case "real":
                    case "money":                   
                    case "smallmoney":
                        field_type2 = "数字型";
                        break;
                    case "DateTime":
                    case"datetime":
                    case "smalldatetime":
                        field_type2 = "时间型";
                        break;
                    case "String":
                    case "text":
                    case"varchar":
                    case "char":
                    case "nchar":
                    case "nvarchar":
                    case "ntext":
                        field_type2 = "字符型";
                    break;
                    default:
                    field_type2 = "不明类型";
                    break;
                }
            return field_type2;
        }
               
        /// <summary>
        /// Does the reverse of init_str. Each row's five trimmed cells are joined with ',' and rows
        /// are separated by '|'. For example two rows give
        /// "age,&gt;,常量,18,数字型|name,LIKE,常量,ab,字符型", and an empty grid gives "".
        /// </summary>
        private string create_str()
        {
            StringBuilder str1 = new StringBuilder();
            int i = dataGridView1.Rows.Count;
            for (int j = 0; j < i; j++)
            {
                string where_fieldname = "";
                string where_op = "";
                string where_from = "";
                string where_value = "";
                string field_type = "";
                where_fieldname = dataGridView1.Rows[j].Cells[0].Value.ToString().Trim();
                str1.Append(where_fieldname + ",");
                where_op = dataGridView1.Rows[j].Cells[1].Value.ToString().Trim();
                str1.Append(where_op + ",");
                where_from = dataGridView1.Rows[j].Cells[2].Value.ToString().Trim();
                str1.Append(where_from + ",");
                where_value = dataGridView1.Rows[j].Cells[3].Value.ToString().Trim();
                str1.Append(where_value + ",");
                field_type = dataGridView1.Rows[j].Cells[4].Value.ToString().Trim();
                str1.Append(field_type + "|");
            }
            string str = str1.ToString();
            if (str.Length > 0)
            {
                // Each row is written with a trailing '|', so the last one is removed to leave
                // separators only between rows.
                str = str.Substring(0, str.Length - 1);
            }
     
            return  str;
            
        }

        /// <summary>
        /// Runs a type lookup against the database for the chosen field and rebuilds the operator
        /// list to fit that type.
        /// </summary>
        private void where_fieldname_SelectedIndexChanged(object sender, EventArgs e)
        {
            string fieldname = "";
            if (where_fieldname.SelectedIndex < 0)
            {
                return;
            }
            fieldname = where_fieldname.Items[where_fieldname.SelectedIndex].ToString().Trim();
            string field_type = getfieldtype(fieldname);

            where_op.Items.Clear();
            switch (field_type)
            {

                // Operators carry padding spaces, which every reader removes with Trim. Only
                // numeric fields get IN and NOT IN, matching the list pattern check in
                // button1_Click.
                case"数字型":                                                            
                    where_op.Items.Add(" > ");
                    where_op.Items.Add(" >=");
                    where_op.Items.Add(" < ");
                    where_op.Items.Add(" <= ");
                    where_op.Items.Add(" = ");
                    where_op.Items.Add(" <> ");
                    where_op.Items.Add(" IS NULL ");
                    where_op.Items.Add(" IS NOT NULL ");
                    where_op.Items.Add(" LIKE ");
                    where_op.Items.Add(" IN ");
                    where_op.Items.Add(" NOT IN ");             
                    break;
                // Any other category, such as "不明类型", leaves the list empty. No operator can then
                // be chosen, so the add button stays disabled.
                case "字符型":
                case "时间型":
                    where_op.Items.Add(" > ");
                    where_op.Items.Add(" >=");
                    where_op.Items.Add(" < ");
                    where_op.Items.Add(" <= ");
                    where_op.Items.Add(" = ");
                    where_op.Items.Add(" <> ");
                    where_op.Items.Add(" IS NULL ");
                    where_op.Items.Add(" IS NOT NULL ");
                    where_op.Items.Add(" LIKE ");
                    break;
            }
            if (fieldname != "")
            {
                where_op.Enabled = true;
                label3.Enabled = true;
            }
            else
            {
                where_op.Enabled = false;
            }
            
        }

        /// <summary>
        /// The null tests need no operand, so the source and value inputs are disabled for them and
        /// enabled for every other operator.
        /// </summary>
        private void where_op_SelectedIndexChanged(object sender, EventArgs e)
        {
            string where_op2 = "";
            if (where_op.SelectedIndex < 0)
            {
                return;
            }
            where_op2 = where_op.Items[where_op.SelectedIndex].ToString().Trim();
            if (where_op2 == "IS NULL" || where_op2 == "IS NOT NULL")
            {
                where_from.Enabled = false;
                groupBox1.Enabled = false;

                label3.Enabled = false;
                label4.Enabled = false;
            }
            else
            {

                where_from.Enabled = true;
                groupBox1.Enabled = true;

                label3.Enabled = true;
                label4.Enabled = true;
            }

            // Add, delete and OK all become available once any operator is chosen. button2_Click
            // returns when no row exists, so delete is harmless on an empty grid.
            button1.Enabled = true;
            button2.Enabled = true;
            button3.Enabled = true;
        }
    }
}
