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
        private Point mouseOffset;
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
            this.Location = Local.FormStartLocation;
            this.Size = new Size(150, 36);
            this.BackColor = Color.FromArgb(49, 51, 53);

            menu = new ContextMenuStrip();
            menu.Items.Add("收款", null, (s, e) => FormCashier.ShowSingle()).Name = "menu_pay";
            menu.Items.Add("退款", null, (s, e) => FormRefund.ShowSingle()).Name = "menu_refund";
            menu.Items.Add("设置", null, (s, e) => FormSettings.ShowSingle()).Name = "menu_settings";
            menu.Items.Add("退出", null, (s, e) => Application.Exit()).Name = "menu_exit";

            lb_title = new Label
            {
                Name = "lb_title",
                Text = "收银助手",
                ForeColor = Color.White,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                ContextMenuStrip = menu,
            };
            lb_title.MouseDown += Title_MouseDown;
            lb_title.MouseMove += Title_MouseMove;
            lb_title.MouseUp += Title_MouseUp;
            this.Controls.Add(lb_title);

            //按保存的设置启动后台服务
            Services.StartSerialPortTransfer();
            Services.StartComToKey();
            MoneyRec.Service.AmountChanged += Service_AmountChanged;
            MoneyRec.Service.StartService();
            Keyboard.KeyBoardClass.HotKeyPressed += KeyBoardClass_HotKeyPressed;
            Keyboard.KeyBoardClass.CodeScanned += KeyBoardClass_CodeScanned;
            Keyboard.KeyBoardClass.Start();

            timer = new Timer { Interval = 500 };
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value && Local.FormPos_Visible);
        }

        //快捷键打开对应的窗口
        private void KeyBoardClass_HotKeyPressed(string name)
        {
            Logs.WriteLine(Logs.LogType.info, "快捷键:{0}", name);
            switch (name)
            {
                case "收款":
                case "移动支付":
                    FormCashier.ShowSingle();
                    break;
                case "退款":
                    FormRefund.ShowSingle();
                    break;
            }
        }

        //扫到付款码：交给收银窗口（没打开时带金额打开）；收银窗口自己有焦点时由它的输入框接收
        private void KeyBoardClass_CodeScanned(string code)
        {
            if (!FormCashier.IsPayCode(code) || Form.ActiveForm is FormCashier)
                return;
            FormCashier.ShowSingle().ScanCode(code);
        }

        //显示识别到的金额
        private void Service_AmountChanged(string amount)
        {
            if (!this.IsDisposed && this.IsHandleCreated)
                this.BeginInvoke(new Action(() => lb_title.Text = "收银助手 ¥" + amount));
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (NeedShow)
            {
                NeedShow = false;
                this.Show();
                this.Activate();
            }
        }

        private void Title_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            dragging = true;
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

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timer.Stop();
            MoneyRec.Service.AmountChanged -= Service_AmountChanged;
            Keyboard.KeyBoardClass.HotKeyPressed -= KeyBoardClass_HotKeyPressed;
            Keyboard.KeyBoardClass.CodeScanned -= KeyBoardClass_CodeScanned;
            base.OnFormClosed(e);
        }
    }
}
