/*
 * Watches the cash register for the sale amount and publishes each new value to Local.Amount and
 * the AmountChanged event. StartService stops any current worker, then, if Auto_Get_Money is on,
 * starts one background thread. ReadWindow polls a window's text every PollInterval ms.
 * ReadSerialPort reads customer-display data from a serial port and, in virtual-port mode, also
 * forwards it unchanged to the Out port. Workers share the static running flag.
 */
using System;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading;
using evrirex.Settings;
using HandleInformation;

namespace evrirex.MoneyRec
{
    /// <summary>
    /// 金额识别服务：按保存的方式从收银系统读取金额，放入 Local.Amount
    /// </summary>
    public class Service
    {
        //读到新金额时（悬浮窗、收银窗口、四合一设备显示）
        public static event Action<string> AmountChanged;

        //窗口读取的间隔（毫秒）
        public static int PollInterval = 500;
        //客显串口常用波特率
        private const int LedBaudRate = 2400;

        private static Thread worker;
        private static volatile bool running;

        //停止正在运行的识别，再按保存的设置启动；可重复调用
        public static void StartService()
        {
            // Stopping first means a repeated call replaces the worker rather than adding a second
            // one.
            Stop();
            if (!Local.Auto_Get_Money)
                return;
            MoneyRecMode mode = Local.MoneyRecMode;
            running = true;
            switch (mode)
            {
                case MoneyRecMode.WindowForm:
                case MoneyRecMode.TextSearch:
                    worker = new Thread(ReadWindow);
                    break;
                case MoneyRecMode.SerialportMonitor:
                case MoneyRecMode.VirtualSerialPort:
                    worker = new Thread(() => ReadSerialPort(mode));
                    break;
                // An unrecognised mode leaves no worker and running false.
                default:
                    running = false;
                    return;
            }
            worker.IsBackground = true;
            worker.Start();
            Logs.WriteLine(Logs.LogType.info, "金额识别已启动:{0}", mode);
        }

        public static void Stop()
        {
            running = false;
            worker?.Join(2000);
            worker = null;
        }

        private static void SetAmount(string amount)
        {
            // Repeated values are ignored, so the event fires only on a change. It is raised on
            // the worker thread, so handlers that touch the UI must marshal.
            if (amount == Local.Amount)
                return;
            Local.Amount = amount;
            Logs.WriteLine(Logs.LogType.info, "识别到金额:{0}", amount);
            AmountChanged?.Invoke(amount);
        }

        //窗口读取、金额搜索：按保存的层级索引找到窗口，读它的金额
        private static void ReadWindow()
        {
            using (Information info = new Information())
            {
                // In window modes, Get_Money_Info holds the saved window location; in
                // serial-monitor mode, it holds the port name used below.
                info.SetValue(IntPtr.Zero, Local.Get_Money_Info);
                while (running)
                {
                    string text;
                    // A failed read keeps the previous amount.
                    if (info.GetHandleText(out text, true))
                        SetAmount(text);
                    Thread.Sleep(PollInterval);
                }
            }
        }

        //从一段客显内容里取金额（正则的 amount 组）
        private static string MatchAmount(string text)
        {
            // The pattern must define a named group "amount", and null text is matched as empty.
            // For example, (?<amount>\d+\.\d\d) on "TOTAL 12.50" returns "12.50"; an empty group
            // returns null.
            Match m = Regex.Match(text ?? "", Local.SerailMoitorSRegex);
            return m.Success && m.Groups["amount"].Success && m.Groups["amount"].Value.Length > 0 ? m.Groups["amount"].Value : null;
        }

        //客显读取：读串口；虚拟串口：读 In 口，原样转发到 Out 口，同时取金额。一段数据停顿 LedSerialPortTimeOut 毫秒算结束
        private static void ReadSerialPort(MoneyRecMode mode)
        {
            bool virtualPort = mode == MoneyRecMode.VirtualSerialPort;
            SerialPort input = null, output = null;
            try
            {
                int baudRate = virtualPort ? Local.VirtualSerialPort_Out_BaudRate : LedBaudRate;
                // The read timeout also serves as the gap that ends a message, and Math.Max keeps
                // it at least 1 ms. In serial-monitor mode, the port runs at 2400 baud.
                input = new SerialPort(virtualPort ? Local.VirtualSerialPort_In : Local.Get_Money_Info, baudRate) { ReadTimeout = Math.Max(1, Local.LedSerialPortTimeOut) };
                input.Open();
                if (virtualPort)
                {
                    output = new SerialPort(Local.VirtualSerialPort_Out, Local.VirtualSerialPort_Out_BaudRate);
                    output.Open();
                }
                byte[] chunk = new byte[1024];
                System.Text.StringBuilder message = new System.Text.StringBuilder();
                while (running)
                {
                    int n = 0;
                    try { n = input.Read(chunk, 0, chunk.Length); }
                    catch (TimeoutException) { }
                    if (n > 0)
                    {
                        // Bytes are forwarded before decoding, so the Out port receives exactly
                        // what came in.
                        output?.Write(chunk, 0, n);
                        message.Append(Print.Service.PrinterEncoding.GetString(chunk, 0, n));
                    }
                    else if (message.Length > 0)
                    {
                        string amount = MatchAmount(message.ToString());
                        message.Clear();
                        if (amount != null)
                            SetAmount(amount);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure opening or reading ends this worker; nothing restarts it until
                // StartService runs again.
                Logs.WriteLine(Logs.LogType.error, "金额识别串口失败:{0}", ex.Message);
            }
            finally
            {
                input?.Close();
                output?.Close();
            }
        }
    }
}
