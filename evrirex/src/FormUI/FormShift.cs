/*
 * Runs the shift-close window. On load it fetches the latest shift record, and the 班结 button
 * creates a new shift covering the time since the last one, then fetches it by id. All server
 * calls go through Run, which does the work on a background thread and passes the record or the
 * error text to Show on the UI thread. Show formats the summary and keeps the record in duty for
 * printing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using evrirex.Http;
using evrirex.Settings;
using Newtonsoft.Json.Linq;

namespace evrirex.FormUI
{
    /// <summary>
    /// 汇总窗口（班结）：结算上次班结以来的收款和退款
    /// </summary>
    public class FormShift : Form
    {
        protected Button btn_close_shift;
        protected Button btn_print;
        protected TextBox tb_summary;
        /// <summary>
        /// The record last displayed, kept as a dictionary for template filling; it stays null
        /// until a record is shown.
        /// </summary>
        private Dictionary<string, object> duty;

        public FormShift()
        {
            this.Name = "FormShift";
            this.Text = "汇总窗口";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(360, 330);
            btn_close_shift = new Button { Name = "btn_close_shift", Text = "班结", Location = new Point(10, 10), Width = 100 };
            btn_close_shift.Click += (s, e) => CloseShift();
            // Visibility of the print button is read once, when the window is built.
            btn_print = new Button { Name = "btn_print", Text = "打印", Location = new Point(120, 10), Width = 100, Visible = Local.Print_record_Enabled };
            btn_print.Click += (s, e) => PrintSummary();
            tb_summary = new TextBox { Name = "tb_summary", Multiline = true, ReadOnly = true, Location = new Point(10, 45), Size = new Size(340, 275) };
            this.Controls.AddRange(new Control[] { btn_close_shift, btn_print, tb_summary });
            this.Load += (s, e) => Run(() => SearchDuty("", "1"));
        }

        private static string Device
        {
            get { return Gvar.GetProfileString("device"); }
        }

        //查班结；返回 null 为没有
        private static JObject SearchDuty(string dutyId, string isLast)
        {
            // The reply is parsed directly, so text that is not JSON throws, and Run shows the
            // exception message as the error.
            JObject o = JObject.Parse(WebAPI.Searchmerchantduty(Merchant.Shop_Id, Device, "", Gvar.GetProfileString("active_code"), dutyId, isLast));
            if ((string)o["result_code"] != "success")
            {
                // When the latest-shift lookup fails, the result is null and is shown as "no
                // record yet"; when a lookup by id fails, it is thrown as an error.
                if (isLast == "1")
                    return null;
                // result_msg is used when present, falling back to error_msg.
                throw new Exception((string)(o["result_msg"] ?? o["error_msg"]));
            }
            return (JObject)o["duty"];
        }

        //班结：从上次班结结束（没有时从今天零点）到现在
        private JObject CreateDuty()
        {
            JObject last = SearchDuty("", "1");
            // The new shift starts at the previous shift's end_time, so periods follow on without
            // gaps; with no previous record it starts at today's 00:00:00.
            string start = last != null ? (string)last["end_time"] : DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss");
            string end = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            JObject o = JObject.Parse(WebAPI.Createmerchantduty(Merchant.Shop_Id, Device, "", Gvar.GetProfileString("active_code"), start, end));
            if ((string)o["result_code"] != "success")
                throw new Exception((string)(o["result_msg"] ?? o["error_msg"]));
            // Only duty_id is taken from the create reply, and the full record is fetched by that
            // id.
            return SearchDuty((string)o["duty_id"], "0");
        }

        public void CloseShift()
        {
            // Show re-enables the button on both success and error.
            btn_close_shift.Enabled = false;
            Run(CreateDuty);
        }

        private void Run(Func<JObject> work)
        {
            tb_summary.Text = "正在查询...";
            new Thread(() =>
            {
                JObject d = null;
                string error = null;
                try { d = work(); }
                catch (Exception ex) { error = ex.Message; }
                // If the window closed during the request, the result is dropped.
                if (!this.IsDisposed)
                    this.BeginInvoke(new Action(() => Show(d, error)));
            }) { IsBackground = true }.Start();
        }

        private void Show(JObject d, string error)
        {
            btn_close_shift.Enabled = true;
            if (error != null)
            {
                tb_summary.Text = "班结失败:" + error;
                return;
            }
            if (d == null)
            {
                tb_summary.Text = "还没有班结记录";
                return;
            }
            // duty is replaced only when a record arrives, so after an error the previously shown
            // record can still be printed.
            duty = d.ToObject<Dictionary<string, object>>();
            tb_summary.Text = string.Format(
                "班结单号: {0}\r\n时段: {1} 至 {2}\r\n微信: {3} 笔 {4} 元\r\n支付宝: {5} 笔 {6} 元\r\n银联: {7} 笔 {8} 元\r\n合计: {9} 笔 {10} 元\r\n退款: {11} 笔 {12} 元\r\n实收: {13} 元",
                d["duty_id"], d["start_time"], d["end_time"], d["weixin_count"], d["weixin_money"], d["alipay_count"], d["alipay_money"],
                d["unionpay_count"], d["unionpay_money"], d["total_count"], d["total_money"], d["refund_count"], d["refund_money"], d["net_money"]);
        }

        //按本日流水模板打印，没有模板时打印显示的汇总
        private void PrintSummary()
        {
            if (duty == null)
                return;
            string content = string.IsNullOrWhiteSpace(Local.Print_Mould_Rocord) ? tb_summary.Text : Print.Certificate.Fill(Local.Print_Mould_Rocord, duty);
            // Printing runs on a background thread so the window stays responsive.
            new Thread(() => Print.Service.StartService(content)) { IsBackground = true }.Start();
        }

        public static void ShowSingle()
        {
            Form form = Application.OpenForms["FormShift"] ?? new FormShift();
            form.Show();
            form.Activate();
        }
    }
}
