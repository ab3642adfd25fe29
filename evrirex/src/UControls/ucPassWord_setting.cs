/*
 * A password form that is laid over a container, takes the same password twice and saves it to
 * Local.Refund_Password with Local.Refund_Password_Enabled set to true. ShowNew adds the control
 * to a container, sizes it to fill that container and focuses the first box. Focus changes in both
 * boxes are passed on through Extension.RaiseGetFocus and RaiseLostFocus. Both buttons dispose the
 * control, leaving Tag true after a save and false after a cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using evrirex.Class;
using evrirex.Settings;
using DSkin.Core.Render;
using DSkin;

namespace evrirex.UControls
{
    public partial class ucPassWord_setting : DSkinUserControl
    {
        public ucPassWord_setting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示这个控件
        /// </summary>
        /// <param name="_control">以哪个作为容器来显示,适合于完全填充在父容器里面</param>
        public void ShowNew(Control _control)
        {
            _control.Controls.Add(this);
            Size = new Size(_control.Width, _control.Height);
            // The control was just sized to the container, so for a 400x300 container this gives
            // (400-400)/2 = 0; the clamp keeps a negative offset at 0.
            int middle_x = (_control.Size.Width - Width) / 2;
            int middle_y = (_control.Size.Height - Height) / 2;
            middle_x = middle_x > 0 ? middle_x : 0;
            middle_y = middle_y > 0 ? middle_y : 0;
            Location = new Point(middle_x, middle_y);
            BringToFront();
            tb_password_1.Focus();
            Invalidate();
        }
        #region 事件处理
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            tb_password_1.GotFocus += new EventHandler(TextBox_GotFocus);
            tb_password_1.LostFocus += new EventHandler(TextBox_LostFocus);
            tb_password_2.GotFocus += new EventHandler(TextBox_GotFocus);
            tb_password_2.LostFocus += new EventHandler(TextBox_LostFocus);
        }

        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            Extension.RaiseLostFocus(this, new KeyProcEventArgs(KeyProcControlType.TextBox, sender as Control, null));
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            Extension.RaiseGetFocus(this, new KeyProcEventArgs(KeyProcControlType.TextBox, sender as Control, null));
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Tag = false;
            Dispose();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Both fields are trimmed before they are checked, so input of only spaces counts as
            // empty, and " abc" matches "abc".
            if (tb_password_1.Text.Trim().Length == 0 || tb_password_2.Text.Trim().Length == 0)
            {
                Extension.ShowMessage("密码不能为空", this, 2);
                return;
            }
            if (tb_password_1.Text.Trim() != tb_password_2.Text.Trim())
            {
                Extension.ShowMessage("新密码2次不匹配", this, 2);
                return;
            }
            // The trimmed text is saved only after both checks have passed.
            Local.Refund_Password = tb_password_1.Text.Trim();
            Local.Refund_Password_Enabled = true;
            Extension.ShowMessage("密码设置成功", this, 2);
            Tag = true;
            Dispose();
        }
        #endregion
    }
}
