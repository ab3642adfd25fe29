/*
 * Drives the cashier page of the settings form through its private handlers, with one test for
 * each way of getting the amount (reading a window, text search, customer display port, virtual
 * port pass-through) plus clear-table and print settings. The constructor clears Local.Amount,
 * opens a FormSettings and selects the tab that hosts ucCashier, so its controls exist and are
 * visible before any test touches them. Dispose stops the money recognition service, switches
 * auto-get-money off again and disposes the form, so no recognizer from one test keeps writing
 * Local.Amount into the next. Results are checked through config profile strings, Local properties
 * and label texts, polling with WaitFor where a background recognizer sets the value.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using evrirex.FormUI;
using evrirex.MoneyRec;
using evrirex.Print;
using evrirex.Settings;
using evrirex.UControls;
using HandleInformation;
using Xunit;
using static evrirex.Tests.TestEnv;

namespace evrirex.Tests
{
    // 收银设置：金额获取的四种方式、清台设置、打印设置
    [Collection("UI")]
    public class CashierSettingsTests : IDisposable
    {
        /// <summary>
        /// Settings window opened fresh for each test and disposed in Dispose.
        /// </summary>
        private readonly FormSettings form;
        private readonly ucCashier uc;

        /// <summary>
        /// Init runs first because every later step reads or writes Local and the config it is
        /// backed by.
        /// </summary>
        public CashierSettingsTests()
        {
            Init();
            // Cleared so that WaitFor checks on Local.Amount can only pass on a value recognized
            // during this test.
            Local.Amount = null;
            form = new FormSettings();
            form.Show();
            // Find searches the whole nested control tree, and taking [0] assumes exactly one
            // control of that name exists.
            uc = (ucCashier)form.Controls.Find("ucCashier", true)[0];
            ((TabControl)form.Controls["tabs"]).SelectedTab = (TabPage)uc.Parent;
        }

        /// <summary>
        /// Undoes what SaveMoney may have switched on: the running recognition service and the
        /// auto-get-money flag.
        /// </summary>
        public void Dispose()
        {
            MoneyRec.Service.Stop();
            Local.Auto_Get_Money = false;
            form.Dispose();
        }

        /// <summary>
        /// Turns auto-get-money on, selects the mode by casting the enum to a combo index, then
        /// calls the save handler with a null sender. The cast works only while the combo items are
        /// in MoneyRecMode order. Callers fill in the mode's own fields (ports, picked window)
        /// before calling this.
        /// </summary>
        private void SaveMoney(MoneyRecMode mode)
        {
            F<SwitchButton>(uc, "btn_auto_getmoney").Checked = true;
            F<ComboBox>(uc, "cb_money_recognize_mode").SelectedIndex = (int)mode;
            Call(uc, "btn_Money_Save_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void WindowRead_PickCheckSaveAndReadAfterRestart()
        {
            Label result = F<Label>(uc, "lb_Handle_amount");
            using (XWindow other = new XWindow("abc", 600, 100))
            {
                // The level index is computed from the handle with the same Information call the
                // pick control relies on, so the handler sees a realistic selection. A window
                // titled "abc" yields a handle but no amount.
                Call(uc, "ucSnap1_FinishSelect", null, new HandleSelectedCompletedEventArgs(other.Handle, Information.GetLevelIndex(other.Handle)));
                Assert.Equal("句柄获取成功,但不是有效的金额", result.Text);
            }
            using (XWindow pos = new XWindow("12.50", 600, 100))
            {
                Call(uc, "ucSnap1_FinishSelect", null, new HandleSelectedCompletedEventArgs(pos.Handle, Information.GetLevelIndex(pos.Handle)));
                Assert.Equal("金额获取成功:12.50", result.Text);
                // After a valid pick, saving stores the picked window's level index under
                // get_money_info, and the recognizer then reads the amount from that window.
                SaveMoney(MoneyRecMode.WindowForm);
                Assert.Equal("XTerm:", Gvar.GetProfileString("get_money_info"));
                // Recognition happens after the save, on its own schedule, so the value is polled
                // instead of read once.
                Assert.True(WaitFor(() => Local.Amount == "12.50"));
            }
            // 有效选取之后又选了个取不到金额的窗口：保存时保留原来的句柄
            using (XWindow other = new XWindow("abc", 600, 100))
                Call(uc, "ucSnap1_FinishSelect", null, new HandleSelectedCompletedEventArgs(other.Handle, "Wrong:"));
            // The last pick passed "Wrong:" as its level index, yet the stored value must stay
            // "XTerm:", because saving keeps the last valid selection.
            SaveMoney(MoneyRecMode.WindowForm);
            Assert.Equal("XTerm:", Gvar.GetProfileString("get_money_info"));
            // 收银系统重启：新句柄
            using (XWindow pos = new XWindow("30.00", 640, 140))
                Assert.True(WaitFor(() => Local.Amount == "30.00"));
        }

        [Fact]
        public void TextSearch_CountsResultsPicksAndReads()
        {
            using (XWindow pos = new XWindow("12.50", 600, 100))
            {
                // Index 3 is the text-search mode, which SaveMoney sets again through
                // MoneyRecMode.TextSearch.
                F<ComboBox>(uc, "cb_money_recognize_mode").SelectedIndex = 3;
                var search = F<evrirex.UControls.ucSearchText>(uc, "ucSearchText1");
                F<TextBox>(search, "textBox1").Text = "12.50";
                // Exactly one window shows "12.50", so the count label must report one result
                // before the mode is saved.
                Call(search, "Searchbutton_Click", null, EventArgs.Empty);
                Assert.Equal("共搜索到 1 个结果", F<Label>(uc, "lb_search_count").Text);
                SaveMoney(MoneyRecMode.TextSearch);
                Assert.Equal("XTerm:", Gvar.GetProfileString("get_money_info"));
                Assert.True(WaitFor(() => Local.Amount == "12.50"));
            }
        }

        [Fact]
        public void CustomerDisplay_AmountFromTextAndNothingFromNoAmount()
        {
            //重新打开设置：超时框显示保存的值
            Local.LedSerialPortTimeOut = 50;
            // LedSerialPortTimeOut is set before this second form is built, so the timeout box is
            // filled from Local when the form loads. Disposing it before the port test leaves only
            // the first form live.
            using (FormSettings again = new FormSettings())
            {
                again.Show();
                ucCashier reopened = (ucCashier)again.Controls.Find("ucCashier", true)[0];
                ((TabControl)again.Controls["tabs"]).SelectedTab = (TabPage)reopened.Parent;
                Assert.Equal("50", F<TextBox>(reopened, "tb_SerialPort_TimeOut").Text);
            }
            // led.Port is typed into the port list that the settings open, and the stream from
            // OpenOther is written as if by the customer display.
            using (PtyPair led = new PtyPair(43))
            {
                // Index 1 is the serial-port monitor mode.
                F<ComboBox>(uc, "cb_money_recognize_mode").SelectedIndex = 1;
                F<ComboBox>(uc, "ComboBox_SerialPortList").Text = led.Port;
                SaveMoney(MoneyRecMode.SerialportMonitor);
                using (FileStream display = led.OpenOther())
                {
                    // A condition that never holds turns WaitFor into a fixed 300 ms wait, giving
                    // the service time to open its side of the port before any bytes arrive.
                    WaitFor(() => false, 300);
                    // Text is encoded with the printer encoding; "TOTAL 45.60" must produce the
                    // amount 45.60.
                    byte[] text = Print.Service.PrinterEncoding.GetBytes("TOTAL 45.60");
                    display.Write(text, 0, text.Length);
                    display.Flush();
                    Assert.True(WaitFor(() => Local.Amount == "45.60"));
                    // A line with no amount in it must leave the last recognized amount untouched,
                    // which the wait and the assert below check.
                    text = Print.Service.PrinterEncoding.GetBytes("WELCOME");
                    display.Write(text, 0, text.Length);
                    display.Flush();
                    WaitFor(() => false, 300);
                    Assert.Equal("45.60", Local.Amount);
                }
            }
        }

        [Fact]
        public void VirtualPort_PassesBytesOnAndReadsAmount()
        {
            // Two pairs are used: input is where POS data arrives, and output is where the service
            // must pass the same bytes on.
            using (PtyPair input = new PtyPair(44))
            using (PtyPair output = new PtyPair(45))
            {
                // Index 2 is the virtual serial port mode. The baud rate typed here must reach
                // Local.VirtualSerialPort_Out_BaudRate as the integer 9600 after saving.
                F<ComboBox>(uc, "cb_money_recognize_mode").SelectedIndex = 2;
                F<ComboBox>(uc, "ComboBox_VirtualSerialPort_In").Text = input.Port;
                F<ComboBox>(uc, "ComboBox_VirtualSerialPort_Out").Text = output.Port;
                F<ComboBox>(uc, "ComboBox_VirtualSerialPort_BaudRate").Text = "9600";
                SaveMoney(MoneyRecMode.VirtualSerialPort);
                Assert.Equal(9600, Local.VirtualSerialPort_Out_BaudRate);
                using (FileStream pos = input.OpenOther())
                using (FileStream display = output.OpenOther())
                {
                    WaitFor(() => false, 300);
                    // The ASCII characters "12.34" sit among other bytes. The frame must arrive
                    // unchanged on the output side, and the amount must be parsed out of it.
                    byte[] sent = { 0x1b, 0x51, 0x41, (byte)'1', (byte)'2', (byte)'.', (byte)'3', (byte)'4', 0x0d };
                    pos.Write(sent, 0, sent.Length);
                    pos.Flush();
                    byte[] got = new byte[sent.Length];
                    int n = 0;
                    // A single Read may return fewer bytes than requested, so reading continues at
                    // offset n until the whole frame has arrived.
                    while (n < sent.Length)
                        n += display.Read(got, n, sent.Length - n);
                    Assert.Equal(sent, got);
                    Assert.True(WaitFor(() => Local.Amount == "12.34"));
                }
            }
        }

        [Fact]
        public void ClearTable_SequenceStoredShownAndIntervalSaved()
        {
            // Tab 1 holds the clear-table settings. The weixin button opens a ucCallBack editor
            // inside uc that records the key sequence to replay.
            F<TabControl>(uc, "TabControlCashier").SelectedIndex = 1;
            Call(uc, "btn_set_weixin_Click", null, EventArgs.Empty);
            ucCallBack editor = (ucCallBack)uc.Controls.Find("ucCallBack", true)[0];
            F<ButtonEx>(editor, "btn_clear").PerformClick();
            TextBox input = F<TextBox>(editor, "tb_input");
            // Alt pressed on its own (Menu) comes first. The asserts below show it is not stored
            // as a step of its own, and that the Alt modifier ends up on D1.
            Call(editor, "Tb_Input_KeyDown", input, new KeyEventArgs(Keys.Alt | Keys.Menu));
            Call(editor, "Tb_Input_KeyDown", input, new KeyEventArgs(Keys.Alt | Keys.D1));
            Call(editor, "Tb_Input_KeyDown", input, new KeyEventArgs(Keys.Enter));
            F<ButtonEx>(editor, "btn_save").PerformClick();
            // Saving closes the editor by disposing it, stores two entries (Alt+D1 and Enter) and
            // writes a summary to the label starting with "Alt+D1→".
            Assert.True(editor.IsDisposed);
            var keys = Local.Callback_Keyboard_WX;
            Assert.Equal(2, keys.Count);
            Assert.Equal(Keys.Alt, keys[0].RealKeyModifier);
            Assert.Equal(Keys.D1, keys[0].Key);
            Assert.Equal(Keys.Enter, keys[1].Key);
            Assert.StartsWith("Alt+D1→", F<Label>(uc, "lb_weixin_keys").Text);
            // 清空后保存：不再回放
            Call(uc, "btn_set_weixin_Click", null, EventArgs.Empty);
            editor = (ucCallBack)uc.Controls.Find("ucCallBack", true)[0];
            // Clearing and then saving stores an empty list, so no keys are replayed afterwards.
            F<ButtonEx>(editor, "btn_clear").PerformClick();
            F<ButtonEx>(editor, "btn_save").PerformClick();
            Assert.Empty(Local.Callback_Keyboard_WX);

            // The save handler writes the interval as the string "150" and the enabled switch as
            // "1" to config.
            F<TextBox>(uc, "tb_PaySuccess_Call_Time").Text = "150";
            F<SwitchButton>(uc, "btn_paysuccess_call").Checked = true;
            Call(uc, "btn_clear_save_Click", null, EventArgs.Empty);
            Assert.Equal("150", Gvar.GetProfileString("callback_time"));
            Assert.Equal("1", Gvar.GetProfileString("callback_enabled"));
            // Switched back off because the save above turned it on in the shared config.
            Local.Callback_Enabled = false;
        }

        [Fact]
        public void PrintSettings_PanelsListsRefusalsAndTestPage()
        {
            // Tab 2 holds the print settings; each mode index shows its own panel.
            F<TabControl>(uc, "TabControlCashier").SelectedIndex = 2;
            ComboBox mode = F<ComboBox>(uc, "ComboBox_PrintMode");
            // Print_Mode is set to None and index 0 selected first, so the later index changes are
            // real selection changes.
            Local.Print_Mode = PrintMode.None;
            mode.SelectedIndex = 0;
            // The pty is created before index 2 is chosen, so the serial port list filled on that
            // selection contains its port.
            using (PtyPair printer = new PtyPair(46))
            {
                mode.SelectedIndex = 2;
                Assert.True(F<Panel>(uc, "PanelSerialPort").Visible);
                Assert.Contains(printer.Port, F<ComboBox>(uc, "ComboBox_Print_SerialPort_List").Items.Cast<object>().Select(o => o.ToString()));
            }
            mode.SelectedIndex = 3;
            Assert.True(F<Panel>(uc, "PanelLPT").Visible);
            Assert.False(F<Panel>(uc, "PanelSerialPort").Visible);
            Assert.Contains("LPT1", F<ComboBox>(uc, "ComboBox_LPT_List").Items.Cast<object>().Select(o => o.ToString()));

            mode.SelectedIndex = 4;
            Assert.True(F<Panel>(uc, "PanelNetWork").Visible);
            // A test print before the network settings are saved is refused with a tip.
            Call(uc, "btn_print_printtest_Click", null, EventArgs.Empty);
            Assert.Equal("请先保存配置再测试", LastTip());
            F<TextBox>(uc, "tb_Print_NetWork_Address").Text = "";
            // Saving with an empty address is refused and leaves Print_Mode at None.
            Call(uc, "btn_Print_Save_Click", null, EventArgs.Empty);
            Assert.Equal("请正确填写IP地址及端口号", LastTip());
            Assert.Equal(PrintMode.None, Local.Print_Mode);

            using (NetPrinter net = new NetPrinter())
            {
                Local.Print_Mode = PrintMode.None;
                F<TextBox>(uc, "tb_Print_NetWork_Address").Text = "127.0.0.1";
                F<TextBox>(uc, "tb_Print_NetWork_Port").Text = net.Port.ToString();
                Call(uc, "btn_Print_Save_Click", null, EventArgs.Empty);
                Assert.Equal(PrintMode.Network, Local.Print_Mode);
                // Saving finishes in the background while the private Print_is_Saveing flag is
                // set, so the test print waits for the flag to clear. NetPrinter must then receive
                // exactly one job containing the test-page text.
                Assert.True(WaitFor(() => !F<bool>(uc, "Print_is_Saveing")));
                Call(uc, "btn_print_printtest_Click", null, EventArgs.Empty);
                Assert.True(WaitFor(() => net.Count == 1));
                Assert.Contains("打印测试页", net.Text(0));
            }
            //重新打开设置：列表重新填充后仍显示保存的打印端口，打印转发勾着时显示保存的转发端口
            Local.Print_Mode = PrintMode.SerialPort;
            // These Local values are set before the form is reopened so that it loads them. The
            // print port must survive the list refill, and because transfer is on, the transfer
            // combo is shown with the saved port.
            Local.Print_Name = "/tmp/evrirex-lp0";
            Local.Serialport_Transfer = true;
            Local.Serialport_Transfer_Read_Port = "/tmp/evrirex-fw0";
            using (FormSettings again = new FormSettings())
            {
                again.Show();
                ucCashier reopened = (ucCashier)again.Controls.Find("ucCashier", true)[0];
                ((TabControl)again.Controls["tabs"]).SelectedTab = (TabPage)reopened.Parent;
                F<TabControl>(reopened, "TabControlCashier").SelectedIndex = 2;
                Assert.Equal("/tmp/evrirex-lp0", F<ComboBox>(reopened, "ComboBox_Print_SerialPort_List").Text);
                Assert.True(F<ComboBox>(reopened, "cb_print_SerialPortTrans").Visible);
                Assert.Equal("/tmp/evrirex-fw0", F<ComboBox>(reopened, "cb_print_SerialPortTrans").Text);
            }
            // Both are reset because they live in the shared config used by later tests.
            Local.Serialport_Transfer = false;
            Local.Print_Mode = PrintMode.None;
        }
    }
}
