/*
 * Sends printer output through the mode saved in Local.Print_Mode. StartService turns template
 * text into bytes: each \xNN escape becomes a raw byte, and the rest is encoded with code page
 * 936. It then calls Print, which dispatches to Window, SerialPortPrint, LPTPrint or a raw TCP
 * connection, with Local.Print_Name serving as printer name, port or host. Every failure is caught
 * and logged, so callers never see a print error.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using evrirex.Settings;

namespace evrirex.Print
{
    /// <summary>
    /// 打印服务：按保存的打印方式输出（驱动、串口、并口、网络）
    /// </summary>
    public class Service
    {
        //正在运行的串口转发打印
        public static SerialPortTransferData _TransPrinter;

        //小票打印机的中文编码
        public static readonly Encoding PrinterEncoding = Encoding.GetEncoding(936);

        //网络打印机连接超时（毫秒）
        public static int NetworkTimeout = 3000;

        //文本中的 \x1b 等转义写法变为字节，其余文字按打印机编码
        private static byte[] ToBytes(string content)
        {
            content = content ?? "";
            List<byte> bytes = new List<byte>();
            int last = 0;
            // Text between escapes is encoded slice by slice. E.g. "A\x1bB" gives A's bytes, then
            // 0x1B, then B's bytes.
            foreach (Match m in Regex.Matches(content, @"\\x([0-9a-fA-F]{2})"))
            {
                bytes.AddRange(PrinterEncoding.GetBytes(content.Substring(last, m.Index - last)));
                bytes.Add(Convert.ToByte(m.Groups[1].Value, 16));
                last = m.Index + m.Length;
            }
            bytes.AddRange(PrinterEncoding.GetBytes(content.Substring(last)));
            return bytes.ToArray();
        }

        //打印一段内容（控制码写成 \x1b 文本）
        public static void StartService(string content)
        {
            Print(ToBytes(content));
        }

        //按打印方式输出，失败只记日志
        public static void Print(byte[] data)
        {
            PrintMode mode = Local.Print_Mode;
            try
            {
                switch (mode)
                {
                    case PrintMode.Driver:
                        new Window().Print(Local.Print_Name, data);
                        break;
                    case PrintMode.SerialPort:
                        new SerialPortPrint().Print(Local.Print_Name, Local.COM_Baudrate, data);
                        break;
                    case PrintMode.LPT:
                        new LPTPrint().Print(Local.Print_Name, data);
                        break;
                    case PrintMode.Network:
                        using (TcpClient client = new TcpClient())
                        {
                            // Waiting on the async handle limits the connect to NetworkTimeout ms.
                            // On timeout the throw leaves through the using block, which disposes
                            // the client.
                            IAsyncResult ar = client.BeginConnect(Local.Print_Name, Local.Print_Port, null, null);
                            if (!ar.AsyncWaitHandle.WaitOne(NetworkTimeout))
                                throw new TimeoutException("连接网络打印机超时");
                            client.EndConnect(ar);
                            client.GetStream().Write(data, 0, data.Length);
                        }
                        break;
                    // Any other mode, including no printer set, returns before the completion log.
                    default:
                        Logs.WriteLine(Logs.LogType.info, "未设置打印机，不打印");
                        return;
                }
                Logs.WriteLine(Logs.LogType.info, "打印完成:{0} {1} {2}字节", mode, Local.Print_Name, data.Length);
            }
            catch (Exception ex)
            {
                Logs.WriteLine(Logs.LogType.error, "打印失败:{0} {1} {2}", mode, Local.Print_Name, ex.Message);
            }
        }
    }
}
