/*
 * Runs the refund window. On the UI thread it checks the optional refund password, the order
 * number and a positive amount. It then disables the button and runs Pay.Refund on a background
 * thread. The result returns through BeginInvoke, which re-enables the button and either shows the
 * failure text or calls RefundSuccess. RefundSuccess reports the refund and prints a receipt on
 * another thread. ShowSingle reuses an open instance and refreshes the password row each time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using evrirex.PayCore;
using evrirex.Settings;

namespace evrirex.FormUI
{
    /// <summary>
    /// 退款窗口：订单号 + 退款金额（开启退款密码时先验证密码）
    /// </summary>
    public class FormRefund : Form
    {
        protected TextBox tb_order;
        protected TextBox tb_money;
        protected TextBox tb_password;
        protected Label lb_password;
        protected Button btn_refund;
        protected Label lb_status;

        public FormRefund()
        {
            this.Name = "FormRefund";
            this.Text = "退款窗口";
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ClientSize = new Size(380, 230);
            this.Controls.Add(new Label { Text = "订单号", Location = new Point(20, 20), AutoSize = true });
            tb_order = new TextBox { Name = "tb_order", Location = new Point(100, 16), Width = 250 };
            this.Controls.Add(tb_order);
            this.Controls.Add(new Label { Text = "退款金额", Location = new Point(20, 56), AutoSize = true });
            tb_money = new TextBox { Name = "tb_money", Location = new Point(100, 52), Width = 250 };
            this.Controls.Add(tb_money);
            // Read once at construction; ShowSingle updates the visibility again whenever the
            // window is shown.
            bool needPassword = Local.Refund_Password_Enabled;
            lb_password = new Label { Text = "退款密码", Location = new Point(20, 92), AutoSize = true, Visible = needPassword };
            this.Controls.Add(lb_password);
            tb_password = new TextBox { Name = "tb_password", Location = new Point(100, 88), Width = 250, PasswordChar = '*', Visible = needPassword };
            this.Controls.Add(tb_password);
            btn_refund = new Button { Name = "btn_refund", Text = "退款", Location = new Point(100, 124), Width = 120, Height = 30 };
            btn_refund.Click += Btn_Refund_Click;
            this.Controls.Add(btn_refund);
            lb_status = new Label { Name = "lb_status", Location = new Point(20, 164), Size = new Size(340, 60) };
            this.Controls.Add(lb_status);
        }

        private void ShowStatus(string text, bool ok)
        {
            lb_status.ForeColor = ok ? Color.Green : Color.Red;
            lb_status.Text = text;
        }

        private void Btn_Refund_Click(object sender, EventArgs e)
        {
            // The password is checked before anything else and compared after trimming; when the
            // feature is off, the box is ignored even if it holds text.
            if (Local.Refund_Password_Enabled && tb_password.Text.Trim() != Local.Refund_Password)
            {
                ShowStatus("退款密码错误", false);
                return;
            }
            if (string.IsNullOrWhiteSpace(tb_order.Text))
            {
                ShowStatus("请输入订单号", false);
                return;
            }
            decimal money;
            // InvariantCulture with NumberStyles.Number accepts a dot decimal point and comma
            // group separators, so "1,234.5" parses; zero, negative or unparsable input is
            // rejected.
            if (!decimal.TryParse(tb_money.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out money) || money <= 0)
            {
                ShowStatus("请输入正确的退款金额", false);
                return;
            }
            string orderNo = tb_order.Text.Trim();
            // Formatted to two decimals, so 1234.5 is sent as "1234.50" and 3.456 as "3.46".
            string amount = money.ToString("0.00", CultureInfo.InvariantCulture);
            // Stays disabled until the reply is handled, so one click sends one refund.
            btn_refund.Enabled = false;
            ShowStatus("正在退款...", true);
            new Thread(() => DoRefund(orderNo, amount)) { IsBackground = true }.Start();
        }

        private void DoRefund(string orderNo, string amount)
        {
            PayStatus status;
            object result;
            try
            {
                //订单号可以是商户订单号或平台订单号
                status = Pay.Refund(Gvar.GetProfileString("device"), orderNo, amount, orderNo, "", out result);
            }
            catch (Exception ex)
            {
                // An exception becomes an EXCEPTION status with the exception as the result, so
                // the UI step below treats it like any other failure.
                status = PayStatus.EXCEPTION;
                result = ex;
            }
            // Controls are updated on the UI thread; the cast to a dictionary is reached only on
            // SUCCESS.
            this.BeginInvoke(new Action(() =>
            {
                btn_refund.Enabled = true;
                if (status == PayStatus.SUCCESS)
                    RefundSuccess(orderNo, amount, (Dictionary<string, object>)result);
                else
                    ShowStatus("退款失败:" + FormCashier.ResultMessage(result), false);
            }));
        }

        //退款成功后的处理（退款小票从这里开始）
        protected virtual void RefundSuccess(string orderNo, string amount, Dictionary<string, object> result)
        {
            ShowStatus(string.Format("退款成功 {0} 元\r\n订单号:{1}", amount, orderNo), true);
            // A copy is made so that adding trace_no and money leaves the dictionary from
            // Pay.Refund untouched; these two keys replace any fields of the same name.
            Dictionary<string, object> fields = new Dictionary<string, object>(result);
            fields["trace_no"] = orderNo;
            fields["money"] = amount;
            // Printing runs off the UI thread so the window does not wait for the printer.
            new Thread(() => Print.Certificate.PrintRefund(fields)) { IsBackground = true }.Start();
        }

        public static FormRefund ShowSingle()
        {
            // The lookup uses the Name set in the constructor, so at most one refund window is
            // opened through this method.
            FormRefund form = Application.OpenForms["FormRefund"] as FormRefund ?? new FormRefund();
            //退款密码按当前设置显示（窗口可能在开关退款密码之前就已打开）
            form.lb_password.Visible = form.tb_password.Visible = Local.Refund_Password_Enabled;
            form.Show();
            form.Activate();
            return form;
        }
    }
}
