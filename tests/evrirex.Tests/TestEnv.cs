/*
 * Shared helpers for the UI tests: a one-time setup of the local database and settings, reflection
 * access to designer fields and handlers, and a wait that keeps pumping messages. The UI
 * collection at the end disables parallel runs, because all these tests share one database, the
 * static settings and Application.OpenForms.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace evrirex.Tests
{
    // 测试用的本地数据库（测试目录下 evrirex.db）与界面辅助
    public static class TestEnv
    {
        /// <summary>
        /// Set on the first Init, so the database is opened and the settings are loaded only once
        /// per test process.
        /// </summary>
        private static bool inited;

        public static void Init()
        {
            if (inited) return;
            inited = true;
            SQLiteHelper.Open();
            // Makes sure the config table exists before the settings are loaded.
            SQLiteHelper.ExecteNonQueryText("create table if not exists config(name,value)", null);
            //与程序启动时一样载入设置
            Settings.SetingInit.Init();
        }

        // 控件的私有字段（设计器生成的控件）
        public static T F<T>(object o, string name)
        {
            // Throws NullReferenceException if no instance field has that name, and
            // InvalidCastException if T is wrong.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        // 调用私有方法（设计器接好的事件处理）
        public static object Call(object o, string name, params object[] args)
        {
            // The args become the method's parameters, so a (sender, e) handler needs both. The
            // result is the method's return value, or null for void.
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        // 处理消息直到条件成立或超时
        public static bool WaitFor(Func<bool> done, int ms = 5000)
        {
            // done is checked once more after the loop, so a condition met during the last 20 ms
            // sleep still counts.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        // 今天的日志
        public static string LogText()
        {
            // Log files are named after the current date in yyyy-MM-dd.log form. If the file is
            // missing, the result is an empty string.
            string file = Path.Combine(Logs.LogFolder, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        // 本机一个空闲的端口
        public static int FreePort()
        {
            TcpListener t = new TcpListener(IPAddress.Loopback, 0);
            t.Start();
            int port = ((IPEndPoint)t.LocalEndpoint).Port;
            // The port is released before returning, so another process could take it before the
            // caller binds it.
            t.Stop();
            return port;
        }

        // 最近一条自动关闭的提示
        public static string LastTip()
        {
            string text = null;
            // The last matching form in OpenForms order is kept, so the latest-opened tip wins.
            // The result is null if no tip is open.
            foreach (Form f in Application.OpenForms)
                if (f.Name == "MessageTip") text = f.Text;
            return text;
        }
    }

    [CollectionDefinition("UI", DisableParallelization = true)]
    public class UICollection { }
}
