/*
 * Captures what the POS prints to a virtual serial port and forwards each receipt to the
 * configured printer. Start opens the read port from Local settings and runs Read on a background
 * thread. Read appends incoming bytes to the shared buffer and calls Forward, which cuts a receipt
 * off the front and passes it to Service.Print. A receipt ends at each match of the end regex, and
 * any leftover bytes are sent after ReceiptGap ms without new data. Stop clears running, waits up
 * to a second for the thread and closes the port.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading;
using evrirex.Settings;

namespace evrirex.Print
{
    /// <summary>
    /// 串口转发打印：收银系统打印到虚拟串口，读取后逐张小票转发到设置的打印机
    /// </summary>
    public class SerialPortTransferData
    {
        //没有小票结束正则时，停顿这么久（毫秒）算一张小票结束
        public static int ReceiptGap = 500;

        private SerialPort port;
        private Thread thread;
        private volatile bool running;
        private readonly List<byte> buffer = new List<byte>();

        public void Start()
        {
            try
            {
                port = new SerialPort(Local.Serialport_Transfer_Read_Port, Local.Serialport_Transfer_Read_BaudRate);
                port.DtrEnable = Local.Serialport_Transfer_DtrRts;
                port.RtsEnable = Local.Serialport_Transfer_DtrRts;
                // The short read timeout lets Read wake up regularly to check running and the
                // silence gap.
                port.ReadTimeout = 100;
                port.Open();
            }
            catch (Exception ex)
            {
                Logs.WriteLine(Logs.LogType.error, "打开转发串口失败:{0} {1}", Local.Serialport_Transfer_Read_Port, ex.Message);
                // With port null and no thread started, a later Stop only logs.
                port = null;
                return;
            }
            running = true;
            thread = new Thread(Read) { IsBackground = true };
            thread.Start();
            Logs.WriteLine(Logs.LogType.info, "串口转发打印已启动:{0}", Local.Serialport_Transfer_Read_Port);
        }

        public void Stop()
        {
            running = false;
            thread?.Join(1000);
            try { port?.Close(); } catch { }
            port = null;
            Logs.WriteLine(Logs.LogType.info, "串口转发打印已停止");
        }

        private void Read()
        {
            byte[] chunk = new byte[4096];
            DateTime lastData = DateTime.Now;
            string endRegex = Local.Invoice_end_regex;
            while (running)
            {
                int n = 0;
                try { n = port.Read(chunk, 0, chunk.Length); }
                catch (TimeoutException) { }
                catch (Exception ex)
                {
                    // Stop closes the port while Read is blocked in it. running is already false
                    // by then, so the resulting error is not logged.
                    if (running)
                        Logs.WriteLine(Logs.LogType.error, "读取转发串口失败:{0}", ex.Message);
                    break;
                }
                if (n > 0)
                {
                    for (int i = 0; i < n; i++)
                        buffer.Add(chunk[i]);
                    lastData = DateTime.Now;
                    if (!string.IsNullOrEmpty(endRegex))
                    {
                        //每张完整的小票单独转发；正则之后的内容属于下一张小票
                        Match m;
                        // The whole buffer is decoded again on every pass. A match ending at
                        // position 0 would forward nothing, so the loop requires the match end to
                        // be above zero.
                        while ((m = Regex.Match(Service.PrinterEncoding.GetString(buffer.ToArray()), endRegex)).Success && m.Index + m.Length > 0)
                        {
                            //匹配结束处的字节位置：逐字节解码到那个字符为止（无法解码的字节重新编码后长度不同）
                            byte[] bytes = buffer.ToArray();
                            System.Text.Decoder decoder = Service.PrinterEncoding.GetDecoder();
                            int end = 0;
                            // Feeds one byte at a time to a stateful decoder until the decoded
                            // char count reaches the match end. end becomes the receipt's byte
                            // length. E.g. "AB" followed by a two-byte character, with the match
                            // ending after it, counts 1, 2, 2, 3 chars, so end is 4.
                            for (int chars = 0; chars < m.Index + m.Length && end < bytes.Length; end++)
                                chars += decoder.GetChars(bytes, end, 1, new char[2], 0);
                            Forward(end);
                        }
                    }
                }
                else if (buffer.Count > 0 && (DateTime.Now - lastData).TotalMilliseconds >= ReceiptGap)
                    Forward(buffer.Count);
            }
        }

        private void Forward(int count)
        {
            byte[] receipt = buffer.GetRange(0, count).ToArray();
            buffer.RemoveRange(0, count);
            Service.Print(receipt);
        }
    }
}
