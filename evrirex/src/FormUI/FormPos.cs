/*
 * Builds the small borderless, always-on-top floating bar that drives the program. Its title label
 * and a tray icon share one context menu that opens the cashier, refund, details, shift and
 * settings windows, uploads today's log, or exits. The constructor starts the background services
 * and subscribes to amount, hotkey and scan events, and Dispose removes those subscriptions.
 * SetVisibleCore keeps the bar hidden while Local.FormPos_Visible is off, and a 500 ms timer shows
 * it once that setting turns on or another thread sets NeedShow. Dragging the title moves the bar
 * and saves its position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using evrirex.Settings;

namespace evrirex.FormUI
{
    /// <summary>
    /// 悬浮窗
    /// </summary>
    public class FormPos : Form
    {
        //其他线程要求重新显示悬浮窗（四合一设备取消支付）
        public static bool NeedShow { get; set; }

        protected Label lb_title;
        protected ContextMenuStrip menu;
        //托盘图标：悬浮窗隐藏时菜单仍可打开
        protected NotifyIcon tray;
        /// <summary>
        /// Cursor position relative to the bar's top-left corner at mouse-down, kept so the bar
        /// does not jump under the cursor while dragged.
        /// </summary>
        private Point mouseOffset;
        /// <summary>
        /// True only between a left-button press on the title and its release.
        /// </summary>
        private bool dragging;
        private Timer timer;

        public FormPos()
        {
            this.Name = "FormPos";
            this.Text = "收银助手";
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            // The position saved after the last drag, read back at construction.
            this.Location = Local.FormStartLocation;
            this.Size = new Size(150, 36);
            this.BackColor = Color.FromArgb(49, 51, 53);

            menu = new ContextMenuStrip();
            // Name is set on the item that Add returns, so each menu entry can be found by name.
            menu.Items.Add("收款", null, (s, e) => FormCashier.ShowSingle()).Name = "menu_pay";
            menu.Items.Add("退款", null, (s, e) => FormRefund.ShowSingle()).Name = "menu_refund";
            menu.Items.Add("明细", null, (s, e) => FormDetails.ShowSingle()).Name = "menu_details";
            menu.Items.Add("班结", null, (s, e) => FormShift.ShowSingle()).Name = "menu_shift";
            menu.Items.Add("上传日志", null, (s, e) => UploadLog()).Name = "menu_uploadlog";
            menu.Items.Add("设置", null, (s, e) => FormSettings.ShowSingle()).Name = "menu_settings";
            //退出前卸下键盘钩子、释放托盘图标（隐藏启动的悬浮窗不在 OpenForms 里，不随 Exit 释放），否则进程不能结束
            menu.Items.Add("退出", null, (s, e) => { Keyboard.KeyBoardClass.Stop(); tray.Dispose(); Application.Exit(); }).Name = "menu_exit";
            // The tray icon uses the form's own icon and stays visible even while SetVisibleCore
            // keeps the bar hidden, so the menu is still reachable.
            tray = new NotifyIcon { Text = "收银助手", Icon = this.Icon, ContextMenuStrip = menu, Visible = true };

            lb_title = new Label
            {
                Name = "lb_title",
                Text = "收银助手",
                ForeColor = Color.White,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                ContextMenuStrip = menu,
            };
            // The label fills the whole client area, so dragging is handled on the label rather
            // than on the form.
            lb_title.MouseDown += Title_MouseDown;
            lb_title.MouseMove += Title_MouseMove;
            lb_title.MouseUp += Title_MouseUp;
            this.Controls.Add(lb_title);

            //按保存的设置启动后台服务
            Services.StartSerialPortTransfer();
            Services.StartComToKey();
            // The handler is attached before StartService, so amounts reported as soon as the
            // service runs already reach this bar.
            MoneyRec.Service.AmountChanged += Service_AmountChanged;
            MoneyRec.Service.StartService();
            Keyboard.KeyBoardClass.HotKeyPressed += KeyBoardClass_HotKeyPressed;
            Keyboard.KeyBoardClass.CodeScanned += KeyBoardClass_CodeScanned;
            // Both keyboard events are subscribed before Start for the same reason.
            Keyboard.KeyBoardClass.Start();

            // This is the WinForms timer, so Tick runs on the UI thread and may touch controls
            // directly.
            timer = new Timer { Interval = 500 };
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        protected override void SetVisibleCore(bool value)
        {
            // Any request to show the bar becomes a hide while FormPos_Visible is false; a request
            // to hide passes through unchanged.
            base.SetVisibleCore(value && Local.FormPos_Visible);
        }

        //快捷键打开对应的窗口
        private void KeyBoardClass_HotKeyPressed(string name)
        {
            Logs.WriteLine(Logs.LogType.info, "快捷键:{0}", name);
            // Unknown names do nothing; 收款 and 移动支付 both open the cashier.
            switch (name)
            {
                case "收款":
                case "移动支付":
                    FormCashier.ShowSingle();
                    break;
                case "退款":
                    FormRefund.ShowSingle();
                    break;
                case "明细":
                    FormDetails.ShowSingle();
                    break;
                case "班结":
                    FormShift.ShowSingle();
                    break;
            }
        }

        //扫到付款码：交给收银窗口（没打开时带金额打开）；收银窗口自己有焦点时由它的输入框接收
        private void KeyBoardClass_CodeScanned(string code)
        {
            // Codes that IsPayCode rejects are ignored, and when the cashier is the active form
            // the scanner text already reaches its own input box, so handling it here as well
            // would process the code twice.
            if (!FormCashier.IsPayCode(code) || Form.ActiveForm is FormCashier)
                return;
            // ShowSingle returns the cashier window, opening it if needed, and ScanCode hands the
            // code to it.
            FormCashier.ShowSingle().ScanCode(code);
        }

        //上传今天的日志
        public void UploadLog()
        {
            //隐藏启动时悬浮窗还没有句柄，结果提示要经它回到界面线程
            if (!this.IsHandleCreated)
                this.CreateHandle();
            new System.Threading.Thread(() =>
            {
                string msg;
                try
                {
                    // The file name is today's date in yyyy-MM-dd form followed by .log.
                    string file = System.IO.Path.Combine(Logs.LogFolder, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                    byte[] bytes;
                    // FileShare.ReadWrite lets the log be read while the logger still has it open
                    // for writing.
                    using (var fs = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                    using (var ms = new System.IO.MemoryStream())
                    {
                        fs.CopyTo(ms);
                        bytes = ms.ToArray();
                    }
                    string sRet, errMsg;
                    string cdkey = Gvar.GetProfileString("active_code");
                    // The upload is identified by the saved active_code, or by the machine code
                    // when none is stored.
                    int code = Http.WebAPI.UploadLog(string.IsNullOrEmpty(cdkey) ? Gvar.Machine : cdkey, bytes, System.IO.Path.GetFileName(file), out sRet, out errMsg);
                    // Success needs both return code 1 and the quoted text "success" somewhere in
                    // the reply; otherwise the message carries the reply body or the transport
                    // error.
                    msg = code == 1 && sRet.Contains("\"success\"") ? "日志上传成功" : "日志上传失败:" + (code == 1 ? sRet : errMsg);
                }
                catch (Exception ex)
                {
                    msg = "日志上传失败:" + ex.Message;
                }
                Logs.WriteLine(Logs.LogType.info, msg);
                // The result is shown through BeginInvoke because this runs on the worker thread,
                // which is why a handle was created above.
                this.BeginInvoke(new Action(() => msg.ShowMessage(this, 3)));
            }) { IsBackground = true }.Start();
        }

        //显示识别到的金额
        private void Service_AmountChanged(string amount)
        {
            // The event can arrive before the handle exists or after the bar is closed, and then
            // the label update is skipped.
            if (!this.IsDisposed && this.IsHandleCreated)
                this.BeginInvoke(new Action(() => lb_title.Text = "收银助手 ¥" + amount));
            // NFC gets the amount even when the label is not updated.
            NFC.ShowAmount(amount);
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            //隐藏启动后在设置里打开了悬浮窗：它不在 Application.OpenForms 里，设置找不到它，由这里显示
            if (NeedShow || (!this.Visible && Local.FormPos_Visible))
            {
                // Cleared first so the next tick does not show the bar again.
                NeedShow = false;
                //隐藏期间识别到的金额
                if (Local.Amount != null)
                    lb_title.Text = "收银助手 ¥" + Local.Amount;
                // Show passes through SetVisibleCore, so it takes effect only while
                // FormPos_Visible is true.
                this.Show();
                this.Activate();
            }
        }

        private void Title_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            dragging = true;
            // Example: with the bar at (100,200) and a press at screen (130,210), the offset is
            // (30,10), so moving the cursor to (400,300) places the bar at (370,290).
            mouseOffset = new Point(Control.MousePosition.X - this.Left, Control.MousePosition.Y - this.Top);
        }

        private void Title_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
                this.Location = new Point(Control.MousePosition.X - mouseOffset.X, Control.MousePosition.Y - mouseOffset.Y);
        }

        private void Title_MouseUp(object sender, MouseEventArgs e)
        {
            if (!dragging)
                return;
            dragging = false;
            //记住拖动后的位置
            Local.FormStartLocation = this.Location;
        }

        //关闭或释放时停掉定时器、退订事件
        protected override void Dispose(bool disposing)
        {
            // The static event sources outlive this form, so without these removals they would
            // keep calling handlers on a disposed form.
            if (disposing)
            {
                timer.Dispose();
                tray.Dispose();
                MoneyRec.Service.AmountChanged -= Service_AmountChanged;
                Keyboard.KeyBoardClass.HotKeyPressed -= KeyBoardClass_HotKeyPressed;
                Keyboard.KeyBoardClass.CodeScanned -= KeyBoardClass_CodeScanned;
            }
            base.Dispose(disposing);
        }
    }
}
