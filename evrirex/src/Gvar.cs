/*
 * Holds process-wide values and reads and writes name/value settings in the SQLite config table. A
 * read returns an empty string when the name has no row or its value is NULL. A write first
 * updates the existing row and inserts only when no row changed. It does this under a lock, so two
 * writers in this process can't both see zero updated rows and insert the same name twice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace evrirex
{
    /// <summary>
    /// 全局变量与本地配置（config 表）读写
    /// </summary>
    public static class Gvar
    {
        private static readonly object locker = new object();

        public static string Version
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        //本机机器码：机器名、处理器数、系统版本的摘要
        public static string Machine
        {
            get
            {
                string s = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform + "|" + Environment.Is64BitOperatingSystem;
                // The string returned by Security.MD5Helper.GetMD5 is upper-cased and cut to its
                // first 16 characters, so the code changes whenever any of the four joined values
                // changes.
                return Security.MD5Helper.GetMD5(s).ToUpper().Substring(0, 16);
            }
        }

        public static string GetProfileString(string name)
        {
            DataTable tb = SQLiteHelper.GetTableText("select value from config where name=@name limit 1",
                new Dictionary<string, object> { { "@name", name } });
            // A missing name and a stored NULL give the same result: "".
            if (tb.Rows.Count == 0 || tb.Rows[0][0] == DBNull.Value)
                return "";
            return tb.Rows[0][0].ToString();
        }

        public static int GetProfileInt(string name, int def)
        {
            // An absent setting reaches Extension.ToInt as "" together with def.
            return Extension.ToInt(GetProfileString(name), def);
        }

        public static void WriteProfileString(string name, string value)
        {
            var p = new Dictionary<string, object> { { "@name", name }, { "@value", value } };
            //一个名称只保留一行
            lock (locker)
            {
                if (SQLiteHelper.ExecteNonQueryText("update config set value=@value where name=@name", p) == 0)
                    SQLiteHelper.ExecteNonQueryText("insert into config(name,value) values(@name,@value)", p);
            }
        }

        public static void WriteProfileString(string name, object value)
        {
            // A null value stays null and is written as the @value parameter.
            WriteProfileString(name, value?.ToString());
        }
    }
}
