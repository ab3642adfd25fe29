/*
 * Starts the single-instance cashier app. It installs exception loggers and takes a named mutex.
 * It refuses to run if the mutex is held or another process has the same executable name, unless
 * the argument is "restart". After a splash form it opens the SQLite store, ensures the config
 * table, initializes settings, creates a desktop shortcut and logs the short config values.
 * FormLogin is shown when the stored machine code differs from Gvar.Machine or no activation code
 * is saved. FormPos is always shown, and the message loop runs with no main form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using evrirex;
using evrirex.FormUI;
using System.IO;
using System.Text;

namespace evrirex
{
    static class Program
    {
        private const string mutexName = "pluginService_outside";
        [STAThread]
        static void Main(string[] args)
        {
            // Only the first argument is used. Any value other than "restart" behaves like no
            // argument.
            if (args.Length >= 1)
                Program.Start(args[0]);
            else
                Program.Start("");
            
        }

        public static int Start(string args)
        {
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Logs.WriteLine(Logs.LogType.info, "程序开始运行:{0}", Gvar.Version);

            bool isNewMutext;
            Mutex mutex = new System.Threading.Mutex(true, mutexName, out isNewMutext);
            //重启时等旧实例退出、释放互斥量
            if (!isNewMutext && args == "restart")
            {
                // Waits up to 10 s for the old instance to release the mutex. An abandoned mutex
                // still counts as acquired.
                try { isNewMutext = mutex.WaitOne(10000); }
                catch (AbandonedMutexException) { isNewMutext = true; }
            }
            if (!isNewMutext)
            {
                MessageBox.Show("程序已运行,请勿重复启动! -1");
                Logs.WriteLine(Logs.LogType.error, "程序已运行,请勿重复启动! -1");
                return 0;
            }

            //允许重复启动，如果不是重启的话，则提示重复启动
            string exeName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            Process[] existingProcesses = Process.GetProcessesByName(exeName);
            // The count includes this process, so more than one means another copy exists. A
            // restart passes here and sleeps 3 s below instead.
            if (existingProcesses.Length > 1 && args != "restart")
            {
                MessageBox.Show("程序已运行,请勿重复启动! -2");
                Logs.WriteLine(Logs.LogType.error, "程序已运行,请勿重复启动! -2");
                return 0;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormStartTips fm = new FormStartTips();
            fm.Show();
           
            if (existingProcesses.Length > 1 && args == "restart") {
                Thread.Sleep(3000);
            }
            FramWorkMethods.DeleteLogFile();
            SQLiteHelper.Open();
            // The table must exist before settings are initialized and before the config dump
            // below selects from it.
            string cre_table = "create table if not exists config(name,value)";
            SQLiteHelper.ExecteNonQueryText(cre_table, null);


            //初始化本机配置
            Settings.SetingInit.Init();
            //生成桌面的快捷方式
            FramWorkMethods.CreateDesktopShortcut(
                        FramWorkMethods.GetAllUsersDesktopFolderPath(),
                        "收银助手-外插版",
                        Application.ExecutablePath);
            var tb = SQLiteHelper.GetTableText("select * from config ", null);
            StringBuilder sb = new StringBuilder();
            for (int n = 0; n < tb.Rows.Count; n++)
            {
                string key = tb.Rows[n][0].ToString();
                string val = tb.Rows[n][1].ToString();
                // Values of 100 characters or more are left out of the settings log.
                if(val.Length<100)
                    sb.AppendLine(string.Format("{0}->{1}", key, val));
            }
            Logs.WriteLine(Logs.LogType.info, "Local Settings:\r\n{0}", sb);
            string cdkey = Gvar.GetProfileString("active_code");
            string machine = Settings.Merchant.Machine;
            // The login form does not block, so FormPos opens right after it in either case.
            if (Gvar.Machine != machine || string.IsNullOrWhiteSpace(cdkey))
            {
                //没有授权码的时候弹出这个界面。
                Logs.WriteLine(Logs.LogType.info, "cdkey:{0} machine:{1}", cdkey, machine);
                new FormLogin().Show();
            }

            new FormPos().Show();
            fm?.Close();

            // With no main form, the loop returns only when Application.Exit is called.
            Application.Run();
           
            //互斥量要活到程序结束，不被回收释放
            GC.KeepAlive(mutex);
            return 0;
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            Logs.WriteLine(Logs.LogType.exception, $"ThreadException:{ex.Message}\r\n{ex.StackTrace}");

        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;
            Logs.WriteLine(Logs.LogType.exception, $"UnhandledException:{ex.Message}\r\n{ex.StackTrace}");

        }
    }
}
