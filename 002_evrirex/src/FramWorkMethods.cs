using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using evrirex.Model;

namespace evrirex
{
    /// <summary>
    /// 框架公共方法
    /// </summary>
    public static class FramWorkMethods
    {
        //日志保留天数
        private const int LogKeepDays = 30;

        public static string AssemblyDirectory
        {
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
        }

        //删除过期日志
        public static void DeleteLogFile()
        {
            try
            {
                if (!Directory.Exists(Logs.LogFolder))
                    return;
                foreach (string file in Directory.GetFiles(Logs.LogFolder, "*.log"))
                {
                    if (File.GetLastWriteTime(file) < DateTime.Now.AddDays(-LogKeepDays))
                        File.Delete(file);
                }
            }
            catch (Exception ex)
            {
                Logs.WriteLine(Logs.LogType.exception, "删除日志失败:{0}", ex.Message);
            }
        }

        public static string GetAllUsersDesktopFolderPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
        }

        //桌面快捷方式（.url 文件），桌面目录不存在时跳过
        public static void CreateDesktopShortcut(string folder, string name, string target)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(folder) || !Directory.Exists(folder))
                    return;
                File.WriteAllText(Path.Combine(folder, name + ".url"),
                    "[InternetShortcut]\r\nURL=file:///" + target.Replace('\\', '/') + "\r\nIconIndex=0\r\nIconFile=" + target + "\r\n");
            }
            catch (Exception ex)
            {
                Logs.WriteLine(Logs.LogType.exception, "创建快捷方式失败:{0}", ex.Message);
            }
        }

        //"X,Y" 转为坐标
        public static Point GetPoint(string s)
        {
            string[] strs = (s ?? "").Split(',');
            if (strs.Length != 2)
                return Point.Empty;
            return new Point(strs[0].Trim().ToInt(0), strs[1].Trim().ToInt(0));
        }

        //坐标不在任何屏幕内时移回主屏
        public static Point GetScreenPoint(Point p)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.Bounds.Contains(p))
                    return p;
            }
            Rectangle r = Screen.PrimaryScreen.WorkingArea;
            return new Point(Math.Max(r.Left, Math.Min(p.X, r.Right - 1)), Math.Max(r.Top, Math.Min(p.Y, r.Bottom - 1)));
        }

        //快捷键保存为 "修饰键+键"，与 Extension.GetHotKeyBySQL 互逆
        public static string GetHotKeyCode(KeysModel keys)
        {
            return ((int)keys.RealKeyModifier).ToString() + "+" + ((int)keys.Key).ToString();
        }
    }
}
