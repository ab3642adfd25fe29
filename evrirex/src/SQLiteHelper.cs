/*
 * Keeps one shared SQLite connection to evrirex.db in the program folder and runs commands on it.
 * Open must be called before any command, and repeat calls do nothing. Every method takes the same
 * lock, so calls from different threads run one at a time on the single connection.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System;
using Mono.Data.Sqlite;

namespace evrirex
{
    /// <summary>
    /// 本地配置数据库（程序目录下 evrirex.db）
    /// </summary>
    public static class SQLiteHelper
    {
        private static SqliteConnection conn;
        private static readonly object locker = new object();

        public static void Open()
        {
            lock (locker)
            {
                if (conn != null)
                    return;
                // The path comes from the application base directory, so it does not depend on the
                // working directory.
                conn = new SqliteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "evrirex.db"));
                conn.Open();
            }
        }

        private static SqliteCommand CreateCommand(string sql, IDictionary<string, object> p)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            if (p != null)
            {
                foreach (var item in p)
                    cmd.Parameters.AddWithValue(item.Key, item.Value);
            }
            return cmd;
        }

        public static int ExecteNonQueryText(string sql, IDictionary<string, object> p)
        {
            lock (locker)
            {
                using (SqliteCommand cmd = CreateCommand(sql, p))
                    return cmd.ExecuteNonQuery();
            }
        }

        public static DataTable GetTableText(string sql, IDictionary<string, object> p)
        {
            lock (locker)
            {
                DataTable tb = new DataTable();
                using (SqliteCommand cmd = CreateCommand(sql, p))
                using (SqliteDataReader reader = cmd.ExecuteReader())
                    tb.Load(reader);
                return tb;
            }
        }
    }
}
