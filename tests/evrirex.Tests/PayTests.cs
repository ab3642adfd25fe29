/*
 * Drives payment, query, refund and activation against a payment server running in this process.
 * StartServer, called by this constructor and by other test classes, creates the server once per
 * process on a free port with a temporary data file. On every call it rewrites the profile entries
 * and the Center host fields to point at that server. Tests either work the forms' controls and
 * buttons or call Pay directly, then check the returned PayStatus, the result dictionary or
 * Server.Data.orders. Answering provides a throwaway server with one fixed reply for the
 * network-error, unknown-status and non-JSON branches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using evrirex.FormUI;
using evrirex.PayCore;
using evrirex.Settings;
using Xunit;
using static evrirex.Tests.TestEnv;

namespace evrirex.Tests
{
    // 支付、查询、退款、激活：对本机的服务器替代品
    [Collection("UI")]
    public class PayTests
    {
        /// <summary>
        /// Other tests reuse this code as a code the server accepts. Payments made with it are
        /// recorded with order_type "weixin".
        /// </summary>
        public const string WeChatCode = "134567890123456789";

        public PayTests()
        {
            StartServer();
        }

        private static string NewTrace()
        {
            // A 17-digit millisecond timestamp followed by the first 4 hex characters of a new
            // Guid, 21 characters in all, so two traces made in the same millisecond still differ.
            return DateTime.Now.ToString("yyyyMMddHHmmssfff") + Guid.NewGuid().ToString("N").Substring(0, 4);
        }

        private static Dictionary<string, object> Dic(object result)
        {
            // Throws InvalidCastException if the result is not a string-to-object dictionary.
            return (Dictionary<string, object>)result;
        }

        [Fact]
        public void Activation_RefusalShowsAndNothingStored()
        {
            using (FormLogin login = new FormLogin())
            {
                login.Show();
                Label status = F<Label>(login, "lb_status");
                // Authorisation is already refused when the login form opens. An invalid
                // activation code is then refused as well.
                Assert.True(WaitFor(() => status.Text.StartsWith("授权失败")));
                F<TextBox>(login, "tb_code").Text = "ABCD-1234";
                ((Button)login.Controls["btn_active"]).PerformClick();
                Assert.True(WaitFor(() => status.Text.Contains("激活码无效")));
            }
            // The refused activation must leave the stored activation code empty.
            Assert.Equal("", Gvar.GetProfileString("active_code"));
        }

        [Fact]
        public void Pay_CashierWindowPaysAndServerKeepsOrder()
        {
            // The name contains & and + to check that the order detail keeps such characters
            // intact.
            Local.Goods = new[] { new Model.Goods { goods_code = "6901754141008", goods_name = "水&茶+1", goods_price = "2.00", count = 1 } };
            using (FormCashier form = new FormCashier())
            {
                form.Show();
                var item = (UControls.Goods_Item)form.Controls["panel_goods"].Controls[0];
                // Calls the protected OnClick through reflection so the item is selected the same
                // way a mouse click would select it.
                item.label_name.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(item.label_name, new object[] { EventArgs.Empty });
                Assert.True(item.IsSelected);
                Button pay = (Button)form.Controls["btn_pay"];
                Label status = (Label)form.Controls["lb_status"];
                form.Controls["tb_money"].Text = "";
                // An empty amount is refused on the spot, so the status is checked without
                // waiting.
                pay.PerformClick();
                Assert.Equal("请输入收款金额", status.Text);

                form.Controls["tb_money"].Text = "12.50";
                // The server rejects this short code, and its message must appear in the status
                // text.
                form.Controls["tb_code"].Text = "123456";
                pay.PerformClick();
                Assert.True(WaitFor(() => status.Text.StartsWith("支付失败")));
                Assert.Contains("付款码无效", status.Text);

                form.Controls["tb_code"].Text = WeChatCode;
                pay.PerformClick();
                Assert.True(WaitFor(() => status.Text.StartsWith("支付成功")));
            }
            var order = Server.Data.orders.Last();
            Assert.Equal(12.50m, order.money);
            Assert.Equal("weixin", order.order_type);
            Assert.Equal(1, order.status);
            Assert.Contains("6901754141008", order.detail);
            Assert.Contains("\"水&茶+1\"", order.detail);
            Local.Goods = null;
        }

        [Fact]
        public void Pay_OverLimitWaitsThenQueriesToSuccess()
        {
            // Shortens the polling interval so the follow-up queries finish quickly.
            FormCashier.QueryInterval = 50;
            using (FormCashier form = new FormCashier())
            {
                form.Show();
                Label status = (Label)form.Controls["lb_status"];
                // An amount of 1500 is not settled by the first answer. The form keeps querying,
                // and the server reports success on the second query, as query_count shows.
                form.Controls["tb_money"].Text = "1500";
                form.Controls["tb_code"].Text = "284567890123456789";
                ((Button)form.Controls["btn_pay"]).PerformClick();
                Assert.True(WaitFor(() => status.Text.StartsWith("支付成功")));
            }
            var order = Server.Data.orders.Last();
            Assert.Equal("alipay", order.order_type);
            Assert.Equal(2, order.query_count);
        }

        [Fact]
        public void Refund_PartThenTooMuchThenPassword()
        {
            string trace = NewTrace();
            object result;
            // Trace: 20.00 is paid, 8.00 refunded leaves 12.00, so a refund of 12.01 must fail.
            // The later 1.00 refund through the form brings the total refunded to 9.00.
            Assert.Equal(PayStatus.SUCCESS, Pay.Micropay("POS01", WeChatCode, trace, "20.00", "", "", "0", "", out result));

            Assert.Equal(PayStatus.SUCCESS, Pay.Refund("POS01", trace, "8.00", trace, "", out result));
            Assert.Equal("8.00", Dic(result)["money"].ToString());
            Assert.Equal(PayStatus.FAIL, Pay.Refund("POS01", trace, "12.01", trace, "", out result));
            Assert.Contains("退款金额超出可退金额", FormCashier.ResultMessage(result));

            using (FormRefund form = FormRefund.ShowSingle())
            {
                //开启退款密码前已打开的窗口，再显示时要密码
                Local.Refund_Password = "123";
                Local.Refund_Password_Enabled = true;
                // ShowSingle on the form that is already open must apply the new password setting,
                // making the password box visible.
                FormRefund.ShowSingle();
                Assert.True(form.Controls["tb_password"].Visible);
                form.Controls["tb_order"].Text = trace;
                form.Controls["tb_money"].Text = "1.00";
                form.Controls["tb_password"].Text = "999";
                ((Button)form.Controls["btn_refund"]).PerformClick();
                Label status = (Label)form.Controls["lb_status"];
                // A wrong password is refused locally and at once, before any server call.
                Assert.Equal("退款密码错误", status.Text);
                form.Controls["tb_password"].Text = "123";
                ((Button)form.Controls["btn_refund"]).PerformClick();
                Assert.True(WaitFor(() => status.Text.StartsWith("退款成功")));
            }
            Local.Refund_Password_Enabled = false;
            Assert.Equal(9.00m, Server.Data.orders.Single(o => o.orderId == trace).refund_money);
        }

        [Fact]
        public void Pay_MoneyProtectChargesReadAmount()
        {
            Local.Amount = "12.50";
            Local.Pay_Money_Protect = true;
            Local.Auto_Get_Money = true;
            // With both switches on, the amount box is read-only and holds the recognised amount.
            using (FormCashier form = FormCashier.ShowSingle())
            {
                Assert.True(((TextBox)form.Controls["tb_money"]).ReadOnly);
                Assert.Equal("12.50", form.Controls["tb_money"].Text);
            }
            //关掉自动获取金额后上次识别到的金额不再保护
            Local.Auto_Get_Money = false;
            using (FormCashier form = FormCashier.ShowSingle())
                Assert.False(((TextBox)form.Controls["tb_money"]).ReadOnly);
            // With protection off, the box stays editable whatever Auto_Get_Money is.
            Local.Pay_Money_Protect = false;
            using (FormCashier form = FormCashier.ShowSingle())
                Assert.False(((TextBox)form.Controls["tb_money"]).ReadOnly);
            Local.Amount = null;
        }

        [Fact]
        public void Query_AnswersStoredOrder()
        {
            string trace = NewTrace();
            object result;
            // The server records payments with this code as order_type "unionpay", and a query
            // must return the stored type and amount.
            Pay.Micropay("POS01", "624567890123456789", trace, "3.30", "", "", "0", "", out result);
            Assert.Equal(PayStatus.SUCCESS, Pay.Query("POS01", trace, "", "", "", "", "", out result));
            Assert.Equal("unionpay", Dic(result)["order_type"].ToString());
            Assert.Equal("3.30", Dic(result)["money"].ToString());
            Assert.Equal(PayStatus.FAIL, Pay.Query("POS01", "no-such-order", "", "", "", "", "", out result));
            Assert.Equal("订单不存在", FormCashier.ResultMessage(result));
        }

        [Fact]
        public void Branches_RepaySignMismatchAndNoShop()
        {
            string trace = NewTrace();
            object result;
            Pay.Micropay("POS01", WeChatCode, trace, "1.00", "", "", "0", "", out result);
            // Paying again with the same trace returns REPAY instead of creating a second order.
            Assert.Equal(PayStatus.REPAY, Pay.Micropay("POS01", WeChatCode, trace, "1.00", "", "", "0", "", out result));

            // A wrong pay_key makes the server reject payment and refund with a signature error.
            // The key is restored right after for later tests.
            Gvar.WriteProfileString("pay_key", "WRONG");
            Assert.Equal(PayStatus.FAIL, Pay.Micropay("POS01", WeChatCode, NewTrace(), "1.00", "", "", "0", "", out result));
            Assert.Equal("签名错误", FormCashier.ResultMessage(result));
            Assert.Equal(PayStatus.FAIL, Pay.Refund("POS01", trace, "1.00", trace, "", out result));
            Gvar.WriteProfileString("pay_key", PayKey);

            Gvar.WriteProfileString("shop_id", "");
            // With no shop id, Micropay throws ArgumentNullException instead of returning a
            // status.
            var ex = Assert.Throws<ArgumentNullException>(() => Pay.Micropay("POS01", WeChatCode, NewTrace(), "1.00", "", "", "0", "", out result));
            Assert.Contains("商户号未初始化", ex.Message);
            Gvar.WriteProfileString("shop_id", "10001");
        }

        // 服务器不可达、未知返回码、非 JSON
        [Fact]
        public void Branches_NetErrorUnknownAndException()
        {
            string host = Center.Pay_Host;
            try
            {
                // A free port with nothing listening makes all three calls end in NETERROR.
                Center.Pay_Host = "http://127.0.0.1:" + FreePort();
                object result;
                Assert.Equal(PayStatus.NETERROR, Pay.Micropay("POS01", WeChatCode, NewTrace(), "1.00", "", "", "0", "", out result));
                Assert.Equal(PayStatus.NETERROR, Pay.Query("POS01", "x", "", "", "", "", "", out result));
                Assert.Equal(PayStatus.NETERROR, Pay.Refund("POS01", "x", "1.00", "x", "", out result));

                // A success return code with unrecognised status values maps to UNKNOWN for pay,
                // query and refund. That is three requests, which is all Answering serves.
                Center.Pay_Host = Answering("{\"return_code\":\"success\",\"pay_status\":\"closed\",\"status\":\"odd\",\"result_code\":\"odd\"}");
                Assert.Equal(PayStatus.UNKNOWN, Pay.Micropay("POS01", WeChatCode, NewTrace(), "1.00", "", "", "0", "", out result));
                Assert.Equal(PayStatus.UNKNOWN, Pay.Query("POS01", "x", "", "", "", "", "", out result));
                Assert.Equal(PayStatus.UNKNOWN, Pay.Refund("POS01", "x", "1.00", "x", "", out result));

                // A body that is not JSON maps to EXCEPTION.
                Center.Pay_Host = Answering("<html>busy</html>");
                Assert.Equal(PayStatus.EXCEPTION, Pay.Micropay("POS01", WeChatCode, NewTrace(), "1.00", "", "", "0", "", out result));
            }
            finally
            {
                Center.Pay_Host = host;
            }
        }

        // 一个只会回同一句话的服务器
        private static string Answering(string body)
        {
            HttpListener l = new HttpListener();
            // FreePort's result is used at once, so the listener takes the port before anything
            // else can.
            int port = FreePort();
            l.Prefixes.Add("http://127.0.0.1:" + port + "/");
            l.Start();
            new Thread(() =>
            {
                // Serves exactly three requests, then the thread ends. Each caller here sends at
                // most three.
                for (int i = 0; i < 3; i++)
                {
                    var ctx = l.GetContext();
                    // The request body is read completely before answering.
                    new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    byte[] b = Encoding.UTF8.GetBytes(body);
                    ctx.Response.ContentLength64 = b.Length;
                    // KeepAlive is off, so each call opens a new connection.
                    ctx.Response.KeepAlive = false;
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return "http://127.0.0.1:" + port;
        }

        public const string PayKey = "PAYKEY10001";
        /// <summary>
        /// Shared by all test classes through StartServer, so its order list builds up across
        /// tests.
        /// </summary>
        public static PayServer.Server Server;

        // 服务器替代品在本进程内启动，配置行指向它（与激活后的配置相同）
        public static void StartServer()
        {
            Init();
            // Only the first call creates the server. Later calls reuse it and just re-apply the
            // settings below.
            if (Server == null)
            {
                string file = Path.Combine(Path.GetTempPath(), "paydata-" + Guid.NewGuid().ToString("N") + ".json");
                Server = new PayServer.Server(FreePort(), file);
                Server.Start();
            }
            string host = "http://127.0.0.1:" + Server.Port;
            foreach (var kv in new Dictionary<string, string> {
                { "shop_id", "10001" }, { "pay_key", PayKey }, { "center_key", "CENTERKEY10001" }, { "device", "POS01" },
                { "config_url", host }, { "pay_url", host }, { "query_host", host } })
                Gvar.WriteProfileString(kv.Key, kv.Value);
            // The three host fields are set directly as well as in the profile, so calls made
            // before settings are read again already reach this server.
            Center.Center_Host = Center.Pay_Host = Center.Query_Host = host;
        }
    }
}
