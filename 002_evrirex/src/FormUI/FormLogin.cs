using System;
using System.Drawing;
using System.Windows.Forms;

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

        private void Btn_Active_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tb_code.Text))
            {
                lb_status.Text = "请输入激活码";
                return;
            }
            lb_status.Text = "激活服务暂不可用";
        }
    }
}
