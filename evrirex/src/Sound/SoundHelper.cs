/*
 * Speaks amounts by playing one wav file per word from the Sound folder. GetMoneyWords turns a
 * decimal into Chinese number words: the part above ten thousand followed by 万, then the rest,
 * then 点 and up to two decimals, then 元. GetMoneyPath maps each word to its file, and NewPlay
 * plays the files in order and blocks until done.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Media;

namespace evrirex.Sound
{
    /// <summary>
    /// 文件播报：程序目录下 Sound 文件夹里每个词、每个数字和单位一个 wav
    /// </summary>
    public class SoundHelper
    {
        private static readonly string[] Digits = { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
        private static readonly string[] Units = { "", "十", "百", "千" };

        public static string SoundFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sound"); }
        }

        public static string GetFilePath(string phrase)
        {
            return Path.Combine(SoundFolder, phrase + ".wav");
        }

        //一万以内的读法（不含开头的零）
        private static List<string> ReadBelow10000(int n, bool leadingZero)
        {
            List<string> words = new List<string>();
            bool zero = leadingZero;
            for (int i = 3; i >= 0; i--)
            {
                int d = n / (int)Math.Pow(10, i) % 10;
                if (d == 0)
                {
                    // A zero only sets the pending flag after something was spoken or when a
                    // leading zero is required. It is spoken once before the next non-zero digit,
                    // so 305 reads 三 百 零 五 and trailing zeros stay silent.
                    if (words.Count > 0 || leadingZero)
                        zero = true;
                    continue;
                }
                if (zero && (words.Count > 0 || leadingZero))
                    words.Add("零");
                zero = false;
                //十几读作"十几"
                if (!(d == 1 && i == 1 && words.Count == 0 && !leadingZero))
                    words.Add(Digits[d]);
                if (i > 0)
                    words.Add(Units[i]);
            }
            return words;
        }

        //金额的读法：794.53 → 七 百 九 十 四 点 五 三 元
        public static List<string> GetMoneyWords(decimal money)
        {
            // The sign is dropped and the amount is rounded to cents first, so -3.456 reads like
            // 3.46.
            money = Math.Round(Math.Abs(money), 2);
            long integer = (long)Math.Truncate(money);
            List<string> words = new List<string>();
            if (integer == 0)
                words.Add("零");
            else
            {
                int high = (int)(integer / 10000), low = (int)(integer % 10000);
                if (high > 0)
                {
                    words.AddRange(ReadBelow10000(high, false));
                    words.Add("万");
                }
                if (low > 0)
                    words.AddRange(ReadBelow10000(low, high > 0 && low < 1000));
            }
            // Keeps the two digits after "0." without trailing zeros, e.g. 794.50 gives "5".
            // 794.00 gives nothing, so no 点 is spoken.
            string fraction = (money - integer).ToString("0.00", CultureInfo.InvariantCulture).Substring(2).TrimEnd('0');
            if (fraction.Length > 0)
            {
                words.Add("点");
                foreach (char c in fraction)
                    words.Add(Digits[c - '0']);
            }
            words.Add("元");
            return words;
        }

        public static List<string> GetMoneyPath(decimal money)
        {
            return GetMoneyWords(money).ConvertAll(GetFilePath);
        }

        //依次播放，放完才返回
        public static void NewPlay(List<string> files)
        {
            Logs.WriteLine(Logs.LogType.info, "播放:{0}", string.Join(" ", files.ConvertAll(Path.GetFileNameWithoutExtension)));
            foreach (string file in files)
            {
                // A missing or unplayable file is logged and skipped, and the remaining words
                // still play.
                try
                {
                    using (SoundPlayer player = new SoundPlayer(file))
                        player.PlaySync();
                }
                catch (Exception ex)
                {
                    Logs.WriteLine(Logs.LogType.error, "播放失败:{0} {1}", file, ex.Message);
                }
            }
        }
    }
}
