/*
 * Runs the transaction details, shift close and log upload screens against the in-process server
 * started by PayTests.StartServer. Each test writes its own random device id so that its counts
 * are not mixed with payments made by other tests. Dispose restores the "POS01" device and turns
 * printing off. The details and shift tests print to a NetPrinter and check the captured text; the
 * paging test uses a standalone DataGridViewEx.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using evrirex.FormUI;
using evrirex.PayCore;
using evrirex.Print;
using evrirex.Settings;
using evrirex.UControls;
using Xunit;
using static evrirex.Tests.TestEnv;

namespace evrirex.Tests
{
    // 明细、班结、日志上传：对本进程内的服务器替代品；每个测试用自己的设备号
    [Collection("UI")]
    public class DetailsShiftTests : IDisposable
    {
        public DetailsShiftTests()
        {
            PayTests.StartServer();
        }

        public void Dispose()
        {
            Gvar.WriteProfileString("device", "POS01");
            Local.Print_Mode = PrintMode.None;
        }

        /// <summary>
        /// Makes one micropay with a fresh trace (a GUID without hyphens) and fails the test on any
        /// status other than SUCCESS. It returns the trace so callers can refund that payment.
        /// </summary>
        private static string PayOn(string device, string code, string money)
        {
            string trace = Guid.NewGuid().ToString("N");
            object result;
            Assert.Equal(PayStatus.SUCCESS, Pay.Micropay(device, code, trace, money, "", "", "0", "", out result));
            return trace;
        }

        [Fact]
        public void Details_PagesFiltersAndPrints()
        {
            // "D" plus 8 hex characters keeps this test's transactions apart from other devices in
            // the same server.
            string device = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Gvar.WriteProfileString("device", device);
            string refunded = null;
            // Amounts run from 1.00 to 20.00, so refunded ends up as the trace of the 20.00
            // payment, which is partly refunded below.
            for (int i = 1; i <= 20; i++)
                refunded = PayOn(device, PayTests.WeChatCode, i + ".00");
            object result;
            Pay.Refund(device, refunded, "1.00", refunded, "", out result);
            Local.Print_recordDetail_Enabled = true;
            using (FormDetails form = new FormDetails())
            {
                form.Show();
                Label page = (Label)form.Controls["lb_page"];
                // With 20 records at 10 per page there are 2 pages, and Right on the grid moves to
                // page 2.
                Assert.True(WaitFor(() => page.Text.Contains("第 1/2，10/页")));
                DataGridViewEx grid = (DataGridViewEx)form.Controls["grid"];
                Assert.Equal(10, grid.Rows.Count);
                Call(grid, "OnKeyUp", new KeyEventArgs(Keys.Right));
                Assert.Contains("第 2/2，10/页", page.Text);
                Assert.Equal(10, grid.Rows.Count);
                // Setting DataTable to null must leave the shown page's 10 rows in place.
                grid.DataTable = null;
                Assert.Equal(10, grid.Rows.Count);

                ((ComboBox)form.Controls["cb_status"]).SelectedIndex = 4;
                // With status index 4 selected, searching leaves exactly one transaction, and its
                // printed details contain 20.00.
                form.Search();
                Assert.True(WaitFor(() => page.Text.StartsWith("共 1 笔")));

                using (NetPrinter net = new NetPrinter())
                {
                    ((Button)form.Controls["btn_print"]).PerformClick();
                    Assert.True(WaitFor(() => net.Count == 1));
                    Assert.Contains("交易明细", net.Text(0));
                    Assert.Contains("20.00", net.Text(0));
                }
            }
            Local.Print_recordDetail_Enabled = false;
        }

        [Fact]
        public void Shift_TotalsPerChannelThenNothingNew()
        {
            // "S" plus 8 hex characters keeps this shift's totals separate from other tests.
            string device = "S" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Gvar.WriteProfileString("device", device);
            // WeChat pays 1.00 and 2.00 and the other code pays 3.00 (counted as Alipay); then
            // 0.50 is refunded, so net income is 3.00 + 3.00 − 0.50 = 5.50.
            PayOn(device, PayTests.WeChatCode, "1.00");
            string wx = PayOn(device, PayTests.WeChatCode, "2.00");
            PayOn(device, "284567890123456789", "3.00");
            object result;
            Pay.Refund(device, wx, "0.50", wx, "", out result);
            Local.Print_record_Enabled = true;
            // The template's placeholders are filled when the shift record is printed, giving "微信
            // 2 笔 3.00" and "实收 5.50".
            Local.Print_Mould_Rocord = "班结 {duty_id}\r\n微信 {weixin_count} 笔 {weixin_money}\r\n实收 {net_money}\r\n";
            using (FormShift form = new FormShift())
            {
                form.Show();
                TextBox summary = (TextBox)form.Controls["tb_summary"];
                Assert.True(WaitFor(() => summary.Text == "还没有班结记录"));
                // 时段为 [开始, 结束)，按秒计：与班结同一秒的订单进下一班
                WaitFor(() => false, 1100);
                form.CloseShift();
                Assert.True(WaitFor(() => summary.Text.StartsWith("班结单号")));
                Assert.Contains("微信: 2 笔 3.00 元", summary.Text);
                Assert.Contains("支付宝: 1 笔 3.00 元", summary.Text);
                Assert.Contains("退款: 1 笔 0.50 元", summary.Text);
                Assert.Contains("实收: 5.50 元", summary.Text);
                using (NetPrinter net = new NetPrinter())
                {
                    ((Button)form.Controls["btn_print"]).PerformClick();
                    Assert.True(WaitFor(() => net.Count == 1));
                    Assert.Contains("微信 2 笔 3.00", net.Text(0));
                    Assert.Contains("实收 5.50", net.Text(0));
                }
                // A second close one second later covers no new orders, so the summary shows 0
                // transactions totalling 0.00.
                WaitFor(() => false, 1100);
                form.CloseShift();
                Assert.True(WaitFor(() => summary.Text.Contains("合计: 0 笔 0.00 元")));
            }
            Local.Print_record_Enabled = false;
        }

        [Fact]
        public void LogUpload_ServerKeepsFileAndDownServerShowsError()
        {
            Logs.WriteLine(Logs.LogType.info, "log upload test");
            // The server stores uploads under temp/logs/Logs/<Machine>/<date>.log. The file is
            // deleted first so that its contents can only come from this upload.
            string folder = Path.Combine(Path.GetTempPath(), "logs", "Logs", Gvar.Machine);
            string stored = Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            File.Delete(stored);
            //悬浮窗隐藏启动（从未显示）时从托盘上传
            using (FormPos pos = new FormPos())
            {
                pos.UploadLog();
                Assert.True(WaitFor(() => LastTip() == "日志上传成功"));
                Assert.Contains("log upload test", File.ReadAllText(stored));

                string host = Center.Query_Host;
                // Pointing Query_Host at a free port with nothing listening makes the upload fail
                // with an error tip; the host is restored afterwards.
                Center.Query_Host = "http://127.0.0.1:" + FreePort();
                pos.UploadLog();
                Assert.True(WaitFor(() => (LastTip() ?? "").StartsWith("日志上传失败:")));
                Center.Query_Host = host;
            }
        }

        [Fact]
        public void Rules_PagingExactMultipleAndLastPage()
        {
            // Each case is {rows, pages, rows on last page}: 20 gives 2 pages with 10 on the last,
            // 21 gives 3 with 1, and 5 gives 1 with 5.
            foreach (var c in new[] { new[] { 20, 2, 10 }, new[] { 21, 3, 1 }, new[] { 5, 1, 5 } })
            {
                DataTable t = new DataTable();
                t.Columns.Add("n", typeof(int));
                for (int i = 0; i < c[0]; i++)
                    t.Rows.Add(i);
                using (Form f = new Form())
                {
                    DataGridViewEx grid = new DataGridViewEx { EnableFilterData = true, PageSize = 10, AllowUserToAddRows = false };
                    string info = null;
                    grid.PageChangeEvent += s => info = s;
                    f.Controls.Add(grid);
                    f.Show();
                    grid.DataTable = t;
                    Assert.Equal("1/" + c[1] + "，10/页", info);
                    // The first cell being 0 shows that page 1 starts at the first row.
                    Assert.Equal(0, grid.Rows[0].Cells[0].Value);
                    for (int p = 1; p < c[1]; p++)
                        grid.FilterPage_next();
                    Assert.Equal(c[1] + "/" + c[1] + "，10/页", info);
                    Assert.Equal(c[2], grid.Rows.Count);
                    // Moving next on the last page keeps the info at the last page.
                    grid.FilterPage_next();
                    Assert.Equal(c[1] + "/" + c[1] + "，10/页", info);
                }
            }
        }
    }
}
