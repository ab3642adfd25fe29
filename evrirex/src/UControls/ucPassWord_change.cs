/*
 * A password-change overlay for the refund password. ShowNew places it over a host control and
 * focuses the old-password box, and OnLoad routes focus changes on the three boxes through
 * RaiseGetFocus and RaiseLostFocus. Saving checks the old password against
 * Settings.Local.Refund_Password, then checks the two new entries, and only on success stores the
 * new value. Either button sets Tag to true or false and then disposes the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using evrirex;
using evrirex.Class;
namespace evrirex.UControls
{
    public partial class ucPassWord_change : DSkin.Controls.DSkinUserControl
    {
        public ucPassWord_change()
        {
            InitializeComponent();
        }

        public void ShowNew(Control _control)
        {
            _control.Controls.Add(this);
            this.Size = new Size(_control.Width, _control.Height);
            // For an 800x600 host the control is already 800x600, so x = (800 - 800) / 2 = 0. The
            // clamps keep x and y at 0 if the control ends up larger than the host, and the inner
            // panel, anchored to none, stays centered.
            int x = (_control.Size.Width - this.Width) / 2;
            int y = (_control.Size.Height - this.Height) / 2;
            x = x > 0 ? x : 0;
            y = y > 0 ? y : 0;
            this.Location = new Point(x, y);
            this.BringToFront();
            // Focus starts on the old-password box, which is the first field the save checks.
            tb_password_old.Focus();
            this.Invalidate();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            tb_password_old.GotFocus += TextBox_GotFocus;
            tb_password_old.LostFocus += TextBox_LostFocus;
            tb_password_1.GotFocus += TextBox_GotFocus;
            tb_password_1.LostFocus += TextBox_LostFocus;
            tb_password_2.GotFocus += TextBox_GotFocus;
            tb_password_2.LostFocus += TextBox_LostFocus;
        }
        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            this.RaiseLostFocus(new KeyProcEventArgs(KeyProcControlType.TextBox, sender as Control, null));
        }
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            this.RaiseGetFocus(new KeyProcEventArgs(KeyProcControlType.TextBox, sender as Control, null));
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Tag holds the outcome: false here, and true after a successful save. Dispose then
            // takes the overlay off its host.
            this.Tag = false;
            this.Dispose();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The do/while(false) lets each failed check show its message and break at the first
            // failure. The checks run in order: old password present, old password matching, both
            // new entries present, both new entries equal.
            do
            {
                if (tb_password_old.Text.Trim().Length == 0)
                {
                    Extension.ShowMessage("原始密码不能为空", this, 2);
                    break;
                }
                else if (Settings.Local.Refund_Password != tb_password_old.Text.Trim())
                {
                    Extension.ShowMessage("原始密码不正确", this, 2);
                    break;
                }
                else
                {
                    if (tb_password_1.Text.Trim().Length == 0
                        || tb_password_2.Text.Trim().Length == 0)
                    {
                        Extension.ShowMessage("密码不能为空", this, 2);
                        break;
                    }
                    else if (tb_password_1.Text.Trim() != tb_password_2.Text.Trim())
                    {
                        Extension.ShowMessage("新密码2次不匹配", this, 2);
                        break;
                    }
                    else
                    {
                        // This is reached only when every check passes. The trimmed new password
                        // is stored and Refund_Password_Enabled is switched on.
                        Settings.Local.Refund_Password = tb_password_1.Text.Trim();
                        Settings.Local.Refund_Password_Enabled = true;
                        Extension.ShowMessage("密码修改成功", this, 2);
                        this.Tag = true;
                        this.Dispose();
                    }
                }
            } while (false);
        }
    }
}
