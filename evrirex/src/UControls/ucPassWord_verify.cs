/*
 * A one-field prompt for the refund password. ShowNew overlays it on a host control and focuses
 * the box, and OnLoad reports the box's focus changes through RaiseGetFocus and RaiseLostFocus.
 * Tag carries the result: true when the entry matches Settings.Local.Refund_Password, false on
 * cancel. The control disposes itself in both cases.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using evrirex;
using evrirex.Class;
namespace evrirex.UControls
{
    public partial class ucPassWord_verify : DSkin.Controls.DSkinUserControl
    {
        public ucPassWord_verify()
        {
            InitializeComponent();
        }

        public void ShowNew(Control _control)
        {
            _control.Controls.Add(this);
            this.Size = new Size(_control.Width, _control.Height);
            // Placement works as in the change dialog: the control takes the host's size, so x and
            // y come to 0, and the clamps only matter if it ends up larger.
            int x = (_control.Size.Width - this.Width) / 2;
            int y = (_control.Size.Height - this.Height) / 2;
            x = x > 0 ? x : 0;
            y = y > 0 ? y : 0;
            this.Location = new Point(x, y);
            this.BringToFront();
            tb_password_2.Focus();
            this.Invalidate();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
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
            this.Tag = false;
            this.Dispose();
        }

        /// <summary>
        /// The trimmed entry is compared with the stored value. On a mismatch a message is shown
        /// and the prompt stays open for another try; on a match Tag becomes true before Dispose.
        /// </summary>
        public void btn_save_Click(object sender, EventArgs e)
        {
            do
            {
                if (tb_password_2.Text.Trim() != Settings.Local.Refund_Password)
                {
                    Extension.ShowMessage("密码不匹配", this, 2);
                    break;
                }
                else
                {
                    this.Tag = true;
                    this.Dispose();
                }
            } while (false);
        }
    }
}
