using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace CTouch
{
    /// <summary>
    /// The program's database. The original OLE DB database is not here: SQLite, through
    /// Mono.Data.Sqlite, stands in for it. The database file CTouch.db beside the program is made
    /// from KeyFunction.sql when it is not there yet.
    /// </summary>
    public static class DB
    {
        public enum ConnectType
        {
            ct_OLE,
        }

        private static SqliteConnection connection;

        public static void Open(ConnectType connectType)
        {
            if (connection != null)
            {
                return;
            }

            String folder = AppDomain.CurrentDomain.BaseDirectory;
            String file = Path.Combine(folder, "CTouch.db");
            // The script is read before the file is made, so a missing script leaves no empty
            // database behind.
            String script = File.Exists(file) ? null : File.ReadAllText(Path.Combine(folder, "KeyFunction.sql"));
            connection = new SqliteConnection("Data Source=" + file);
            connection.Open();
            if (script != null)
            {
                using (SqliteCommand cmd = new SqliteCommand(script, connection))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static DataTable ExecuteDataTable(String sql, ConnectType connectType)
        {
            Open(connectType);
            DataTable dt = new DataTable();
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, connection))
            {
                da.Fill(dt);
            }
            return dt;
        }
    }
}
