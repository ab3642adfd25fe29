/*
 * Fetches orders for a time range and status through WebAPI.SearchOrders on a background thread
 * and turns the JSON reply into a DataTable. Each result is shown in a paged DataGridViewEx built
 * afresh. Loading the form runs the first search, which covers today by default. The print button
 * is visible only when detail printing is enabled, and it sends every row of the current table to
 * the print service.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using evrirex.Http;
using evrirex.Settings;
using evrirex.UControls;
using Newtonsoft.Json.Linq;

namespace evrirex.FormUI
{
    /// <summary>
    /// 明细窗口：一个时段内的订单，每页 10 条，左右方向键翻页
    /// </summary>
    public class FormDetails : Form
    {
        /// <summary>
        /// Pairs of display text and query value; their order must match the combo box items,
        /// because the selected index picks the value.
        /// </summary>
        private static readonly string[][] Statuses = { new[] { "全部", "" }, new[] { "支付成功", "1" }, new[] { "支付中", "2" }, new[] { "支付失败", "0" }, new[] { "有退款", "refund" } };

        protected DateTimePicker dt_start;
        protected DateTimePicker dt_end;
        protected ComboBox cb_status;
        protected Button btn_search;
        protected Button btn_print;
        protected Label lb_page;
        protected Label lb_status;
        protected DataGridViewEx grid;

        public FormDetails()
        {
            this.Name = "FormDetails";
            this.Text = "明细窗口";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(640, 400);
            dt_start = new DateTimePicker { Name = "dt_start", Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Location = new Point(10, 10), Width = 150, Value = DateTime.Today };
            // The default range runs from midnight today to midnight tomorrow.
            dt_end = new DateTimePicker { Name = "dt_end", Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Location = new Point(170, 10), Width = 150, Value = DateTime.Today.AddDays(1) };
            cb_status = new ComboBox { Name = "cb_status", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(330, 10), Width = 90 };
            foreach (string[] s in Statuses)
                cb_status.Items.Add(s[0]);
            cb_status.SelectedIndex = 0;
            btn_search = new Button { Name = "btn_search", Text = "查询", Location = new Point(430, 9), Width = 80 };
            btn_search.Click += (s, e) => Search();
            btn_print = new Button { Name = "btn_print", Text = "打印", Location = new Point(520, 9), Width = 80, Visible = Local.Print_recordDetail_Enabled };
            btn_print.Click += (s, e) => PrintList();
            lb_page = new Label { Name = "lb_page", Location = new Point(10, 370), AutoSize = true };
            lb_status = new Label { Name = "lb_status", Location = new Point(200, 370), AutoSize = true, ForeColor = Color.Red };
            this.Controls.AddRange(new Control[] { dt_start, dt_end, cb_status, btn_search, btn_print, lb_page, lb_status });
            this.Load += (s, e) => Search();
        }

        private static string Channel(string orderType)
        {
            // Unknown channel names are shown unchanged.
            return orderType == "weixin" ? "微信" : orderType == "alipay" ? "支付宝" : orderType == "unionpay" ? "银联" : orderType;
        }

        private static string State(string status)
        {
            // Anything other than "1", "2" or "3", including null, is shown as failure.
            return status == "1" ? "成功" : status == "2" ? "支付中" : status == "3" ? "已撤销" : "失败";
        }

        //查询订单（全部取回，本地分页）
        public void Search()
        {
            // The times and the status value are read on the UI thread before the worker starts,
            // so the worker never touches the controls; seconds are always written as 00.
            string start = dt_start.Value.ToString("yyyy-MM-dd HH:mm:00"), end = dt_end.Value.ToString("yyyy-MM-dd HH:mm:00");
            string status = Statuses[cb_status.SelectedIndex][1];
            lb_status.Text = "正在查询...";
            new Thread(() =>
            {
                string sRet = WebAPI.SearchOrders(Merchant.Shop_Id, Gvar.GetProfileString("device"), start, end, status, "", "1", "1000", "");
                DataTable table = null;
                string error = null;
                try
                {
                    JObject o = JObject.Parse(sRet);
                    // Any result_code other than "success" reports result_msg, or error_msg when
                    // result_msg is absent, and leaves the current grid in place.
                    if ((string)o["result_code"] != "success")
                        error = (string)(o["result_msg"] ?? o["error_msg"]);
                    else
                    {
                        table = new DataTable();
                        foreach (string c in new[] { "订单号", "渠道", "金额", "退款", "状态", "时间" })
                            table.Columns.Add(c);
                        // A reply with no orders array makes the loop throw, and the catch turns
                        // that into the error text.
                        foreach (JObject r in (JArray)o["orders"])
                            table.Rows.Add((string)r["orderId"], Channel((string)r["order_type"]), (string)r["money"], (string)r["refund_money"], State((string)r["status"]), (string)r["create_time"]);
                    }
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                }
                // The result is posted back only while the form is still alive.
                if (!this.IsDisposed)
                    this.BeginInvoke(new Action(() => ShowTable(table, error)));
            }) { IsBackground = true }.Start();
        }

        private void ShowTable(DataTable table, string error)
        {
            lb_status.Text = error == null ? "" : "查询失败:" + error;
            // On failure the earlier grid and page label stay as they were.
            if (table == null)
                return;
            if (grid != null)
            {
                // The old grid is removed and disposed, so each search starts with a fresh grid
                // and fresh paging state.
                this.Controls.Remove(grid);
                grid.Dispose();
            }
            grid = new DataGridViewEx { Name = "grid", EnableFilterData = true, PageSize = 10, Location = new Point(10, 45), Size = new Size(620, 315), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            // The page label shows the total row count followed by the text DataGridViewEx passes
            // for the current page.
            grid.PageChangeEvent += info => lb_page.Text = string.Format("共 {0} 笔  第 {1}", table.Rows.Count, info);
            this.Controls.Add(grid);
            grid.DataTable = table;
            grid.Focus();
        }

        //打印查到的全部明细
        private void PrintList()
        {
            if (grid == null)
                return;
            StringBuilder sb = new StringBuilder("\\x1b\\x40交易明细\r\n");
            sb.AppendFormat("{0} 至 {1}\r\n", dt_start.Value.ToString("yyyy-MM-dd HH:mm"), dt_end.Value.ToString("yyyy-MM-dd HH:mm"));
            // Prints every row of the table, not only the visible page, as time, channel, amount
            // and status per line.
            foreach (DataRow r in grid.DataTable.Rows)
                sb.AppendFormat("{0} {1} {2} {3}\r\n", r["时间"], r["渠道"], r["金额"], r["状态"]);
            string content = sb.ToString();
            new Thread(() => Print.Service.StartService(content)) { IsBackground = true }.Start();
        }

        public static void ShowSingle()
        {
            // Reuses the open details form found by its Name, otherwise creates a new one.
            Form form = Application.OpenForms["FormDetails"] ?? new FormDetails();
            form.Show();
            form.Activate();
        }
    }
}
