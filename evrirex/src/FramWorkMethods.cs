/*
 * Collects static helpers used across the program. They delete old log files, write a desktop .url
 * shortcut, parse and clamp saved window positions, and encode hotkeys for storage. They also
 * speak text, either with the local speech synthesizer or with audio fetched from the server. Most
 * of them catch and log their own failures, so callers get an empty list or no effect instead of
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Speech.Synthesis;
using System.Windows.Forms;
using evrirex.Http;
using evrirex.Model;
using Newtonsoft.Json.Linq;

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
            // The folder containing the executing assembly's file.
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
                    // Age is judged by last write time: with 30 days kept, a file last written 31
                    // days ago is deleted. An exception on any file ends the loop through the
                    // catch below.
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
                // A missing or blank folder does nothing and creates no file.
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
            // Null is treated as empty, and anything without exactly one comma gives Point.Empty;
            // "10, 20" gives (10,20) because each part is trimmed before ToInt(0).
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
                // A point inside any screen's bounds is returned unchanged.
                if (screen.Bounds.Contains(p))
                    return p;
            }
            Rectangle r = Screen.PrimaryScreen.WorkingArea;
            // Otherwise each coordinate is clamped into the primary working area; with an area
            // from (0,0) to 1920x1040, the point (2500,-40) becomes (1919,0).
            return new Point(Math.Max(r.Left, Math.Min(p.X, r.Right - 1)), Math.Max(r.Top, Math.Min(p.Y, r.Bottom - 1)));
        }

        //快捷键保存为 "修饰键+键"，与 Extension.GetHotKeyBySQL 互逆
        public static string GetHotKeyCode(KeysModel keys)
        {
            // Example: a modifier value of 2 and a key value of 65 are stored as "2+65".
            return ((int)keys.RealKeyModifier).ToString() + "+" + ((int)keys.Key).ToString();
        }
    
        //已安装的语音
        public static List<string> Get_Voice_Installed()
        {
            List<string> list = new List<string>();
            try
            {
                // A new synthesizer is created and disposed on every call; if it cannot be
                // created, the returned list is empty.
                using (SpeechSynthesizer speech = new SpeechSynthesizer())
                {
                    foreach (InstalledVoice voice in speech.GetInstalledVoices())
                        list.Add(voice.VoiceInfo.Name);
                }
            }
            catch (Exception ex)
            {
                Logs.WriteLine(Logs.LogType.error, "获取语音列表失败:{0}", ex.Message);
            }
            return list;
        }

        //语音合成播报，说完才返回
        public static void PlaySpeak(string text, int rate, int volume, string voice)
        {
            try
            {
                using (SpeechSynthesizer speech = new SpeechSynthesizer())
                {
                    speech.Rate = rate;
                    speech.Volume = volume;
                    if (!string.IsNullOrWhiteSpace(voice))
                        speech.SelectVoice(voice);
                    Logs.WriteLine(Logs.LogType.info, "语音播报:{0} 语速:{1} 音量:{2} 语音:{3}", text, rate, volume, voice);
                    speech.Speak(text);
                }
            }
            catch (Exception ex)
            {
                Logs.WriteLine(Logs.LogType.error, "语音播报失败:{0}", ex.Message);
            }
        }

        //网络播报：支付服务器合成语音，下载后播放
        public static void PlayWavOnline(string text)
        {
            string sRet, errMsg;
            // Return code 1 means only that the request went through; result_code inside the reply
            // is checked next.
            if (WebAPI.GetVoice(text, out sRet, out errMsg) != 1)
            {
                Logs.WriteLine(Logs.LogType.error, "获取网络语音失败:{0}", errMsg);
                return;
            }
            try
            {
                JObject o = JObject.Parse(sRet);
                if ((string)o["result_code"] != "success")
                {
                    Logs.WriteLine(Logs.LogType.error, "获取网络语音失败:{0}", (string)o["result_msg"]);
                    return;
                }
                HttpItems item = new HttpItems { URL = (string)o["url"], Timeout = 10000 };
                // A null array means the download failed, and item.ErrMsg is logged.
                byte[] wav = new HttpHelper().GetHtmlByte(ref item);
                if (wav == null)
                {
                    Logs.WriteLine(Logs.LogType.error, "下载网络语音失败:{0}", item.ErrMsg);
                    return;
                }
                // The same temp file name is reused, so each call overwrites the previous audio
                // before playing it.
                string file = Path.Combine(Path.GetTempPath(), "evrirex-voice.wav");
                File.WriteAllBytes(file, wav);
                Sound.SoundHelper.NewPlay(new List<string> { file });
            }
            catch (Exception ex)
            {
                Logs.WriteLine(Logs.LogType.error, "网络播报失败:{0}", ex.Message);
            }
        }
    }
}
