using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using WindowsFormsApplication1;

// The forms share one UI thread's state under Mono: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    internal static class Ui
    {
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Pick(ComboBox box, string item)
        {
            for (int i = 0; i < box.Items.Count; i++)
            {
                if (box.Items[i].ToString().Trim() == item)
                {
                    box.SelectedIndex = i;
                    return;
                }
            }
            throw new ArgumentException(item + " is not offered");
        }

        // A row as the user adds it: field, operator, source 常量, value, then 添加.
        public static void AddRow(WhereDlg dlg, string field, string op, string value)
        {
            Pick(Get<ComboBox>(dlg, "where_fieldname"), field);
            Pick(Get<ComboBox>(dlg, "where_op"), op);
            Pick(Get<ComboBox>(dlg, "where_from"), "常量");
            Get<TextBox>(dlg, "where_value").Text = value;
            // A refusal's message box is closed, so that the test goes on and fails on the result.
            System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 200 };
            close.Tick += (s, e) => { foreach (Form f in Application.OpenForms) { if (f.Modal) { f.Close(); break; } } };
            close.Start();
            Get<Button>(dlg, "button1").PerformClick();
            close.Stop();
        }

        public static int OperatorsFor(WhereDlg dlg, string field)
        {
            Pick(Get<ComboBox>(dlg, "where_fieldname"), field);
            return Get<ComboBox>(dlg, "where_op").Items.Count;
        }
    }

    internal static class Shop
    {
        // A table with a number, a text, a date, a money and a Unicode text column.
        public static string Make(string path)
        {
            SqliteConnection.CreateFile(path);
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                new SqliteCommand("create table people (id int primary key, name varchar(50), born datetime, salary money, nick nvarchar(20))", conn).ExecuteNonQuery();
            }
            return path;
        }

        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "wherebuilder-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }

    // The SQL Server stand-in on a free port of 127.0.0.1, over a folder holding shop.db.
    public sealed class SqlServerFixture
    {
        public readonly string Server;

        public SqlServerFixture()
        {
            string folder = Shop.TempFolder();
            Shop.Make(Path.Combine(folder, "shop.db"));
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            new Thread(() => SqlServer.Program.Main(new[] { folder, port.ToString() })) { IsBackground = true }.Start();
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            Server = "127.0.0.1," + port;
        }
    }
}
