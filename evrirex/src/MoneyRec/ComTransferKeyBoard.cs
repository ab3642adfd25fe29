/*
 * Reads a serial barcode scanner on a background thread and replays each received byte as a typed
 * character through InputSimulator. Start opens the port at 9600 baud, preferring
 * Local.ScanCode_COM_Port over the constructor's port, and starts the reader only if the port
 * opened. Stop clears the running flag, waits up to one second for the thread, then closes the
 * port.
 */
using System;
using System.IO.Ports;
using System.Threading;
using evrirex.Settings;
using Utilities;

namespace evrirex.MoneyRec
{
    /// <summary>
    /// 串口扫码枪转键盘：读取串口上的扫码内容，模拟成键盘输入
    /// </summary>
    public class ComTransferKeyBoard
    {
        private string portName;
        private SerialPort port;
        private Thread thread;
        private volatile bool running;

        public ComTransferKeyBoard(string port)
        {
            portName = port;
        }

        public void Start()
        {
            //每次启动使用保存的端口
            if (!string.IsNullOrWhiteSpace(Local.ScanCode_COM_Port))
                portName = Local.ScanCode_COM_Port;
            try
            {
                // The 100 ms read timeout lets the loop recheck running regularly.
                port = new SerialPort(portName, 9600) { ReadTimeout = 100 };
                port.Open();
            }
            catch (Exception ex)
            {
                Logs.WriteLine(Logs.LogType.error, "打开扫码串口失败:{0} {1}", portName, ex.Message);
                port = null;
                return;
            }
            running = true;
            thread = new Thread(Read) { IsBackground = true };
            thread.Start();
            Logs.WriteLine(Logs.LogType.info, "串口扫码已启动:{0}", portName);
        }

        public void Stop()
        {
            running = false;
            // Join may time out. Closing the port then makes a pending Read throw, which ends the
            // loop without logging because running is already false.
            thread?.Join(1000);
            try { port?.Close(); } catch { }
            port = null;
        }

        private void Read()
        {
            byte[] chunk = new byte[256];
            byte last = 0;
            while (running)
            {
                int n = 0;
                // A timeout leaves n at 0 and the loop simply reads again.
                try { n = port.Read(chunk, 0, chunk.Length); }
                catch (TimeoutException) { }
                catch (Exception ex)
                {
                    if (running)
                        Logs.WriteLine(Logs.LogType.error, "读取扫码串口失败:{0}", ex.Message);
                    break;
                }
                for (int i = 0; i < n; i++)
                {
                    //回车换行只算一次回车
                    if (!(chunk[i] == '\n' && last == '\r'))
                        InputSimulator.TypeChar((char)chunk[i]);
                    last = chunk[i];
                    // Every byte, including a skipped LF, is followed by a pause of
                    // Local.KeySplitTime_COM ms.
                    Thread.Sleep(Local.KeySplitTime_COM);
                }
            }
        }
    }
}
