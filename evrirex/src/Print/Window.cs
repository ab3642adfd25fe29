/*
 * Prints receipt bytes as plain text through an installed printer driver. Print strips ESC/POS
 * commands with RemoveCommands, which asks ParamLength how many parameter bytes each command has.
 * It decodes the rest with the printer encoding and drops the remaining control characters. It
 * then draws the lines in a 9-point monospace font, starting a new page while lines remain.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace evrirex.Print
{
    /// <summary>
    /// 驱动打印：通过系统打印队列按文字打印（去掉小票机控制码）
    /// </summary>
    public class Window
    {
        //已安装的打印机（每次一个新列表）
        public List<string> GetPrintName()
        {
            List<string> list = new List<string>();
            foreach (string name in PrinterSettings.InstalledPrinters)
                list.Add(name);
            return list;
        }

        public void Print(string printerName, byte[] data)
        {
            // \n and \r are the only control characters kept, so the line split below still works.
            // Tabs are removed.
            string text = Regex.Replace(Service.PrinterEncoding.GetString(RemoveCommands(data)), @"[\x00-\x09\x0b\x0c\x0e-\x1f\x7f]", "");
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            // next is shared with the PrintPage handler, so each page resumes at the first line
            // the previous page could not fit.
            int next = 0;
            using (PrintDocument doc = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 9))
            {
                doc.PrinterSettings.PrinterName = printerName;
                doc.PrintController = new StandardPrintController();
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    while (next < lines.Length && y + font.Height < e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.Height;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                doc.Print();
            }
        }

        //去掉 ESC/POS 命令（ESC、FS、GS 连同参数字节），只留文字
        private static byte[] RemoveCommands(byte[] data)
        {
            List<byte> text = new List<byte>();
            int i = 0;
            while (i < data.Length)
            {
                byte b = data[i];
                // A prefix that is the last byte is kept as text. Otherwise the prefix, the
                // command byte and its parameters are skipped, e.g. ESC '!' n drops 3 bytes.
                if ((b == 0x1b || b == 0x1c || b == 0x1d) && i + 1 < data.Length)
                    i += 2 + ParamLength(b, (char)data[i + 1], data, i + 2);
                else
                {
                    text.Add(b);
                    i++;
                }
            }
            return text.ToArray();
        }

        //命令之后的参数字节数（p 是第一个参数的位置）
        private static int ParamLength(byte prefix, char cmd, byte[] d, int p)
        {
            Func<int, int> at = k => p + k < d.Length ? d[p + k] : 0;
            //以 0 结尾的参数
            Func<int, int> untilNul = start => { int n = Array.IndexOf(d, (byte)0, Math.Min(start, d.Length)); return (n < 0 ? d.Length : n + 1) - p; };
            if (prefix == 0x1b)
            {
                // ESC * image: m, nL, nH, then nL+nH*256 columns of three bytes when m >= 32,
                // otherwise one byte. E.g. m=33, nL=10, nH=0 gives 3+30=33.
                if (cmd == '*') return 3 + (at(1) + at(2) * 256) * (at(0) >= 32 ? 3 : 1);
                if (cmd == 'D') return untilNul(p);
                if (cmd == 'W') return 8;
                if (cmd == 'p') return 3;
                if ("$\\c".IndexOf(cmd) >= 0) return 2;
                return " !%-3=?EGJMRTUVadertu{".IndexOf(cmd) >= 0 ? 1 : 0;
            }
            if (prefix == 0x1c)
                return "Sp".IndexOf(cmd) >= 0 ? 2 : "!-WC".IndexOf(cmd) >= 0 ? 1 : 0;
            if (cmd == 'V') return at(0) >= 65 ? 2 : 1;
            if (cmd == 'k') return at(0) <= 6 ? untilNul(p + 1) : 2 + at(1);
            // GS v: '0', m, xL, xH, yL, yH, then (xL+xH*256)*(yL+yH*256) image bytes. E.g. x=2,
            // y=3 skips 6+6=12.
            if (cmd == 'v') return 6 + (at(2) + at(3) * 256) * (at(4) + at(5) * 256);
            if (cmd == '(') return 3 + at(1) + at(2) * 256;
            if (cmd == '*') return 2 + at(0) * at(1) * 8;
            if ("$LPW\\".IndexOf(cmd) >= 0) return 2;
            return "!BHIabfhrw/".IndexOf(cmd) >= 0 ? 1 : 0;
        }
    }
}
