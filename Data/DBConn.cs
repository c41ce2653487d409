/*
 * Creates unopened connections: Jet OLE DB ones to Access files, by default db1.mdb in the
 * application's base directory, and SQL Server ones from server, database and login values;
 * callers open and dispose them.
 */
namespace Data
{
   public class DBConn
	{
		public System.Data.OleDb.OleDbConnection getconn()
		{
			string connString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.AppDomain.CurrentDomain.BaseDirectory + "\\db1.mdb";
			return new System.Data.OleDb.OleDbConnection(connString);
		}

		public System.Data.OleDb.OleDbConnection getAccessConn(string filepath)
		{
			string connString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filepath;
			return new System.Data.OleDb.OleDbConnection(connString);
		}

		public System.Data.SqlClient.SqlConnection getSqlConn(string server_txt, string db_name, string user_name, string user_pass)
		{
			System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder();
			// Null arguments become empty strings before they reach the builder.
			builder.DataSource = server_txt ?? "";
			builder.InitialCatalog = db_name ?? "";
			// Keeps the password readable in ConnectionString after the connection opens.
			builder.PersistSecurityInfo = true;
			builder.UserID = user_name ?? "";
			builder.Password = user_pass ?? "";
			return new System.Data.SqlClient.SqlConnection(builder.ConnectionString);
		}
	}
}
