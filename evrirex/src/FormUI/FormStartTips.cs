/*
 * Shows a small borderless, always-on-top startup notice centred on the screen, and paints it at
 * once when it is shown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace evrirex.FormUI
{
    /// <summary>
    /// 启动提示
    /// </summary>
    public class FormStartTips : Form
    {
        public FormStartTips()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Size = new Size(260, 60);
            this.BackColor = Color.FromArgb(49, 51, 53);
            this.Controls.Add(new Label
            {
                Text = "收银助手正在启动，请稍候...",
                ForeColor = Color.White,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
            });
        }

        protected override void SetVisibleCore(bool value)
        {
            // The base call comes first so the form is already visible when DoEvents handles its
            // paint messages; hiding skips DoEvents.
            base.SetVisibleCore(value);
            //消息循环尚未开始，先画出来
            if (value)
                Application.DoEvents();
        }
    }
}
