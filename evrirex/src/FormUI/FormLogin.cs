/*
 * Runs the activation dialog, which shows the machine code. On load, a background thread asks the
 * server whether this machine already has an activation code, and the button sends a typed code
 * for authorization. Both paths end in ShowAnswer, which runs on the worker thread. It parses the
 * reply, stores every returned data field plus the machine code in the profile on success, logs
 * the outcome, and hands the message back to the status label through BeginInvoke.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using evrirex.Http;
using Newtonsoft.Json.Linq;

namespace evrirex.FormUI
{
    /// <summary>
    /// 激活窗口：本机未授权时显示
    /// </summary>
    public class FormLogin : Form
    {
        protected TextBox tb_code;
        protected Label lb_status;

        public FormLogin()
        {
            this.Text = "收银助手-激活";
            this.Name = "FormLogin";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(360, 150);
            this.Controls.Add(new Label { Text = "机器码：" + Gvar.Machine, Location = new Point(20, 15), AutoSize = true });
            this.Controls.Add(new Label { Text = "激活码：", Location = new Point(20, 50), AutoSize = true });
            tb_code = new TextBox { Name = "tb_code", Location = new Point(80, 46), Width = 180 };
            this.Controls.Add(tb_code);
            Button btn_active = new Button { Name = "btn_active", Text = "激活", Location = new Point(270, 44), Width = 70 };
            btn_active.Click += Btn_Active_Click;
            this.Controls.Add(btn_active);
            lb_status = new Label { Name = "lb_status", Location = new Point(20, 85), Size = new Size(320, 50), ForeColor = Color.Red };
            this.Controls.Add(lb_status);
        }

        //打开时先查询本机是否已有激活码
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lb_status.Text = "正在查询本机授权...";
            // The query runs on a background thread so the dialog stays responsive, and
            // IsBackground lets the process exit without waiting for it.
            new Thread(() =>
            {
                string sRet, errMsg;
                int code = WebAPI.GetCdkeyByMachine(Gvar.Machine, out sRet, out errMsg);
                ShowAnswer(code, sRet, errMsg);
            }) { IsBackground = true }.Start();
        }

        private void Btn_Active_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is rejected here; otherwise the code is trimmed before
            // sending, so " ABC " is sent as "ABC".
            if (string.IsNullOrWhiteSpace(tb_code.Text))
            {
                lb_status.Text = "请输入激活码";
                return;
            }
            string cdkey = tb_code.Text.Trim();
            lb_status.Text = "正在激活...";
            new Thread(() =>
            {
                string sRet, errMsg;
                // The reply goes through the same ShowAnswer path as the on-load query, so both
                // report in the same status label.
                int code = WebAPI.Auth(cdkey, Gvar.Machine, Gvar.Version, "1", out sRet, out errMsg);
                ShowAnswer(code, sRet, errMsg);
            }) { IsBackground = true }.Start();
        }

        //服务器的回答：成功时保存激活码、机器码和商户配置
        private void ShowAnswer(int code, string sRet, string errMsg)
        {
            string text;
            try
            {
                // A return code other than 1 counts as a connection failure, and the reply text is
                // not parsed; a reply that is not valid JSON throws and is reported by the catch
                // below.
                JObject o = code == 1 ? JObject.Parse(sRet) : null;
                if (o == null)
                    text = "连接授权服务器失败:" + errMsg;
                else if ((string)o["result_code"] == "success" && o["data"] is JObject)
                {
                    // Every key of data becomes a profile entry under the same name, and no key is
                    // filtered out.
                    foreach (var item in (JObject)o["data"])
                        Gvar.WriteProfileString(item.Key, item.Value.ToString());
                    Gvar.WriteProfileString("machine", Gvar.Machine);
                    text = "激活成功，请重新启动程序";
                }
                else
                    text = "授权失败:" + (string)o["result_msg"];
            }
            catch (Exception ex)
            {
                text = "授权失败:" + ex.Message;
            }
            Logs.WriteLine(Logs.LogType.info, "授权:{0}", text);
            // The dialog may have closed while the request was running; skipping BeginInvoke then
            // avoids touching a disposed control.
            if (!this.IsDisposed)
                this.BeginInvoke(new Action(() => lb_status.Text = text));
        }
    }
}
