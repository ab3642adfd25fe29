/*
 * Appends timestamped lines to a per-day file, named by yyyy-MM-dd, in the Logs folder under the
 * program's base directory. A lock serializes writers within the process, and any IO failure is
 * swallowed so logging never throws to its caller.
 */
using System;
using System.IO;
using System.Text;

namespace evrirex
{
    /// <summary>
    /// 日志：按天写入程序目录下 Logs 文件夹
    /// </summary>
    public static class Logs
    {
        public enum LogType { info, error, exception }

        private static readonly object locker = new object();

        public static string LogFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs"); }
        }

        public static void WriteLine(LogType t, string format, params object[] args)
        {
            //没有参数时原样写入（异常信息、商品明细里可能有大括号）
            string text = args == null || args.Length == 0 ? format : string.Format(format, args);
            // Each line is the time to milliseconds, the type name in brackets, the text and CRLF.
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}\r\n", DateTime.Now, t, text);
            lock (locker)
            {
                try
                {
                    Directory.CreateDirectory(LogFolder);
                    // UTF-8 without a BOM, so appending never places a BOM in the middle of the
                    // file.
                    File.AppendAllText(Path.Combine(LogFolder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), line, new UTF8Encoding(false));
                }
                catch { }
            }
        }
    }
}
