// Stand-in for the Jet 4.0 OLE DB provider, which exists only on Windows (Mono's System.Data.OleDb
// throws NotImplementedException). It holds only the System.Data.OleDb members the project calls
// and hands the work on to SQLite through Mono.Data.Sqlite: an .mdb file is a SQLite database here.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection conn;

        public OleDbConnection(string connectionString)
        {
            var jet = new Common.DbConnectionStringBuilder { ConnectionString = connectionString };
            // Jet on Windows reads either separator; a missing file fails at Open() as Jet's does.
            conn = new SqliteConnection(new SqliteConnectionStringBuilder
            {
                DataSource = ((string)jet["Data Source"]).Replace('\\', '/'),
                FailIfMissing = true
            }.ConnectionString);
        }

        public void Open() { conn.Open(); }

        public void Close() { conn.Close(); }

        public void Dispose() { conn.Dispose(); }

        /// <summary>Only OleDbSchemaGuid.Columns: a COLUMN_NAME row per column of the table given as the third restriction.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var cmd = new SqliteCommand("select name from pragma_table_info(?) order by cid", conn);
            cmd.Parameters.AddWithValue("@table", restrictions[2] ?? "");
            var table = new DataTable("Columns");
            table.Columns.Add("COLUMN_NAME");
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    table.Rows.Add(reader.GetString(0));
                }
            }
            return table;
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbCommand
    {
        private readonly SqliteCommand cmd;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            cmd = new SqliteCommand(sql, connection.conn);
        }

        /// <summary>Names are kept but, as with OLE DB, the ? markers take the values in the order added.</summary>
        public SqliteParameterCollection Parameters { get { return cmd.Parameters; } }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(cmd.ExecuteReader()); }

        public int ExecuteNonQuery() { return cmd.ExecuteNonQuery(); }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

        public bool Read() { return reader.Read(); }

        /// <summary>Follows the declared column type: int Int32, smallint Int16, money Decimal, datetime DateTime, varchar String.</summary>
        public Type GetFieldType(int i) { return reader.GetFieldType(i); }

        public void Close() { reader.Close(); }

        public void Dispose() { reader.Dispose(); }
    }
}
