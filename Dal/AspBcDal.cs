/*
 * Saves and deletes rows of the aspprogram table keyed by server_txt, using OleDb connections from
 * DBConn. Saving looks for an existing row with that key, then runs either an update or an insert
 * on the same open connection. Each method opens and closes its own connection, and null values
 * are bound as empty strings.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using Data;
using Model;

namespace Dal
{
	public class AspBcDal
	{
		/// <summary>
		/// Returns 1 when a row was updated, 2 when a row was inserted, and otherwise the raw
		/// affected-row count, such as 0.
		/// </summary>
		public int add_aspbc(AspBcModel model)
		{
			int returnint=0;
			DBConn dbconn=new DBConn();
			OleDbConnection conn=dbconn.getconn();
			try
			{
				conn.Open();
				int oldornew=0;
				string sql="";
				sql="select id from aspprogram where server_txt=?";
				OleDbCommand cmd=new OleDbCommand(sql,conn);
				cmd.Parameters.AddWithValue("@server_txt",ParamValue(model.server_txt));
				OleDbDataReader dr=cmd.ExecuteReader();
				if(dr.Read())
				{
					sql="update aspprogram set db_type=?,server_txt=?,db_name=?,user_name=?,user_pass=?,safe_type=?,rs_txt=?,fun_txt=? where server_txt=?";
					oldornew=1;
				}
				else
				{					
					sql="insert into aspprogram(db_type,server_txt,db_name,user_name,user_pass,safe_type,rs_txt,fun_txt) values(?,?,?,?,?,?,?,?)";
					oldornew=2;
				}
				// The reader is closed before the second command runs on the same connection.
				dr.Dispose();
				dr.Close();
				cmd=new OleDbCommand(sql,conn);
				// OleDb binds the ? placeholders by position, not by name, so these must follow
				// the column order in the SQL text.
				cmd.Parameters.AddWithValue("@db_type",ParamValue(model.db_type));
				cmd.Parameters.AddWithValue("@server_txt",ParamValue(model.server_txt));
				cmd.Parameters.AddWithValue("@db_name",ParamValue(model.db_name));
				cmd.Parameters.AddWithValue("@user_name",ParamValue(model.user_name));
				cmd.Parameters.AddWithValue("@user_pass",ParamValue(model.user_pass));
				cmd.Parameters.AddWithValue("@safe_type",ParamValue(model.safe_type));
				cmd.Parameters.AddWithValue("@rs_txt",ParamValue(model.rs_txt));
				cmd.Parameters.AddWithValue("@fun_txt",ParamValue(model.fun_txt));
				if(oldornew==1)
				{
					// Fills the update's ninth placeholder, its where clause, with the same key
					// used in the lookup.
					cmd.Parameters.AddWithValue("@old_server_txt",ParamValue(model.server_txt));
				}
				returnint=cmd.ExecuteNonQuery();
				if(returnint==1)
				{
					returnint=oldornew;
				}
				conn.Dispose();
				conn.Close();
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				conn.Dispose();
				conn.Close();
				conn=null;
			}
			return returnint;
		}


		/// <summary>
		/// Returns the number of rows deleted, which is 0 when no row has the key.
		/// </summary>
		public int del_aspbc(string server_txt)
		{
			int returnint=0;
			DBConn dbconn=new DBConn();
			OleDbConnection conn=dbconn.getconn();
			try
			{
				conn.Open();
				string sql="Delete from aspprogram where server_txt=?";
				OleDbCommand myCommand = new OleDbCommand(sql,conn);
				myCommand.Parameters.AddWithValue("@server_txt",ParamValue(server_txt));
				returnint=myCommand.ExecuteNonQuery();

				conn.Dispose();
				conn.Close();
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				conn.Dispose();
				conn.Close();
			}
			return returnint;
		}

		/// <summary>
		/// Null becomes an empty string, so a null key matches rows whose server_txt is empty.
		/// </summary>
		private static object ParamValue(object value)
		{
			if(value==null)
			{
				return "";
			}
			return value;
		}

	}
}
