// Stand-in for SQL Server, which can't be had here. It listens on 127.0.0.1 and answers the TDS
// protocol as far as SqlClient needs it for the project's catalog queries. Each database is a
// SQLite file named after it (shop -> shop.db) in the folder given; the T-SQL runs on that file
// over temporary views that give SQL Server's catalog (sysobjects, syscolumns, systypes,
// sysindexes, sysindexkeys). Usage: SqlServer.exe FOLDER [PORT], the port 1433 by default.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string folder = args[0];
            int port = args.Length > 1 ? int.Parse(args[1]) : 1433;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1," + port + " over " + folder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client, folder).Run()) { IsBackground = true }.Start();
            }
        }
    }

    internal class Session
    {
        /// <summary>
        /// Only a table's primary key appears in sysindexes and sysindexkeys, always as indid 1 and
        /// named PK_ plus the table; SQL Server lists every index there.
        /// </summary>
        private const string Catalog = @"
create temp view sysobjects as
  select rowid as id, name, 'U' as xtype, 0 as parent_obj from sqlite_master where type = 'table' and name not like 'sqlite_%'
  union all
  select -m.rowid, 'PK_' || m.name, 'PK', m.rowid from sqlite_master m
  where m.type = 'table' and exists (select 1 from pragma_table_info(m.name) where pk > 0);
create temp view systypes as
  select column1 as name, column2 as xtype, column3 as length from (values
  ('int', 56, 4), ('smallint', 52, 2), ('money', 60, 8), ('decimal', 106, 17), ('datetime', 61, 8),
  ('varchar', 167, 0), ('text', 35, 16), ('nvarchar', 231, 0), ('char', 175, 0));
create temp view syscolumns as
  select m.rowid as id, c.name, c.cid + 1 as colid, t.xtype,
  coalesce(cast(nullif(substr(c.type, instr(c.type, '(') + 1), c.type) as int), t.length) as length
  from sqlite_master m join pragma_table_info(m.name) c
  left join systypes t on t.name = lower(trim(substr(c.type, 1, instr(c.type || '(', '(') - 1)))
  where m.type = 'table';
create temp view sysindexes as
  select parent_obj as id, 1 as indid, name from sysobjects where xtype = 'PK';
create temp view sysindexkeys as
  select m.rowid as id, 1 as indid, c.cid + 1 as colid from sqlite_master m join pragma_table_info(m.name) c
  where m.type = 'table' and c.pk > 0;";

        // Latin1_General_CI_AS
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly string folder;
        private SqliteConnection db;
        private byte packetId;

        public Session(TcpClient client, string folder)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.folder = folder;
        }

        public void Run()
        {
            try
            {
                byte type;
                byte[] msg;
                while ((msg = ReadMessage(out type)) != null)
                {
                    switch (type)
                    {
                        case 0x12:
                            Send(Prelogin());
                            break;
                        case 0x10:
                            if (!Login(msg))
                            {
                                return;
                            }
                            break;
                        case 0x01:
                            int headers = BitConverter.ToInt32(msg, 0);
                            Send(Execute(Encoding.Unicode.GetString(msg, headers, msg.Length - headers), new List<string[]>()));
                            break;
                        case 0x03:
                            Send(Rpc(msg));
                            break;
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
                client.Close();
            }
        }

        // A message is one or more packets: an 8-byte header (type, status with 0x01 on the last,
        // length big-endian with the header, spid, packet id, window), then the data.
        private byte[] ReadMessage(out byte type)
        {
            MemoryStream data = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFull(header))
                {
                    return null;
                }
                type = header[0];
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFull(body))
                {
                    return null;
                }
                data.Write(body, 0, body.Length);
            } while ((header[1] & 0x01) == 0);
            return data.ToArray();
        }

        private bool ReadFull(byte[] buffer)
        {
            int done = 0;
            while (done < buffer.Length)
            {
                int n = stream.Read(buffer, done, buffer.Length - done);
                if (n <= 0)
                {
                    return false;
                }
                done += n;
            }
            return true;
        }

        // Every answer is a type-4 message, sent in packets of at most 4096 bytes.
        private void Send(MemoryStream answer)
        {
            byte[] data = answer.ToArray();
            int at = 0;
            do
            {
                // The packet size the client asks for in LOGIN7 is ignored, whereas SQL Server
                // uses it and confirms it with an ENVCHANGE.
                int n = Math.Min(4088, data.Length - at);
                bool last = at + n == data.Length;
                byte[] header = { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, ++packetId, 0 };
                stream.Write(header, 0, 8);
                stream.Write(data, at, n);
                at += n;
            } while (at < data.Length);
        }

        // Options VERSION, ENCRYPTION (2: not supported, no TLS follows), INSTOPT, THREADID, MARS.
        private static MemoryStream Prelogin()
        {
            byte[] answer = {
                0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF,
                15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 };
            return new MemoryStream(answer);
        }

        // LOGIN7: the database is the ninth offset/length pair from byte 36.
        private bool Login(byte[] msg)
        {
            // User name and password are never read, so any login to an existing database
            // succeeds; SQL Server checks them.
            string name = Encoding.Unicode.GetString(msg, BitConverter.ToUInt16(msg, 68), BitConverter.ToUInt16(msg, 70) * 2);
            string path = Path.Combine(folder, name + ".db");
            MemoryStream answer = new MemoryStream();
            BinaryWriter w = new BinaryWriter(answer);
            if (!File.Exists(path))
            {
                Error(w, 4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.");
                Send(answer);
                return false;
            }
            db = new SqliteConnection("Data Source=" + path);
            db.Open();
            new SqliteCommand(Catalog, db).ExecuteNonQuery();

            byte[] program = Encoding.Unicode.GetBytes("SqlServer");
            w.Write((byte)0xAD);
            w.Write((ushort)(10 + program.Length));
            w.Write((byte)1);
            w.Write(new[] { msg[7], msg[6], msg[5], msg[4] });
            w.Write((byte)(program.Length / 2));
            w.Write(program);
            w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            // ENVCHANGE 7: the SQL collation, which SqlClient needs before its first RPC.
            w.Write((byte)0xE3);
            w.Write((ushort)8);
            w.Write((byte)7);
            w.Write((byte)5);
            w.Write(Collation);
            w.Write((byte)0);
            Done(w, 0, 0);
            Send(answer);
            return true;
        }

        // sp_executesql: ALL_HEADERS, proc id, option flags, then the statement, the declarations
        // and the parameters, each as NVARCHAR.
        private MemoryStream Rpc(byte[] msg)
        {
            // Every RPC is run as sp_executesql: the procedure id is skipped unread, and each
            // parameter is read as NVARCHAR whatever type it declares.
            int at = BitConverter.ToInt32(msg, 0) + 6;
            List<string[]> values = new List<string[]>();
            while (at < msg.Length)
            {
                int nameLength = msg[at++] * 2;
                string name = Encoding.Unicode.GetString(msg, at, nameLength);
                at += nameLength + 2 + 7;
                int length = BitConverter.ToUInt16(msg, at);
                at += 2;
                values.Add(new[] { name, length == 0xFFFF ? null : Encoding.Unicode.GetString(msg, at, length) });
                at += length == 0xFFFF ? 0 : length;
            }
            string sql = values[0][1];
            values.RemoveRange(0, Math.Min(2, values.Count));
            return Execute(sql, values);
        }

        private MemoryStream Execute(string sql, List<string[]> parameters)
        {
            // T-SQL forms SQLite lacks: Object_Id(x), and the select-list alias "IsPK = Case ... end".
            sql = Regex.Replace(sql, @"Object_Id\(([^()]*)\)", "(select id from sysobjects where name=$1)", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @",\s*(\w+)\s*=\s*(case\b.*?\bend\b)", ",$2 as $1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            MemoryStream answer = new MemoryStream();
            BinaryWriter w = new BinaryWriter(answer);
            try
            {
                SqliteCommand cmd = new SqliteCommand(sql, db);
                foreach (string[] p in parameters)
                {
                    cmd.Parameters.AddWithValue(p[0], (object)p[1] ?? DBNull.Value);
                }
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    long rows = 0;
                    if (r.FieldCount > 0)
                    {
                        // COLMETADATA: every column as NVARCHAR(4000), nullable.
                        w.Write((byte)0x81);
                        w.Write((ushort)r.FieldCount);
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            w.Write(0);
                            w.Write((ushort)1);
                            w.Write((byte)0xE7);
                            w.Write((ushort)8000);
                            w.Write(Collation);
                            BVarChar(w, r.GetName(i));
                        }
                    }
                    while (r.Read())
                    {
                        w.Write((byte)0xD1);
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            if (r.IsDBNull(i))
                            {
                                w.Write((ushort)0xFFFF);
                                continue;
                            }
                            byte[] value = Encoding.Unicode.GetBytes(Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture));
                            w.Write((ushort)value.Length);
                            w.Write(value);
                        }
                        rows++;
                    }
                    Done(w, 0x10, rows);
                }
            }
            catch (SqliteException e)
            {
                answer.SetLength(0);
                // Every SQLite failure is reported as error 102, class 16, whatever its cause,
                // where SQL Server gives each its own number.
                Error(w, 102, e.Message);
            }
            return answer;
        }

        private static void BVarChar(BinaryWriter w, string text)
        {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }

        // DONE: status (0x10 count valid, 0x02 error), current command, 8-byte row count.
        private static void Done(BinaryWriter w, ushort status, long rows)
        {
            w.Write((byte)0xFD);
            w.Write(status);
            w.Write((ushort)0xC1);
            w.Write(rows);
        }

        // ERROR: number, state, class, message, server name, proc name, line; then DONE with 0x02.
        private static void Error(BinaryWriter w, int number, string message)
        {
            byte[] text = Encoding.Unicode.GetBytes(message);
            byte[] server = Encoding.Unicode.GetBytes("SqlServer");
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4));
            w.Write(number);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)(text.Length / 2));
            w.Write(text);
            BVarChar(w, "SqlServer");
            BVarChar(w, "");
            w.Write(1);
            Done(w, 0x02, 0);
        }
    }
}
