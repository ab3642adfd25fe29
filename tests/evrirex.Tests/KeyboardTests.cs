/*
 * Exercises the keyboard layer from several sides: a global hot key that opens the cashier window,
 * scanner input told apart from human typing by how fast keys arrive, a serial scanner whose codes
 * turn into keystrokes, and a configured key sequence typed into the focused window after a
 * payment. The constructor starts the shared payment server, shows a FormPos, subscribes to
 * KeyBoardClass.CodeScanned and leaves exactly one hot key registered. Dispose undoes these steps
 * and stops the serial-to-key service. Every scanned code lands in one list that the tests assert
 * on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using evrirex.Class;
using evrirex.FormUI;
using evrirex.Model;
using evrirex.Settings;
using Keyboard;
using Xunit;
using static evrirex.Tests.TestEnv;
using static evrirex.Tests.HandleInformationTests;

namespace evrirex.Tests
{
    // 全局快捷键、USB 扫码枪、串口扫码转键盘、支付后清台按键
    [Collection("UI")]
    public class KeyboardTests : IDisposable
    {
        private readonly FormPos pos;
        /// <summary>
        /// Filled only by the CodeScanned handler. xUnit builds a new instance for each test, so
        /// the list starts empty every time.
        /// </summary>
        private readonly List<string> scanned = new List<string>();

        public KeyboardTests()
        {
            PayTests.StartServer();
            Local.Auto_Get_Money = false;
            pos = new FormPos();
            pos.Show();
            KeyBoardClass.CodeScanned += Scanned;
            // Clearing first leaves a single binding, keyed by the integer value of the combined
            // Keys flags, so only Ctrl+Alt+P can match.
            KeyBoardClass.HotKeyCodes.Clear();
            KeyBoardClass.HotKeyCodes[(int)(Keys.Control | Keys.Alt | Keys.P)] = new HotKeyParrams(Keys.Control | Keys.Alt | Keys.P, "收款");
            // A condition that never holds makes WaitFor only let 300 ms pass, giving the new form
            // time to appear before keys are sent.
            WaitFor(() => false, 300);
        }

        private void Scanned(string code)
        {
            scanned.Add(code);
        }

        public void Dispose()
        {
            KeyBoardClass.CodeScanned -= Scanned;
            // The forms are copied to a list first because closing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f.Name == "FormCashier") f.Close();
            pos.Close();
            Services.StopComToKey();
        }

        /// <summary>
        /// Null while no form named FormCashier is open, which the tests read as "the cashier was
        /// not opened".
        /// </summary>
        private static Form Cashier { get { return Application.OpenForms["FormCashier"]; } }

        [Fact]
        public void HotKey_OpensCashierAndPausesWhileHotKeyBoxFocused()
        {
            using (XWindow other = new XWindow("POS", 600, 100))
            {
                // Puts focus on the extra window so the key presses go to a window other than the
                // test's own forms.
                XDo("mousemove 650 120 click 1");
                // Tells the keyboard layer that a hot-key input box has focus. Ctrl+Alt+P must
                // then do nothing, which the null check after 500 ms proves.
                new Control().RaiseGetFocus(new KeyProcEventArgs(KeyProcControlType.KeyAllHijacking, null, false));
                XDo("key ctrl+alt+p");
                WaitFor(() => false, 500);
                Assert.Null(Cashier);
                // The matching lost-focus event resumes hot-key handling, so the same chord now
                // opens the cashier.
                new Control().RaiseLostFocus(new KeyProcEventArgs(KeyProcControlType.KeyAllHijacking, null, true));
                XDo("key ctrl+alt+p");
                Assert.True(WaitFor(() => Cashier != null));
            }
        }

        [Fact]
        public void UsbScanner_FastCodePaysSlowTypingDoesNot()
        {
            // With Quick_Cashier on, a recognised scan pays Local.Amount at once, so a successful
            // scan should create exactly one order of 12.50.
            Local.Amount = "12.50";
            Local.Quick_Cashier = true;
            int orders = PayTests.Server.Data.orders.Count;
            using (XWindow other = new XWindow("POS", 600, 100))
            {
                XDo("mousemove 650 120 click 1");
                // A 150 ms gap between characters counts as typing, so neither a scanned code nor
                // a cashier window may appear.
                XDo("type --delay 150 134567890123456789");
                XDo("key Return");
                WaitFor(() => false, 300);
                Assert.Empty(scanned);
                Assert.Null(Cashier);

                // The same 18 digits with 5 ms gaps count as one scan. The order count must grow
                // by exactly one, and the code must be reported once.
                XDo("type --delay 5 134567890123456789");
                XDo("key Return");
                Assert.True(WaitFor(() => PayTests.Server.Data.orders.Count == orders + 1));
                Assert.Equal("134567890123456789", scanned.Single());
                Assert.True(WaitFor(() => Cashier.Controls["lb_status"].Text.StartsWith("支付成功 12.50")));
            }
            Local.Quick_Cashier = false;
        }

        [Fact]
        public void ComScanner_CodeArrivesAsKeystrokesAndUsbModeStops()
        {
            // Creates /dev/ttyS47 for the program and a second endpoint that the test writes to as
            // if it were the scanner.
            using (PtyPair scanner = new PtyPair(47))
            using (FormSettings settings = new FormSettings())
            {
                settings.Show();
                var uc = settings.Controls.Find("ucScanCode", true)[0];
                ((TabControl)settings.Controls["tabs"]).SelectedTab = (TabPage)uc.Parent;
                F<RadioButton>(uc, "rb_scancode_com").Checked = true;
                // An empty port name must be refused with the tip below before any mode change is
                // checked.
                F<ComboBox>(uc, "cb_scancode_com").Text = "";
                Call(uc, "btn_Save_Click", null, EventArgs.Empty);
                Assert.Equal("请选择扫码设备所在的串口", LastTip());

                // Choosing the real port and saving switches the scanner mode to COM.
                F<ComboBox>(uc, "cb_scancode_com").Text = scanner.Port;
                Call(uc, "btn_Save_Click", null, EventArgs.Empty);
                Assert.Equal(ScanCode_Mode.COM, Local.ScanCode_Mode);
                using (FileStream device = scanner.OpenOther())
                {
                    // The code is sent with a CR LF ending, and the reported code must be the
                    // digits without that ending.
                    byte[] code = System.Text.Encoding.ASCII.GetBytes("2845678901234567\r\n");
                    device.Write(code, 0, code.Length);
                    device.Flush();
                    Assert.True(WaitFor(() => scanned.Contains("2845678901234567")));

                    // Saving USB mode must stop serial reading: writing the same bytes again
                    // leaves only the first entry in the list.
                    F<RadioButton>(uc, "rb_scancode_usb").Checked = true;
                    Call(uc, "btn_Save_Click", null, EventArgs.Empty);
                    Assert.Equal(ScanCode_Mode.USB, Local.ScanCode_Mode);
                    device.Write(code, 0, code.Length);
                    device.Flush();
                    WaitFor(() => false, 500);
                    Assert.Single(scanned);
                }
            }
        }

        [Fact]
        public void KeyReplay_TypesChannelSequenceIntoPos()
        {
            // Unique file name so parallel or repeated runs never read each other's output.
            string file = Path.Combine(Path.GetTempPath(), "pos-keys-" + Guid.NewGuid().ToString("N"));
            // The terminal is put in raw mode without echo, so cat writes every byte typed into it
            // unchanged and Enter arrives as a bare CR.
            Process term = Process.Start(new ProcessStartInfo("xterm", "-T POSKEYS -geometry 30x4+600+300 -e sh -c \"stty raw -echo; cat > " + file + "\"") { UseShellExecute = false });
            try
            {
                IntPtr win = IntPtr.Zero;
                // Polls until a visible window with the POSKEYS title exists, keeping its handle
                // for focusing later.
                Assert.True(WaitFor(() => (win = FindTitle("POSKEYS")) != IntPtr.Zero));
                XDo("windowfocus --sync " + win.ToInt64());
                // The replay sequence is Alt+1 followed by Enter, with a Callback_Time of 50
                // between keys.
                Local.Callback_Keyboard_WX = new List<KeysModel> { new KeysModel { Key = Keys.D1, RealKeyModifier = Keys.Alt }, new KeysModel { Key = Keys.Enter } };
                Local.Callback_Time = 50;
                Local.Callback_Enabled = true;
                // 从本程序的悬浮窗打开，或焦点在根窗口（关掉有焦点的窗口后）：没有收银系统可回放
                foreach (long focus in new[] { HandleInformation.API.GetParent(pos.Handle).ToInt64(), XDefaultRootWindow(XOpenDisplay(IntPtr.Zero)).ToInt64() })
                {
                    XDo("windowfocus --sync " + focus);
                    // Counts the "sent" log lines before paying. An equal count afterwards proves
                    // no keys were replayed into these focus targets.
                    int sent = System.Text.RegularExpressions.Regex.Matches(LogText(), "清台按键已发送").Count;
                    FormCashier own = FormCashier.ShowSingle();
                    own.Controls["tb_money"].Text = "3.00";
                    own.Controls["tb_code"].Text = PayTests.WeChatCode;
                    ((Button)own.Controls["btn_pay"]).PerformClick();
                    Assert.True(WaitFor(() => own.Controls["lb_status"].Text.StartsWith("支付成功")));
                    WaitFor(() => false, 500);
                    Assert.Equal(sent, System.Text.RegularExpressions.Regex.Matches(LogText(), "清台按键已发送").Count);
                    own.Close();
                }

                // With the terminal focused again, a successful payment must replay the keys. The
                // wait of up to 8000 ms ends once the CR from Enter reaches the file.
                XDo("windowfocus --sync " + win.ToInt64());
                FormCashier cashier = FormCashier.ShowSingle();
                cashier.Controls["tb_money"].Text = "3.00";
                cashier.Controls["tb_code"].Text = PayTests.WeChatCode;
                ((Button)cashier.Controls["btn_pay"]).PerformClick();
                Assert.True(WaitFor(() => File.Exists(file) && File.ReadAllBytes(file).Contains((byte)'\r'), 8000));
                byte[] got = File.ReadAllBytes(file);
                // Alt+1：xterm 发 ESC 1 或带高位的 '1'
                Assert.True(got.SequenceEqual(new byte[] { 0x1b, (byte)'1', 0x0d }) || got.SequenceEqual(new byte[] { 0xb1, 0x0d }) || got.SequenceEqual(new byte[] { 0xc2, 0xb1, 0x0d }), BitConverter.ToString(got));
            }
            finally
            {
                // Runs even when an assertion fails, so replay is not left on and the terminal
                // does not outlive the test.
                Local.Callback_Enabled = false;
                term.Kill();
            }
        }

        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);
        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);

        private static IntPtr FindTitle(string title)
        {
            // The callback returns true so enumeration goes on over every window. The last visible
            // match wins, and IntPtr.Zero comes back when none matches.
            IntPtr found = IntPtr.Zero;
            HandleInformation.API.EnumWindows((h, l) => { if (HandleInformation.Information.GetText(h) == title && HandleInformation.API.IsWindowVisible(h) != IntPtr.Zero) found = h; return true; }, IntPtr.Zero);
            return found;
        }

        [Fact]
        public void Rules_ScanTimingHotKeyModifiersAndPause()
        {
            List<string> hot = new List<string>();
            Action<string> onHot = n => hot.Add(n);
            KeyBoardClass.HotKeyPressed += onHot;
            try
            {
                // Keys closer together than KeySplitTime count as one scan. Trace: t starts at
                // 100000, the digits arrive at 100010 through 100080 and Enter at 100090, all 10
                // apart, so "12345678" is reported once.
                KeyBoardClass.KeySplitTime = 40;
                uint t = 100000;
                foreach (char c in "12345678")
                    KeyBoardClass.OnKey(Keys.D0 + (c - '0'), true, t += 10);
                KeyBoardClass.OnKey(Keys.Enter, true, t += 10);
                Assert.Equal("12345678", scanned.Single());
                // The same pattern at 100 ms steps exceeds 40, so no second code is reported.
                foreach (char c in "123")
                    KeyBoardClass.OnKey(Keys.D0 + (c - '0'), true, t += 100);
                KeyBoardClass.OnKey(Keys.Enter, true, t += 100);
                Assert.Single(scanned);

                // P alone and Ctrl+P must not fire. Only P pressed while both Ctrl and Alt are
                // still held, with no key-up sent for either, fires the hot key once.
                KeyBoardClass.OnKey(Keys.P, true, t += 100);
                KeyBoardClass.OnKey(Keys.LControlKey, true, t += 100);
                KeyBoardClass.OnKey(Keys.P, true, t += 100);
                KeyBoardClass.OnKey(Keys.LMenu, true, t += 100);
                KeyBoardClass.OnKey(Keys.P, true, t += 100);
                Assert.Equal(new[] { "收款" }, hot);
                // While paused, a press that would match is ignored.
                KeyBoardClass.Paused = true;
                KeyBoardClass.OnKey(Keys.P, true, t += 100);
                KeyBoardClass.Paused = false;
                // Releasing Alt and Ctrl clears the modifier state, so the final P fires nothing
                // and the list keeps its single entry.
                KeyBoardClass.OnKey(Keys.LMenu, false, t += 100);
                KeyBoardClass.OnKey(Keys.LControlKey, false, t += 100);
                KeyBoardClass.OnKey(Keys.P, true, t += 100);
                Assert.Single(hot);
            }
            finally
            {
                // The event is static, so a handler left attached would keep collecting from later
                // tests.
                KeyBoardClass.HotKeyPressed -= onHot;
            }
        }
    }
}
