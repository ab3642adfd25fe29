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
            string text = Regex.Replace(Service.PrinterEncoding.GetString(data), @"[\x00-\x09\x0b\x0c\x0e-\x1f\x7f]", "");
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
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
    }
}
