using System;
using System.IO;
using Bll;
using Mono.Data.Sqlite;
using Model;
using Xunit;

namespace Tests
{
    // Through AspBcBll on the db1.mdb the build made beside the tests.
    public class ProfileTests
    {
        private static AspBcModel Profile(string server)
        {
            AspBcModel model = new AspBcModel();
            model.db_type = 2;
            model.server_txt = server;
            model.db_name = "shop";
            model.user_name = "sa";
            model.user_pass = "pw";
            model.safe_type = 1;
            model.fun_txt = "fun";
            return model;
        }

        [Fact]
        public void Save_adds_then_updates_the_servers_row()
        {
            AspBcBll bll = new AspBcBll();
            // Clears any row a previous run left in the shared db1.mdb.
            bll.delinfo("srv-save");
            AspBcModel model = Profile("srv-save");
            // addinfo gives 2 when it inserts the server's row and 1 when it updates it.
            Assert.Equal(2, bll.addinfo(model));
            model.db_name = "shop2";
            Assert.Equal(1, bll.addinfo(model));

            // Read straight through SQLite, since the .mdb is a SQLite file here.
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db1.mdb")))
            {
                conn.Open();
                SqliteCommand cmd = new SqliteCommand("select count(*), db_type, db_name, user_name, user_pass, safe_type, rs_txt, fun_txt from aspprogram where server_txt = @server", conn);
                cmd.Parameters.AddWithValue("@server", "srv-save");
                using (SqliteDataReader row = cmd.ExecuteReader())
                {
                    row.Read();
                    // One row: the second save updated rather than added.
                    Assert.Equal(1L, row.GetInt64(0));
                    Assert.Equal(2, row.GetInt32(1));
                    Assert.Equal("shop2", row.GetString(2));
                    Assert.Equal("sa", row.GetString(3));
                    Assert.Equal("pw", row.GetString(4));
                    Assert.Equal(1, row.GetInt32(5));
                    // A value never set is stored as "", not as NULL.
                    Assert.Equal("", row.GetString(6));
                    Assert.Equal("fun", row.GetString(7));
                }
            }
        }

        [Fact]
        public void Delete_counts_the_rows_deleted()
        {
            AspBcBll bll = new AspBcBll();
            bll.addinfo(Profile("srv-delete"));
            Assert.Equal(1, bll.delinfo("srv-delete"));
            // With nothing left to delete the count is 0.
            Assert.Equal(0, bll.delinfo("srv-delete"));
        }
    }
}
