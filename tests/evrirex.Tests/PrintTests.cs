/*
 * Provides two test devices and the print tests. PtyPair links two pseudo-terminals with socat,
 * giving the program /dev/ttyS<n> and the test a /tmp endpoint. NetPrinter accepts loopback TCP
 * connections, stores each connection's bytes as one job, and switches the print settings to
 * network mode aimed at itself on construction. The tests send a test page through every print
 * mode, print receipts after a payment and a refund, forward serial print data split at an end
 * pattern, and check that the off mode prints nothing and that an unreachable printer is logged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using evrirex.FormUI;
using evrirex.Print;
using evrirex.Settings;
using Xunit;
using static evrirex.Tests.TestEnv;

namespace evrirex.Tests
{
    // 一对 socat 虚拟串口：/dev/ttyS<n> 给程序，另一端给测试
    public sealed class PtyPair : IDisposable
    {
        private readonly Process socat;
        public readonly string Port, Other;

        public PtyPair(int n)
        {
            Port = "/dev/ttyS" + n;
            Other = "/tmp/evrirex-pty" + n;
            // Stale links are removed so the wait below succeeds only once this socat has created
            // both.
            File.Delete(Port);
            File.Delete(Other);
            socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={1}", Port, Other)) { UseShellExecute = false });
            // Fails the test if socat has not created both links in time.
            Assert.True(WaitFor(() => File.Exists(Port) && File.Exists(Other)));
        }

        public FileStream OpenOther()
        {
            return new FileStream(Other, FileMode.Open, FileAccess.ReadWrite);
        }

        public void Dispose()
        {
            // The process is waited for before the links are deleted, so it cannot still hold
            // them.
            socat.Kill();
            socat.WaitForExit();
            File.Delete(Port);
            File.Delete(Other);
        }
    }

    // 网络打印机：收下每个连接的全部字节
    public sealed class NetPrinter : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system choose a free port, and the Port property reads back
        /// the one actually bound.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<byte[]> Jobs = new List<byte[]>();
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public NetPrinter()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    // Loops until Dispose stops the listener. AcceptTcpClient then throws, the
                    // empty catch swallows it, and the thread ends.
                    while (true)
                        using (TcpClient c = listener.AcceptTcpClient())
                        using (MemoryStream ms = new MemoryStream())
                        {
                            // Copies until the client closes its side, so one connection becomes
                            // exactly one job.
                            c.GetStream().CopyTo(ms);
                            lock (Jobs) Jobs.Add(ms.ToArray());
                        }
                }
                catch { }
            }) { IsBackground = true }.Start();
            Local.Print_Mode = PrintMode.Network;
            Local.Print_Name = "127.0.0.1";
            Local.Print_Port = Port;
        }

        /// <summary>
        /// Locked because the accept thread may be adding a job at the same moment.
        /// </summary>
        public string Text(int i) { lock (Jobs) return Service.PrinterEncoding.GetString(Jobs[i]); }
        public int Count { get { lock (Jobs) return Jobs.Count; } }
        public void Dispose() { listener.Stop(); }
    }

    [Collection("UI")]
    public class PrintTests
    {
        //与 ucCashier 的打印测试页同样写法
        private const string TestPage = "\\x1b\\x40\\x1c\\x26\r\n\\x1b\\x61\\x01打印测试页\r\n\\x0d\\x0a\r\n\\x1B\\x69";

        public PrintTests()
        {
            Init();
        }

        [Fact]
        public void TestPage_ReachesEachMode()
        {
            using (NetPrinter net = new NetPrinter())
            {
                Service.StartService(TestPage);
                Assert.True(WaitFor(() => net.Count == 1));
                Assert.Equal(new byte[] { 0x1b, 0x40, 0x1c, 0x26 }, net.Jobs[0].Take(4).ToArray());
            }

            using (PtyPair pty = new PtyPair(41))
            using (FileStream other = pty.OpenOther())
            {
                Local.Print_Mode = PrintMode.SerialPort;
                Local.Print_Name = pty.Port;
                Service.StartService(TestPage);
                byte[] got = new byte[4];
                // Blocks until data arrives on the test side of the serial pair.
                Assert.Equal(4, other.Read(got, 0, 4));
                Assert.Equal(new byte[] { 0x1b, 0x40, 0x1c, 0x26 }, got);
            }

            // LPT mode writes to whatever path Print_Name holds, here a temporary file.
            string lpt = Path.GetTempFileName();
            Local.Print_Mode = PrintMode.LPT;
            Local.Print_Name = lpt;
            Service.StartService(TestPage);
            Assert.Contains("打印测试页", Service.PrinterEncoding.GetString(File.ReadAllBytes(lpt)));

            // 驱动打印：cups 队列 receipt（.ci/run 建立，后端写入 /var/lib/evrirex-printer/receipt.prn）
            Assert.Contains("receipt", new Window().GetPrintName());
            FileInfo prn = new FileInfo("/var/lib/evrirex-printer/receipt.prn");
            // The size before printing, so only output added by this job is considered.
            long before = prn.Exists ? prn.Length : 0;
            Local.Print_Mode = PrintMode.Driver;
            Local.Print_Name = "receipt";
            Service.StartService(TestPage);
            // The job counts as finished once the file has grown and ends with the PostScript end
            // marker. The wait allows up to 15 s.
            Assert.True(WaitFor(() => { prn.Refresh(); return prn.Exists && prn.Length > before && File.ReadAllText(prn.FullName).TrimEnd().EndsWith("%%EOF"); }, 15000));
            Local.Print_Mode = PrintMode.None;
            // 打出的文字里没有 ESC/POS 命令的参数
            string ps = Path.GetTempFileName();
            // Only the new bytes are converted to PDF and then to text.
            File.WriteAllBytes(ps, File.ReadAllBytes(prn.FullName).Skip((int)before).ToArray());
            Process.Start("ps2pdf", ps + " " + ps + ".pdf").WaitForExit();
            Process text = Process.Start(new ProcessStartInfo("pdftotext", ps + ".pdf -") { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Equal("打印测试页", text.StandardOutput.ReadToEnd().Trim());
        }

        [Fact]
        public void Receipts_PayAndRefundPrintTheirCopies()
        {
            PayTests.StartServer();
            Local.Print_Pay_Certificate_Enabled = true;
            Local.Print_Pay_Certificate_Copies = 2;
            // The templates use {money} and {trace_no} placeholders, which the checks below expect
            // to be filled.
            Local.Print_Mould_Pay_WX = "\\x1b\\x40微信收款 {money} 元\r\n订单号 {trace_no}\r\n";
            Local.Print_Refund_Certificate_Enabled = true;
            Local.Print_Refund_Certificate_Copies = 1;
            Local.Print_Mould_Refund_WX = "微信退款 {money} 元 订单号 {trace_no}\r\n";
            using (NetPrinter net = new NetPrinter())
            {
                string trace;
                using (FormCashier form = new FormCashier())
                {
                    form.Show();
                    form.Controls["tb_money"].Text = "12.50";
                    form.Controls["tb_code"].Text = PayTests.WeChatCode;
                    ((Button)form.Controls["btn_pay"]).PerformClick();
                    // Two pay copies mean two network jobs: the first is checked for the amount
                    // and the second for the order id.
                    Assert.True(WaitFor(() => net.Count == 2));
                    trace = PayTests.Server.Data.orders.Last().orderId;
                }
                Assert.Contains("微信收款 12.50 元", net.Text(0));
                Assert.Contains(trace, net.Text(1));

                using (FormRefund form = new FormRefund())
                {
                    form.Show();
                    form.Controls["tb_order"].Text = trace;
                    form.Controls["tb_money"].Text = "2";
                    ((Button)form.Controls["btn_refund"]).PerformClick();
                    // One refund copy makes the third job.
                    Assert.True(WaitFor(() => net.Count == 3));
                }
                // The refund amount typed as "2" must print as 2.00.
                Assert.Contains("微信退款 2.00 元 订单号 " + trace, net.Text(2));
            }
            Local.Print_Pay_Certificate_Enabled = Local.Print_Refund_Certificate_Enabled = false;
            Local.Print_Mode = PrintMode.None;
        }

        [Fact]
        public void Forwarding_ReceiptByReceiptThenReleasesPort()
        {
            using (PtyPair pty = new PtyPair(42))
            using (NetPrinter net = new NetPrinter())
            {
                Local.Serialport_Transfer_Read_Port = pty.Port;
                Local.Invoice_end_regex = "谢谢惠顾";
                SerialPortTransferData transfer = new SerialPortTransferData();
                transfer.Start();
                //第一张带 GBK 解不出的图片字节
                byte[] first = Service.PrinterEncoding.GetBytes("第一张 ").Concat(new byte[] { 0x81, 0x7F }).Concat(Service.PrinterEncoding.GetBytes(" 12.50 谢谢惠顾")).ToArray();
                using (FileStream pos = pty.OpenOther())
                {
                    // Three receipts arrive in one write. The forwarder must cut them into three
                    // jobs at each end-pattern match.
                    byte[] three = first.Concat(Service.PrinterEncoding.GetBytes("第二张 3.00 谢谢惠顾第三张 1.00 谢谢惠顾")).ToArray();
                    pos.Write(three, 0, three.Length);
                    pos.Flush();
                    Assert.True(WaitFor(() => net.Count == 3));
                }
                // The first job must equal the sent bytes exactly, including the bytes the printer
                // encoding cannot decode.
                Assert.Equal(first, net.Jobs[0]);
                Assert.Equal("第二张 3.00 谢谢惠顾", net.Text(1));
                Assert.Equal("第三张 1.00 谢谢惠顾", net.Text(2));
                transfer.Stop();
                // After Stop, the test opens the same port itself. Open throws if opening fails,
                // which would fail the test.
                using (var sp = new System.IO.Ports.SerialPort(pty.Port))
                    sp.Open();
            }
            Local.Invoice_end_regex = "";
            Local.Print_Mode = PrintMode.None;
        }

        [Fact]
        public void ModeOffPrintsNothingAndUnreachablePrinterIsLogged()
        {
            using (NetPrinter net = new NetPrinter())
            {
                Local.Print_Mode = PrintMode.None;
                Service.StartService(TestPage);
                // A fixed pause, since there is no event to wait for when nothing is sent.
                Thread.Sleep(200);
                Assert.Equal(0, net.Count);
            }
            Local.Print_Mode = PrintMode.Network;
            // A free port with nothing listening makes the network print fail.
            Local.Print_Port = FreePort();
            Service.StartService(TestPage);
            // The log file is named by today's date in yyyy-MM-dd form.
            string log = File.ReadAllText(Path.Combine(Logs.LogFolder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"));
            Assert.Contains("打印失败:Network 127.0.0.1", log);
            Local.Print_Mode = PrintMode.None;
        }
    }
}
