/*
 * Takes the amount (typed, or pushed in by amount recognition) and the customer's scanned code and
 * calls Pay.Micropay on a background thread. While the status is PAYING, that thread polls
 * Pay.Query and then posts the final status to the UI thread. On success it prints a receipt,
 * announces the amount, replays the configured keys to the window that had focus when the form was
 * opened, and may close the form. The paying flag is set before the worker starts and cleared only
 * in its UI callback; while set, it blocks a second payment, incoming amounts and scans.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using evrirex.Model;
using evrirex.PayCore;
using evrirex.Settings;
using evrirex.UControls;
using Newtonsoft.Json;

namespace evrirex.FormUI
{
    /// <summary>
    /// 收银窗口：金额 + 顾客付款码 → 刷卡支付，支付中时查询到最终结果
    /// </summary>
    public class FormCashier : Form
    {
        //支付中时的查询间隔与次数
        public static int QueryInterval = 2000;
        /// <summary>
        /// With the defaults the form polls at most 30 times, 2 s apart, so about a minute of
        /// waiting before it reports a timeout.
        /// </summary>
        public static int QueryTimes = 30;

        protected TextBox tb_money;
        protected TextBox tb_code;
        protected Button btn_pay;
        protected Label lb_status;
        protected FlowLayoutPanel panel_goods;
        private bool paying;
        //打开收银窗口前有焦点的窗口（收银系统），清台按键发往它
        private IntPtr posWindow;

        public FormCashier()
        {
            this.Name = "FormCashier";
            this.Text = "收银窗口";
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ClientSize = new Size(380, 200);
            this.Controls.Add(new Label { Text = "收款金额", Location = new Point(20, 20), AutoSize = true });
            tb_money = new TextBox { Name = "tb_money", Location = new Point(100, 16), Width = 250, Text = Local.Amount ?? "" };
            this.Controls.Add(tb_money);
            this.Controls.Add(new Label { Text = "付款码", Location = new Point(20, 56), AutoSize = true });
            tb_code = new TextBox { Name = "tb_code", Location = new Point(100, 52), Width = 250 };
            //扫码枪输入以回车结束
            tb_code.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) btn_pay.PerformClick(); };
            this.Controls.Add(tb_code);
            btn_pay = new Button { Name = "btn_pay", Text = "收款", Location = new Point(100, 88), Width = 120, Height = 30 };
            btn_pay.Click += Btn_Pay_Click;
            this.Controls.Add(btn_pay);
            lb_status = new Label { Name = "lb_status", Location = new Point(20, 128), Size = new Size(340, 60) };
            this.Controls.Add(lb_status);
            // The goods panel exists only when Local.Goods has entries; SelectedGoods copes with
            // its absence.
            if (Local.Goods != null && Local.Goods.Length > 0)
                AddGoods();
            ProtectMoney();
            // Focus goes to the amount when it is empty, otherwise straight to the code box so a
            // scan can follow.
            this.ActiveControl = string.IsNullOrEmpty(tb_money.Text) ? tb_money : tb_code;
            // The handler is removed on close, so the amount service stops calling into a closed
            // form.
            MoneyRec.Service.AmountChanged += Service_AmountChanged;
            this.FormClosed += (s, e) => MoneyRec.Service.AmountChanged -= Service_AmountChanged;
            //四合一设备显示收款金额，关闭时收起
            tb_money.TextChanged += (s, e) => { if (IsAmount(tb_money.Text)) NFC.ShowAmount(tb_money.Text.Trim()); };
            // Shown covers the amount set in the constructor, which raised no TextChanged because
            // that handler is attached afterwards; only a positive amount goes to the device.
            this.Shown += (s, e) => { if (IsAmount(tb_money.Text)) NFC.ShowAmount(tb_money.Text.Trim()); };
            this.FormClosed += (s, e) => NFC.PopAmount();
        }

        //金额识别读到新金额：收款中不改
        private void Service_AmountChanged(string amount)
        {
            // The update is posted with BeginInvoke so it runs on the UI thread, and there it is
            // skipped while a payment is in progress.
            if (!this.IsDisposed && this.IsHandleCreated)
                this.BeginInvoke(new Action(() => { if (!paying) { tb_money.Text = amount; ProtectMoney(); } }));
        }

        //支付金额保护：正在识别收银系统的金额时只收识别到的金额，金额不能修改
        private void ProtectMoney()
        {
            // The box is read-only only when protection and automatic amount reading are both on
            // and an amount has been read; the box is then forced back to that amount.
            tb_money.ReadOnly = Local.Pay_Money_Protect && Local.Auto_Get_Money && !string.IsNullOrEmpty(Local.Amount);
            if (tb_money.ReadOnly)
                tb_money.Text = Local.Amount;
        }

        //商品：点击选中，选中的商品进入订单明细
        private void AddGoods()
        {
            panel_goods = new FlowLayoutPanel { Name = "panel_goods", Location = new Point(20, 190), Size = new Size(350, 150), AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            foreach (Goods goods in Local.Goods)
            {
                Goods_Item item = new Goods_Item { goods = goods };
                // The item's child labels are wired too, because a click on a child does not raise
                // the item's own Click.
                item.Click += (s, e) => item.IsSelected = !item.IsSelected;
                foreach (Control label in item.Controls)
                    label.Click += (s, e) => item.IsSelected = !item.IsSelected;
                panel_goods.Controls.Add(item);
            }
            this.Controls.Add(panel_goods);
            // The window grows to 350 high to show the panel placed at y 190.
            this.ClientSize = new Size(380, 350);
        }

        public List<Goods> SelectedGoods
        {
            get
            {
                if (panel_goods == null)
                    return new List<Goods>();
                return panel_goods.Controls.OfType<Goods_Item>().Where(i => i.IsSelected).Select(i => i.goods).ToList();
            }
        }

        //结果里给用户看的文字
        public static string ResultMessage(object result)
        {
            // Prefers a "msg" entry from a result dictionary, then an exception's message, then
            // the object's text, which is empty for null.
            var dic = result as Dictionary<string, object>;
            if (dic != null && dic.ContainsKey("msg"))
                return Convert.ToString(dic["msg"]);
            var ex = result as Exception;
            return ex != null ? ex.Message : Convert.ToString(result);
        }

        private void ShowStatus(string text, bool ok)
        {
            lb_status.ForeColor = ok ? Color.Green : Color.Red;
            lb_status.Text = text;
        }

        private void Btn_Pay_Click(object sender, EventArgs e)
        {
            if (paying)
                return;
            decimal money;
            if (string.IsNullOrWhiteSpace(tb_money.Text))
            {
                ShowStatus("请输入收款金额", false);
                return;
            }
            // Invariant culture with NumberStyles.Number accepts "1,234.5" as 1234.5; zero or
            // negative amounts are rejected.
            if (!decimal.TryParse(tb_money.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out money) || money <= 0)
            {
                ShowStatus("收款金额不正确", false);
                return;
            }
            if (string.IsNullOrWhiteSpace(tb_code.Text))
            {
                ShowStatus("请扫描顾客的付款码", false);
                return;
            }
            // The amount is sent with two decimals, so 12.5 becomes "12.50".
            string amount = money.ToString("0.00", CultureInfo.InvariantCulture);
            string code = tb_code.Text.Trim();
            string detail = SelectedGoods.Count > 0 ? JsonConvert.SerializeObject(SelectedGoods) : "";
            // The trace number is the local time to the millisecond (17 digits) followed by a
            // random number from 100 to 998.
            string traceNo = DateTime.Now.ToString("yyyyMMddHHmmssfff") + new Random().Next(100, 999);
            paying = true;
            ShowStatus("正在支付...", true);
            // The payment runs on a background thread, and every UI change it makes goes through
            // UI().
            new Thread(() => DoPay(code, traceNo, amount, detail)) { IsBackground = true }.Start();
        }

        private void DoPay(string code, string traceNo, string amount, string detail)
        {
            string device = Gvar.GetProfileString("device");
            PayStatus status;
            object result;
            try
            {
                status = Pay.Micropay(device, code, traceNo, amount, detail, "", "0", Local.OrderType ?? "", out result);
                //顾客输入密码中：查询到最终结果
                for (int i = 0; status == PayStatus.PAYING && i < QueryTimes; i++)
                {
                    UI(() => ShowStatus("顾客正在输入密码，等待支付结果...", true));
                    Thread.Sleep(QueryInterval);
                    // Each query passes cmf_order_id from the latest result; it is empty when that
                    // result is not a dictionary or lacks the key.
                    var dic = result as Dictionary<string, object>;
                    string cmf = dic != null && dic.ContainsKey("cmf_order_id") ? Convert.ToString(dic["cmf_order_id"]) : "";
                    status = Pay.Query(device, traceNo, cmf, "", "", "", "", out result);
                }
            }
            catch (Exception ex)
            {
                Logs.WriteLine(Logs.LogType.exception, "支付异常:{0}", ex.Message);
                // An exception ends the polling and falls through to the failure branch, which
                // shows the exception's message through ResultMessage.
                status = PayStatus.EXCEPTION;
                result = ex;
            }
            Logs.WriteLine(Logs.LogType.info, "支付结果:{0} 订单:{1}", status, traceNo);
            UI(() =>
            {
                paying = false;
                // PAYING here means the query limit ran out without a final status, so the trace
                // number is shown for looking the order up in the details window.
                if (status == PayStatus.SUCCESS)
                    PaySuccess(traceNo, amount, (Dictionary<string, object>)result);
                else if (status == PayStatus.REPAY)
                    ShowStatus("订单已支付，请勿重复收款", false);
                else if (status == PayStatus.NETERROR)
                    ShowStatus("支付时发生网络异常，请在明细中确认订单 " + traceNo, false);
                else if (status == PayStatus.PAYING)
                    ShowStatus("等待支付超时，请在明细中确认订单 " + traceNo, false);
                else
                    ShowStatus("支付失败:" + ResultMessage(result), false);
            });
        }

        //支付成功后的处理（小票、语音、按键回放都从这里开始）
        protected virtual void PaySuccess(string traceNo, string amount, Dictionary<string, object> result)
        {
            ShowStatus(string.Format("支付成功 {0} 元\r\n订单号:{1}", amount, traceNo), true);
            tb_code.Text = "";
            // The result is copied before trace_no and money are added, so the dictionary passed
            // in is left as it was.
            Dictionary<string, object> fields = new Dictionary<string, object>(result);
            fields["trace_no"] = traceNo;
            fields["money"] = amount;
            new Thread(() => Print.Certificate.PrintPay(fields)) { IsBackground = true }.Start();
            // A missing order_type gives an empty string, which selects no replay keys and the
            // plain announcement.
            string orderType = Convert.ToString(fields.ContainsKey("order_type") ? fields["order_type"] : "");
            if (Local.Callback_Enabled)
                ReplayKeys(orderType);
            if (Local.Voice_Enabled)
                Announce(orderType, amount);
            if (Local.PaySuccess_AutoClose)
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = Math.Max(1, Local.PaySuccess_AutoClose_Time) * 1000 };
                // The close is skipped if another payment has started by the time the timer fires.
                timer.Tick += (s, e) => { timer.Dispose(); if (!paying) this.Close(); };
                timer.Start();
            }
        }

        private void UI(Action action)
        {
            // Posts the action to the UI thread; nothing is posted once the form is disposed.
            if (!this.IsDisposed)
                this.BeginInvoke(action);
        }

        private static bool IsAmount(string text)
        {
            decimal money;
            return decimal.TryParse((text ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out money) && money > 0;
        }

        //付款码：16 到 24 位数字
        public static bool IsPayCode(string code)
        {
            // Matches 16 to 24 digits only: an 18-digit code passes, while a 15-digit code or one
            // with spaces does not.
            return System.Text.RegularExpressions.Regex.IsMatch(code ?? "", @"^\d{16,24}$");
        }

        //扫码枪扫到付款码：填入；快速收银时有金额就直接收款
        public void ScanCode(string code)
        {
            if (paying)
                return;
            tb_code.Text = code;
            // In quick-cashier mode a scan with an amount present pays at once, going through the
            // same checks as a button click.
            if (Local.Quick_Cashier && !string.IsNullOrWhiteSpace(tb_money.Text))
                btn_pay.PerformClick();
        }

        //语音播报 "<渠道>收款<金额>元"
        public static void Announce(string orderType, string amount)
        {
            // orderType picks the spoken channel; weixin with "12.50" speaks "微信支付收款12.50元" in TTS
            // mode.
            string channel = orderType == "weixin" ? "微信支付收款" : orderType == "alipay" ? "支付宝收款" : orderType == "unionpay" ? "银联收款" : "收款";
            new Thread(() =>
            {
                switch (Local.Voice_Mode)
                {
                    case Sound.VOICE_MODE.TTS:
                        FramWorkMethods.PlaySpeak(channel + amount + "元", Local.Voice_Rate, Local.Voice_Volume, Local.Voice_Name);
                        break;
                    case Sound.VOICE_MODE.FILE:
                        List<string> list = new List<string> { Sound.SoundHelper.GetFilePath(channel) };
                        // Parsed with the invariant culture, matching the "0.00" text built in
                        // Btn_Pay_Click.
                        list.AddRange(Sound.SoundHelper.GetMoneyPath(decimal.Parse(amount, CultureInfo.InvariantCulture)));
                        Sound.SoundHelper.NewPlay(list);
                        break;
                    case Sound.VOICE_MODE.NETWORK:
                        FramWorkMethods.PlayWavOnline(channel + amount + "元");
                        break;
                }
            }) { IsBackground = true }.Start();
        }

        //清台：按渠道把设置的按键依次发给收银系统
        private void ReplayKeys(string orderType)
        {
            // Unknown channels replay nothing; posWindow and Callback_Time are read before the
            // thread starts.
            List<KeysModel> keys = orderType == "weixin" ? Local.Callback_Keyboard_WX : orderType == "alipay" ? Local.Callback_Keyboard_Ali : orderType == "unionpay" ? Local.Callback_Keyboard_Union : new List<KeysModel>();
            IntPtr target = posWindow;
            int interval = Local.Callback_Time;
            if (target == IntPtr.Zero)
                return;
            new Thread(() =>
            {
                // The target window is brought to the front first, then each key is sent after
                // waiting Callback_Time milliseconds, so a wait also comes before the first key.
                Keyboard.Native.SetForegroundWindow(target);
                foreach (KeysModel k in keys)
                {
                    Thread.Sleep(interval);
                    Utilities.InputSimulator.KeyPress(k.Key, k.RealKeyModifier);
                }
                Logs.WriteLine(Logs.LogType.info, "清台按键已发送:{0}个 窗口:{1}", keys.Count, target);
            }) { IsBackground = true }.Start();
        }

        //打开收银窗口（已打开时激活）
        public static FormCashier ShowSingle()
        {
            // Finds the form by the Name set in its constructor, so only one cashier form is open
            // at a time.
            FormCashier form = Application.OpenForms["FormCashier"] as FormCashier;
            if (form == null)
            {
                form = new FormCashier();
                //只记录别的程序的窗口（从本程序的窗口打开时没有收银系统可回放）
                try { IntPtr foreground = Keyboard.Native.GetForegroundWindow(); if (Control.FromChildHandle(foreground) == null) form.posWindow = foreground; }
                catch (Exception ex) { Logs.WriteLine(Logs.LogType.error, "GetForegroundWindow:{0}", ex.Message); }
            }
            else
                form.ProtectMoney();
            form.Show();
            form.Activate();
            return form;
        }
    }
}
