/*
 * Lets the cashier control set, display and save payment-callback key settings for the weixin, ali
 * and union pay types. Each "set" button hides dSkinPanel1 and puts a ucCallBack editor for that
 * pay type in the panel's place. When the editor is disposed, the panel comes back and the label
 * for that pay type is rebuilt from Settings.Local. The save button writes the callback time and
 * enabled flag to Settings.Local.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using evrirex.UControls;

namespace evrirex.UControls
{
    public partial class ucCashier : DSkin.Controls.DSkinUserControl
    {
        #region 回调设置
        private void btn_set_weixin_Click(object sender, EventArgs e)
        {
            // The panel is hidden so the editor, placed at the same location on the same parent,
            // shows instead of it; the Disposed handler is the only thing that shows it again.
            dSkinPanel1.Visible = false;
            ucCallBack uc = new ucCallBack(ucCallBack.PayType.weixin);
            uc.Location = dSkinPanel1.Location;
            // Setting Parent adds the editor to the parent's controls, so it appears without a
            // separate Controls.Add call.
            uc.Parent = dSkinPanel1.Parent;
            // Runs once the editor is disposed, so the label shows whatever keys are stored in
            // Settings.Local by then.
            uc.Disposed += (se, er) =>
            {
                dSkinPanel1.Visible = true;
                Show_WX_Keyboard();
            };
        }

        private void btn_set_ali_Click(object sender, EventArgs e)
        {
            dSkinPanel1.Visible = false;
            ucCallBack uc = new ucCallBack(ucCallBack.PayType.ali);
            uc.Location = dSkinPanel1.Location;
            uc.Parent = dSkinPanel1.Parent;
            uc.Disposed += (se, er) =>
            {
                dSkinPanel1.Visible = true;
                Show_Ali_Keyboard();
            };
        }
        private void btn_set_uni_Click(object sender, EventArgs e)
        {
            dSkinPanel1.Visible = false;
            ucCallBack uc = new ucCallBack(ucCallBack.PayType.union);
            uc.Location = dSkinPanel1.Location;
            uc.Parent = dSkinPanel1.Parent;
            uc.Disposed += (se, er) =>
            {
                dSkinPanel1.Visible = true;
                Show_Union_Keyboard();
            };
        }

        #endregion

        #region 显示按键设置
        private void Show_WX_Keyboard()
        {
            // Builds the keys as one chain, each entry either Modifier+Key or just Key, joined by
            // arrows; for a modifier Control with key A followed by key B alone, the text becomes
            // Control+A→B.
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < Settings.Local.Callback_Keyboard_WX.Count; i++)
            {
                if (Settings.Local.Callback_Keyboard_WX[i].RealKeyModifier != 0)
                {
                    sb.Append(Settings.Local.Callback_Keyboard_WX[i].RealKeyModifier.ToString() + "+" + Settings.Local.Callback_Keyboard_WX[i].Key.ToString() + "→");
                }
                else
                {
                    sb.Append(Settings.Local.Callback_Keyboard_WX[i].Key.ToString() + "→");
                }
            }
            // Trimming drops the arrow after the last entry; an empty list leaves the label empty.
            lb_weixin_keys.Text = sb.ToString().TrimEnd('→');
        }

        private void Show_Ali_Keyboard()
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < Settings.Local.Callback_Keyboard_Ali.Count; i++)
            {
                if (Settings.Local.Callback_Keyboard_Ali[i].RealKeyModifier != 0)
                {
                    sb.Append(Settings.Local.Callback_Keyboard_Ali[i].RealKeyModifier.ToString() + "+" + Settings.Local.Callback_Keyboard_Ali[i].Key.ToString() + "→");
                }
                else
                {
                    sb.Append(Settings.Local.Callback_Keyboard_Ali[i].Key.ToString() + "→");
                }
            }
            lb_ali_keys.Text = sb.ToString().TrimEnd('→');
        }
        private void Show_Union_Keyboard()
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < Settings.Local.Callback_Keyboard_Union.Count; i++)
            {
                if (Settings.Local.Callback_Keyboard_Union[i].RealKeyModifier != 0)
                {
                    sb.Append(Settings.Local.Callback_Keyboard_Union[i].RealKeyModifier.ToString() + "+" + Settings.Local.Callback_Keyboard_Union[i].Key.ToString() + "→");
                }
                else
                {
                    sb.Append(Settings.Local.Callback_Keyboard_Union[i].Key.ToString() + "→");
                }
            }
            lb_uni_keys.Text = sb.ToString().TrimEnd('→');
        }

        #endregion

        private void btn_clear_save_Click(object sender, EventArgs e)
        {
            int t;
            // Text that is not a whole number ends the method with no message, and neither the
            // time nor the enabled flag is saved.
            if (!int.TryParse(tb_PaySuccess_Call_Time.Text, out t))
                return;
            Settings.Local.Callback_Time = t;
            Settings.Local.Callback_Enabled = btn_paysuccess_call.Checked;
            Extension.ShowMessage("保存成功", this, 2);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not when disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
