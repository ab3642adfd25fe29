/*
 * Drives the settings window through reflection, the way a user would, and checks what each action
 * writes to the profile store, to the static Local flags and to the hotkey table. Each test gets a
 * fresh FormSettings from the constructor, after TestEnv.Init has opened the shared database once,
 * and Dispose tears it down. Tests that change global Local flags put them back at the end,
 * because the UI collection runs them one after another on the same state. The proxy test starts a
 * throwaway loopback listener to see exactly what the app sends.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using evrirex.FormUI;
using evrirex.Http;
using evrirex.Settings;
using evrirex.UControls;
using Keyboard;
using Xunit;
using static evrirex.Tests.TestEnv;
using static evrirex.Tests.HandleInformationTests;

namespace evrirex.Tests
{
    // 设置窗口：常用功能、退款密码、快捷键、代理
    [Collection("UI")]
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// The window under test is shown in the constructor, so its control handles exist before
        /// any field is read or set.
        /// </summary>
        private readonly FormSettings form;
        private readonly ucSettings uc;

        public SettingsTests()
        {
            Init();
            form = new FormSettings();
            form.Show();
            // Find with true searches nested children as well, so the control is found wherever
            // the designer placed it. Indexing [0] throws if it is missing.
            uc = (ucSettings)form.Controls.Find("ucSettings", true)[0];
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void Common_SaveStoresSwitchesAndHidesFormPos()
        {
            // The position window starts out marked visible, so the save has something to turn
            // off.
            Gvar.WriteProfileString("formpos_visible", "1");
            using (FormPos pos = new FormPos())
            {
                pos.Show();
                F<SwitchButton>(uc, "btn_FormPos_Visible").Checked = false;
                F<SwitchButton>(uc, "btn_pay_money_protect").Checked = true;
                // The asserts below check what the save click wrote. The visibility switch set off
                // stores "0" and hides the open FormPos, and the protect switch set on stores "1".
                F<ButtonEx>(uc, "btn_Save").PerformClick();
                Assert.Equal("0", Gvar.GetProfileString("formpos_visible"));
                Assert.Equal("1", Gvar.GetProfileString("pay_money_protect"));
                Assert.False(pos.Visible);
                Assert.Equal("常用功能配置保存成功", LastTip());

                // The label handler is invoked directly. It moves the position window to the
                // origin and stores that point as "0,0" under startpoint.
                Call(uc, "dSkinLabel7_Click", null, EventArgs.Empty);
                Assert.Equal(Point.Empty, pos.Location);
                Assert.Equal("0,0", Gvar.GetProfileString("startpoint"));
            }
            // The shared flags are put back so later tests in the collection do not inherit this
            // test's choices.
            Local.FormPos_Visible = true;
            Local.Pay_Money_Protect = false;
        }

        [Fact]
        public void RefundPassword_SetVerifyAndRefuse()
        {
            // Starting from disabled means that turning the switch on opens the password-setting
            // panel, not the verify panel.
            Local.Refund_Password_Enabled = false;
            SwitchButton sw = F<SwitchButton>(uc, "btn_refund_pwd");
            sw.Checked = true;
            var setting = (ucPassWord_setting)uc.Controls.Find("ucPassWord_setting", true)[0];
            // With the mismatched pair "123"/"124", save must keep the panel open and show the
            // mismatch tip. Only a matching pair disposes the panel and commits both the password
            // and the enabled flag.
            F<TextBox>(setting, "tb_password_1").Text = "123";
            F<TextBox>(setting, "tb_password_2").Text = "124";
            F<ButtonEx>(setting, "btn_save").PerformClick();
            Assert.False(setting.IsDisposed);
            Assert.Equal("新密码2次不匹配", LastTip());
            F<TextBox>(setting, "tb_password_2").Text = "123";
            F<ButtonEx>(setting, "btn_save").PerformClick();
            Assert.True(setting.IsDisposed);
            Assert.True(sw.SetStatus);
            Assert.Equal("123", Gvar.GetProfileString("refund_password"));
            Assert.Equal("1", Gvar.GetProfileString("refund_password_enabled"));

            // 关闭时验证密码：错误的密码不关闭
            sw.Checked = false;
            // Turning the switch off asks for the current password through a separate verify
            // panel.
            var verify = (ucPassWord_verify)uc.Controls.Find("ucPassWord_verify", true)[0];
            F<TextBox>(verify, "tb_password_2").Text = "999";
            verify.btn_save_Click(null, EventArgs.Empty);
            Assert.Equal("密码不匹配", LastTip());
            // Cancelling after a wrong password leaves the switch on.
            F<ButtonEx>(verify, "btn_cancel").PerformClick();
            Assert.True(sw.SetStatus);

            // With the right password the switch goes off, but the stored flag changes to "0" only
            // after the main save button is clicked.
            sw.Checked = false;
            verify = (ucPassWord_verify)uc.Controls.Find("ucPassWord_verify", true)[0];
            F<TextBox>(verify, "tb_password_2").Text = "123";
            verify.btn_save_Click(null, EventArgs.Empty);
            Assert.False(sw.SetStatus);
            F<ButtonEx>(uc, "btn_Save").PerformClick();
            Assert.Equal("0", Gvar.GetProfileString("refund_password_enabled"));
        }

        /// <summary>
        /// Feeds a key combination to the shared KeyUp handler as if it were typed into the named
        /// box. The sender tells the handler which box to fill.
        /// </summary>
        private void TypeHotKey(string box, Keys keys)
        {
            Call(uc, "Tb_Hotkey_KeyUp", F<TextBox>(uc, box), new KeyEventArgs(keys));
        }

        [Fact]
        public void HotKeys_TextConflictAndRegistration()
        {
            // Tab 1 holds the hotkey boxes. Both hotkeys are enabled so that both take part in the
            // conflict check.
            F<TabControl>(uc, "TabControlCashier").SelectedIndex = 1;
            F<CheckBox>(uc, "chk_HotKey_Pay").Checked = true;
            F<CheckBox>(uc, "chk_HotKey_Refund").Checked = true;
            TypeHotKey("tb_Hotkey_pay", Keys.Control | Keys.Alt | Keys.P);
            // Both boxes get the same chord. Alt is shown as "Menu", which is its Keys name.
            TypeHotKey("tb_Hotkey_refund", Keys.Control | Keys.Alt | Keys.P);
            Assert.Equal("Control + Menu + P", F<TextBox>(uc, "tb_Hotkey_pay").Text);
            // Tab 写进有焦点的快捷键框
            XDo("windowfocus --sync " + form.Handle);
            F<TextBox>(uc, "tb_Hotkey_pay").Focus();
            Call(uc, "ProcessDialogKey", Keys.Tab);
            Assert.Equal("Tab", F<TextBox>(uc, "tb_Hotkey_pay").Text);
            // 其他输入框里的 Tab 不改它的内容
            F<TabControl>(uc, "TabControlCashier").SelectedIndex = 2;
            F<TextBox>(uc, "tb_network_ip").Text = "127.0.0.1";
            F<TextBox>(uc, "tb_network_ip").Focus();
            Call(uc, "ProcessDialogKey", Keys.Tab);
            Assert.Equal("127.0.0.1", F<TextBox>(uc, "tb_network_ip").Text);
            F<TabControl>(uc, "TabControlCashier").SelectedIndex = 1;
            // The Tab step overwrote the pay box, so the chord is typed again to recreate the
            // conflict before saving.
            TypeHotKey("tb_Hotkey_pay", Keys.Control | Keys.Alt | Keys.P);

            // Identical chords are refused with the conflict tip.
            F<ButtonEx>(uc, "btn_HotKey_Save").PerformClick();
            Assert.Equal("快捷键存在冲突，请重设！", LastTip());

            // Once the chords differ, saving registers both in KeyBoardClass.HotKeyCodes, keyed by
            // the int value of the Keys combination.
            TypeHotKey("tb_Hotkey_refund", Keys.Control | Keys.Shift | Keys.F2);
            F<ButtonEx>(uc, "btn_HotKey_Save").PerformClick();
            Assert.Equal("收款", KeyBoardClass.HotKeyCodes[(int)(Keys.Control | Keys.Alt | Keys.P)].Name);
            Assert.Equal("退款", KeyBoardClass.HotKeyCodes[(int)(Keys.Control | Keys.Shift | Keys.F2)].Name);

            // 改键后旧键不再注册
            TypeHotKey("tb_Hotkey_refund", Keys.Control | Keys.F3);
            F<ButtonEx>(uc, "btn_HotKey_Save").PerformClick();
            // The old refund chord's entry is removed rather than left alongside the new one.
            Assert.False(KeyBoardClass.HotKeyCodes.ContainsKey((int)(Keys.Control | Keys.Shift | Keys.F2)));

            // A second window must read back the stored refund chord, which shows the save reached
            // persistent settings.
            using (FormSettings again = new FormSettings())
            {
                again.Show();
                var uc2 = again.Controls.Find("ucSettings", true)[0];
                Assert.Equal("Control + F3", F<TextBox>(uc2, "tb_Hotkey_refund").Text);
            }
        }

        [Fact]
        public void Proxy_ValidationSaveAndTestThroughProxy()
        {
            // Tab 2 holds the proxy fields. RexProxy returns false both for an octet above 255 and
            // for a port above 65535.
            F<TabControl>(uc, "TabControlCashier").SelectedIndex = 2;
            F<TextBox>(uc, "tb_network_ip").Text = "300.1.1.1";
            F<TextBox>(uc, "tb_network_port").Text = "8080";
            Assert.False((bool)Call(uc, "RexProxy"));
            F<TextBox>(uc, "tb_network_ip").Text = "127.0.0.1";
            F<TextBox>(uc, "tb_network_port").Text = "70000";
            Assert.False((bool)Call(uc, "RexProxy"));

            // 代理：记下请求行，回 502
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            string requestLine = null;
            // This background thread accepts a single connection, records its first line and
            // answers 502. The proxy test therefore ends in failure without needing any outside
            // network.
            new Thread(() =>
            {
                using (TcpClient c = proxy.AcceptTcpClient())
                {
                    var s = c.GetStream();
                    requestLine = new StreamReader(s).ReadLine();
                    byte[] resp = Encoding.ASCII.GetBytes("HTTP/1.1 502 Bad Gateway\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                    s.Write(resp, 0, resp.Length);
                }
            }) { IsBackground = true }.Start();
            int port = ((IPEndPoint)proxy.LocalEndpoint).Port;
            F<TextBox>(uc, "tb_network_port").Text = port.ToString();
            F<CheckBox>(uc, "cb_proxy").Checked = true;
            // Saving stores the proxy port in Local and the address in the profile.
            F<ButtonEx>(uc, "btn_Network_Save").PerformClick();
            Assert.Equal(port, Local.Proxy_Port);
            Assert.Equal("127.0.0.1", Gvar.GetProfileString("proxy_ip"));

            // The test runs asynchronously, so WaitFor pumps messages until the status label shows
            // a result.
            F<ButtonEx>(uc, "btn_network_test").PerformClick();
            Label status = F<Label>(uc, "lb_network_status");
            Assert.True(WaitFor(() => status.Text.StartsWith("测试")));
            proxy.Stop();
            Assert.StartsWith("测试代理服务器失败:", status.Text);
            // An HTTPS request through a proxy begins with a CONNECT line for host and port 443.
            // This shows the test really went through the listener.
            Assert.StartsWith("CONNECT www.baidu.com:443", requestLine);
            // The proxy flag is turned back off for later tests.
            Local.Proxy_Enabled = false;
        }
    }
}
