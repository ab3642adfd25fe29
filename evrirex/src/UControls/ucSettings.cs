/*
 * Builds the settings panel, which has three tabs: general switches, hotkey capture and proxy
 * settings. OnLoad copies values from Settings.Local and Settings.Center into the controls and
 * hooks focus handlers, and the Disposed handler unhooks them again. Each Save button writes only
 * its own tab's values back to Local. The hotkey Save also rebuilds the entries in
 * KeyBoardClass.HotKeyCodes. The refund-password switch opens a password sub-panel on the first
 * tab, and that panel's Disposed event decides the switch's final state. The proxy test validates
 * the fields with RexProxy and then makes a timed HTTP request on a worker thread.
 */
using evrirex.Http;
using Keyboard;
using evrirex.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using evrirex.Model;


namespace evrirex.UControls
{
    public partial class ucSettings : DSkin.Controls.DSkinUserControl
    {
        public ucSettings()
        {
            this.InitializeComponent();

            // Handlers attached in OnLoad are detached through this event, so the text boxes keep
            // no references back to this control once it is gone.
            this.Disposed += UcSettings_Disposed;

        }

        private void UcSettings_Disposed(object sender, EventArgs e)
        {
            this.tb_network_ip.GotFocus -= TextBox_GotFocus;
            this.tb_network_ip.LostFocus -= TextBox_LostFocus;
            this.tb_network_port.GotFocus -= TextBox_GotFocus;
            this.tb_network_port.LostFocus -= TextBox_LostFocus;

            this.tb_Hotkey_pay.GotFocus -= Hotkey_GotFocus;
            this.tb_Hotkey_pay.LostFocus -= Hotkey_LostFocus;
            this.tb_Hotkey_record.GotFocus -= Hotkey_GotFocus;
            this.tb_Hotkey_record.LostFocus -= Hotkey_LostFocus;
            this.tb_Hotkey_refund.GotFocus -= Hotkey_GotFocus;
            this.tb_Hotkey_refund.LostFocus -= Hotkey_LostFocus;
            this.tb_Hotkey_recorddetail.GotFocus -= Hotkey_GotFocus;
            this.tb_Hotkey_recorddetail.LostFocus -= Hotkey_LostFocus;
            this.tb_Hotkey_bank.GotFocus -= Hotkey_GotFocus;
            this.tb_Hotkey_bank.LostFocus -= Hotkey_LostFocus;
            this.tb_Hotkey_mobile.GotFocus -= Hotkey_GotFocus;
            this.tb_Hotkey_mobile.LostFocus -= Hotkey_LostFocus;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The mobile-payment and bank-card hotkey rows appear only when MIS_Disabled is set.
            // Btn_HotKey_Save_Click checks the same flag before it reads or registers those two
            // boxes, so the two places must stay in step.
            if (Settings.Center.MIS_Disabled)
            {
                lb_Hotkey_mobile.Visible = true;
                lb_Hotkey_bank.Visible = true;
                this.tb_Hotkey_bank.Text = Settings.Local.HotKey_bank_Keys.GetHotKeyByKeys();
                this.tb_Hotkey_mobile.Text = Settings.Local.HotKey_mobile_Keys.GetHotKeyByKeys();
                tb_Hotkey_mobile.Visible = true;
                tb_Hotkey_bank.Visible = true;
            }
            else
            {
                lb_Hotkey_mobile.Visible = false;
                lb_Hotkey_bank.Visible = false;
                tb_Hotkey_mobile.Visible = false;
                tb_Hotkey_bank.Visible = false;
            }
            btn_Autorun.Checked = Local.Auto_Run;
            // The refund switch is set through SetStatus, not Checked. The change-password link
            // below then follows whatever Checked reports afterwards.
            btn_refund_pwd.SetStatus = Local.Refund_Password_Enabled;
            lb_change_passwrod.Visible = btn_refund_pwd.Checked;
            btn_FormPos_Visible.Checked = Local.FormPos_Visible;
              
            btn_pay_money_protect.Checked = Local.Pay_Money_Protect;

            this.cb_proxy.Checked = Local.Proxy_Enabled;
            this.tb_network_ip.Text = Local.Proxy_IP;
            this.tb_network_port.Text = Local.Proxy_Port.ToString();
            // These subscriptions are added on every load and removed in UcSettings_Disposed. The
            // two lists must match entry for entry, or a handler stays attached.
            this.tb_network_ip.GotFocus += TextBox_GotFocus;
            this.tb_network_ip.LostFocus += TextBox_LostFocus;
            this.tb_network_port.GotFocus += TextBox_GotFocus;
            this.tb_network_port.LostFocus += TextBox_LostFocus;

            this.tb_Hotkey_pay.GotFocus += Hotkey_GotFocus;
            this.tb_Hotkey_pay.LostFocus += Hotkey_LostFocus;
            this.tb_Hotkey_record.GotFocus += Hotkey_GotFocus;
            this.tb_Hotkey_record.LostFocus += Hotkey_LostFocus;
            this.tb_Hotkey_refund.GotFocus += Hotkey_GotFocus;
            this.tb_Hotkey_refund.LostFocus += Hotkey_LostFocus;
            this.tb_Hotkey_recorddetail.GotFocus += Hotkey_GotFocus;
            this.tb_Hotkey_recorddetail.LostFocus += Hotkey_LostFocus;
            this.tb_Hotkey_bank.GotFocus += Hotkey_GotFocus;
            this.tb_Hotkey_bank.LostFocus += Hotkey_LostFocus;
            this.tb_Hotkey_mobile.GotFocus += Hotkey_GotFocus;
            this.tb_Hotkey_mobile.LostFocus += Hotkey_LostFocus;

            // Each of the four main hotkeys restores both its enable checkbox and its key text,
            // which GetHotKeyByKeys turns back into display form. The bank and mobile texts were
            // filled above only under MIS_Disabled.
            this.chk_HotKey_Pay.Checked = Local.HotKey_Pay_Enabled;
            this.tb_Hotkey_pay.Text = Local.HotKey_Pay_Keys.GetHotKeyByKeys();
            this.chk_HotKey_Refund.Checked = Local.HotKey_Refund_Enabled;
            this.tb_Hotkey_refund.Text = Local.HotKey_Refund_Keys.GetHotKeyByKeys();
            this.chk_HotKey_Record.Checked = Local.HotKey_Record_Enabled;
            this.tb_Hotkey_record.Text = Local.HotKey_Record_Keys.GetHotKeyByKeys();
            this.chk_HotKey_RecordDetail.Checked = Local.HotKey_RecordDetail_Enabled;
            this.tb_Hotkey_recorddetail.Text = Local.HotKey_RecordDetail_Keys.GetHotKeyByKeys();

        }

        /// <summary>
        /// All six hotkey capture boxes share this pair of handlers. They raise a KeyAllHijacking
        /// request with no control attached; only the final flag differs, true on LostFocus here
        /// and false on GotFocus.
        /// </summary>
        private void Hotkey_LostFocus(object sender, EventArgs e)
        {
            this.RaiseLostFocus(new Class.KeyProcEventArgs(Class.KeyProcControlType.KeyAllHijacking, null, true));
        }

        private void Hotkey_GotFocus(object sender, EventArgs e)
        {

            this.RaiseGetFocus(new Class.KeyProcEventArgs(Class.KeyProcControlType.KeyAllHijacking, null, false));
        }

        /// <summary>
        /// The proxy IP and port boxes send a TextBox-type request that carries the box itself as
        /// the control, so the receiver knows which field has focus.
        /// </summary>
        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            this.RaiseLostFocus(new Class.KeyProcEventArgs(Class.KeyProcControlType.TextBox, sender as Control, null));
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            //锁定所有快捷键
            this.RaiseGetFocus(new Class.KeyProcEventArgs(Class.KeyProcControlType.TextBox, sender as Control, null));
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // In a hotkey box Tab bypasses the base dialog handling and is written as the box's
            // text, so the box can show "Tab" as its key. Elsewhere Tab gets the base handling.
            if (keyData == Keys.Tab)
            {
                IntPtr intPtr = Native.GetFocus();
                if (intPtr != IntPtr.Zero)
                {
                    Control control = Control.FromChildHandle(intPtr);
                    // Only controls named with the tb_Hotkey prefix capture Tab. Any other focused
                    // control, or a handle that maps to no control, falls back to normal Tab
                    // navigation.
                    if (control == null || !control.Name.StartsWith("tb_Hotkey"))
                        return base.ProcessDialogKey(keyData);
                    control.Text = "Tab";

                }
                // Returning false also covers the case where no window has focus. In that case Tab
                // is neither navigated nor written into a box.
                return false;
            }
            else
            {
                return base.ProcessDialogKey(keyData);
            }
        }

        private void btn_Network_Save_Click(object sender, EventArgs e)
        {
            // The fields are validated only when the proxy is enabled. With the proxy off,
            // whatever is in the boxes is saved unchecked.
            if (this.cb_proxy.Checked && !RexProxy())
            {
                MessageBox.Show(this, "不是合法的IP地址或者端口");
                return;
            }
            Local.Proxy_Enabled = this.cb_proxy.Checked;
            Local.Proxy_IP = this.tb_network_ip.Text;
            int port;
            // If parsing fails, which can happen only when the proxy is disabled, port becomes 0
            // and 0 is stored.
            int.TryParse(this.tb_network_port.Text, out port);
            Local.Proxy_Port = port;
            "保存成功".ShowMessage(this, 2);
        }

        private void btn_network_test_Click(object sender, EventArgs e)
        {
            // The boxes are checked on the UI thread before the worker starts. The request runs
            // on a worker thread so the 5000 ms timeout does not block the UI. Control text is
            // read and written through Invoke.
            if (!RexProxy())
            {
                MessageBox.Show(this, "不是合法的IP地址或者端口");
                return;
            }
            new Thread(() =>
            {
                string ip = string.Empty;
                string port = string.Empty;
                // Invoke blocks the worker until the UI thread has copied the two texts. The ip
                // and port locals are therefore filled before the request is built.
                this.Invoke(new Action(() =>
                {
                    ip = this.tb_network_ip.Text;
                    port = this.tb_network_port.Text;
                    this.lb_network_status.Text = "正在连接中...";
                }));
                HttpItems items = new HttpItems
                {
                    URL = "https://www.baidu.com",
                    ProxyIp = ip + ":" + Convert.ToInt32(port).ToString(),
                    Timeout = 5000
                };
                HttpHelper httpHelper = new HttpHelper();
                int retsult = httpHelper.GetStatus(ref items);
                this.Invoke(new Action(() =>
                {
                    // Only an HTTP 200 counts as success. Any other code, or a failed request,
                    // shows items.ErrMsg in red after the failure prefix.
                    if (retsult == 200)
                    {
                        this.lb_network_status.ForeColor = Color.Green;
                        this.lb_network_status.Text = "测试成功";
                    }
                    else
                    {
                        this.lb_network_status.ForeColor = Color.Red;
                        this.lb_network_status.Text = "测试代理服务器失败:" + items.ErrMsg;
                    }
                }));
            }).Start();

        }

        private bool RexProxy()
        {
            bool isMatch;
            if (Regex.IsMatch(this.tb_network_ip.Text, @"^((2[0-4]\d|25[0-5]|[1]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[1]?\d\d?)$"))
            {
                isMatch = true;
            }
            else
            {
                isMatch = false;
            }
            if (!isMatch)
            {
                return false;
            }
            // Parsing as uint rejects signs and non-digits, for example "-1" or "80a". The
            // explicit bound then rejects anything above 65535. A value of "0" still passes, and
            // with the box's MaxLength of 6 the largest input tried is 999999.
            if (uint.TryParse(this.tb_network_port.Text, out uint port))
            {
                if (port > 65535)
                {
                    return false;
                }
                isMatch = true;
            }
            else
            {
                isMatch = false;
            }
            return isMatch;
        }

        private void Btn_HotKey_Save_Click(object sender, EventArgs e)
        {

            //Condition1: 检查不能有重复的快捷键（保证快捷键的唯一性）
            //Condition2: 检查编辑框内是否包含键值（如果没有键值，就不需要理会）
            //Step1: 去掉不用的快捷键。（比如：原本设置的快捷键为ctrl+alt+A，偏偏这次不使用ctrl+alt+A作为快捷键）
            //Step2: 检查是否有隐藏的快捷键重复（两个都设置成ctrl+alt+A快捷键，但是不保存的话，就不包含在快捷键集合中，这需要检查）
            //Step3: 检查Checkbox是否已经点击（如果还未点击，那么就需要检查属性是否匹配）
            //Step4: 重设快捷键

            List<string> stringHotKeys = new List<string>();
            // The loop scans the tab's child controls in reverse. It keeps a box only if both its
            // text and its Tag are non-blank, and only if the checkbox named by that Tag is
            // checked. The bank and mobile boxes have an empty Tag, so they are never picked up
            // here.
            for (int i = this.dSkinTabPage2.Controls.Count - 1; i >= 0; i--)
            {
                if (this.dSkinTabPage2.Controls[i] is TextBox)
                {
                    if (!string.IsNullOrWhiteSpace(this.dSkinTabPage2.Controls[i].Text) && !string.IsNullOrWhiteSpace(this.dSkinTabPage2.Controls[i].Tag.ToString()))
                    {
                        // The string indexer finds the sibling checkbox by its Name. Each Tag must
                        // therefore exactly equal the name of a checkbox on dSkinTabPage2.
                        if ((this.dSkinTabPage2.Controls[this.dSkinTabPage2.Controls[i].Tag.ToString()] as DSkin.Controls.DSkinCheckBox).Checked)
                            stringHotKeys.Add(this.dSkinTabPage2.Controls[i].Text);
                    }
                }
            }
            if (Center.MIS_Disabled)
            {
                // These two are added whether or not they are blank. If both are empty, they are
                // equal strings and the check below reports a conflict.
                stringHotKeys.Add(this.tb_Hotkey_mobile.Text);
                stringHotKeys.Add(this.tb_Hotkey_bank.Text);
            }
            // Grouping by the exact display text finds repeats. For example, pay and refund both
            // set to "Control + A" form a group of 2, and the save stops before any registration
            // changes.
            bool isDup = stringHotKeys.GroupBy(i => i).Where(g => g.Count() > 1).Count() >= 1;
            if (isDup)
            {
                "快捷键存在冲突，请重设！".ShowMessage(this, 2);
                return;
            }
            // Every old registration is removed first, keyed by Key OR RealKeyModifier. This way a
            // changed or disabled hotkey leaves no stale entry behind. A Key of 0 means nothing
            // was stored, so there is nothing to remove.
            if (Settings.Local.HotKey_Pay_Keys.Key != 0)
            {
                KeyBoardClass.HotKeyCodes.Remove((int)(Settings.Local.HotKey_Pay_Keys.Key | Settings.Local.HotKey_Pay_Keys.RealKeyModifier));
            }
            if (Settings.Local.HotKey_Refund_Keys.Key != 0)
            {
                KeyBoardClass.HotKeyCodes.Remove((int)(Settings.Local.HotKey_Refund_Keys.Key | Settings.Local.HotKey_Refund_Keys.RealKeyModifier));
            }
            if (Settings.Local.HotKey_Record_Keys.Key != 0)
            {
                KeyBoardClass.HotKeyCodes.Remove((int)(Settings.Local.HotKey_Record_Keys.Key | Settings.Local.HotKey_Record_Keys.RealKeyModifier));
            }
            if (Settings.Local.HotKey_RecordDetail_Keys.Key != 0)
            {
                KeyBoardClass.HotKeyCodes.Remove((int)(Settings.Local.HotKey_RecordDetail_Keys.Key | Settings.Local.HotKey_RecordDetail_Keys.RealKeyModifier));
            }
            if (Center.MIS_Disabled)
            {
                if (Settings.Local.HotKey_bank_Keys.Key != 0)
                {
                    KeyBoardClass.HotKeyCodes.Remove((int)(Settings.Local.HotKey_bank_Keys.Key | Settings.Local.HotKey_bank_Keys.RealKeyModifier));
                }
                if (Settings.Local.HotKey_mobile_Keys.Key != 0)
                {
                    KeyBoardClass.HotKeyCodes.Remove((int)(Settings.Local.HotKey_mobile_Keys.Key | Settings.Local.HotKey_mobile_Keys.RealKeyModifier));
                }
            }
            // The enabled flag is always saved. New keys are parsed, registered and stored only
            // when the box is checked. A disabled hotkey keeps its old stored keys in Local but
            // stays unregistered.
            Local.HotKey_Pay_Enabled = this.chk_HotKey_Pay.Checked;
            if (Local.HotKey_Pay_Enabled)
            {
                Model.KeysModel keys = this.tb_Hotkey_pay.Text.ConvertHotKey();
                HotKeyParrams pp = new HotKeyParrams(keys.Key | keys.RealKeyModifier, "收款");
                // The indexer assignment adds or overwrites the entry, so the same code can be
                // registered again without error.
                KeyBoardClass.HotKeyCodes[pp.KeyCode] = pp;
                Settings.Local.HotKey_Pay_Keys = keys;
            }
            Local.HotKey_Refund_Enabled = this.chk_HotKey_Refund.Checked;
            if (Local.HotKey_Refund_Enabled)
            {
                Model.KeysModel keys = this.tb_Hotkey_refund.Text.ConvertHotKey();
                HotKeyParrams pp = new HotKeyParrams(keys.Key | keys.RealKeyModifier, "退款");
                KeyBoardClass.HotKeyCodes[pp.KeyCode] = pp;
                Settings.Local.HotKey_Refund_Keys = keys;
            }
            Local.HotKey_Record_Enabled = this.chk_HotKey_Record.Checked;
            if (Local.HotKey_Record_Enabled)
            {
                Model.KeysModel keys = this.tb_Hotkey_record.Text.ConvertHotKey();
                HotKeyParrams pp = new HotKeyParrams(keys.Key | keys.RealKeyModifier, "班结");
                KeyBoardClass.HotKeyCodes[pp.KeyCode] = pp;
                Settings.Local.HotKey_Record_Keys = keys;
            }
            Local.HotKey_RecordDetail_Enabled = this.chk_HotKey_RecordDetail.Checked;
            if (Local.HotKey_RecordDetail_Enabled)
            {
                Model.KeysModel keys = this.tb_Hotkey_recorddetail.Text.ConvertHotKey();
                HotKeyParrams pp = new HotKeyParrams(keys.Key | keys.RealKeyModifier, "明细");
                KeyBoardClass.HotKeyCodes[pp.KeyCode] = pp;
                Settings.Local.HotKey_RecordDetail_Keys = keys;
            }
            // The mobile and bank hotkeys have no checkbox. Under MIS_Disabled they are always
            // registered and stored from their current box text.
            if (Center.MIS_Disabled)
            {
                Model.KeysModel keys = this.tb_Hotkey_mobile.Text.ConvertHotKey();
                HotKeyParrams pp = new HotKeyParrams(keys.Key | keys.RealKeyModifier, "移动支付");
                KeyBoardClass.HotKeyCodes[pp.KeyCode] = pp;
                Settings.Local.HotKey_mobile_Keys = keys;
                keys = this.tb_Hotkey_bank.Text.ConvertHotKey();
                pp = new HotKeyParrams(keys.Key | keys.RealKeyModifier, "银行卡");
                KeyBoardClass.HotKeyCodes[pp.KeyCode] = pp;
                Settings.Local.HotKey_bank_Keys = keys;
            }
            "保存成功".ShowMessage(this, 2);
        }

        /// <summary>
        /// 文本框监听按键
        /// </summary>
        private void Tb_Hotkey_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            StringBuilder sb = new StringBuilder();
            // Key values 16, 17 and 18 are the Shift, Control and Alt keys themselves. Releasing
            // one of them alone leaves the box text unchanged.
            if (e.KeyValue > 15 && e.KeyValue < 19)
            {
                //不允许按ctrl shift alt 单键作为快捷键
            }
            else
            {
                if (e.Control)
                {
                    // Modifiers are written in a fixed order: Control, Shift, then Alt as "Menu".
                    // For example, Ctrl+Alt+A released gives "Control + Menu + A".
                    // Btn_HotKey_Save_Click later passes this exact text to ConvertHotKey.
                    sb.AppendFormat("{0} + ", Keys.Control);
                }
                if (e.Shift)
                {
                    sb.AppendFormat("{0} + ", Keys.Shift);
                }
                if (e.Alt)
                {
                    sb.AppendFormat("{0} + ", Keys.Menu);
                }
                sb.Append(e.KeyCode.ToString());
                textBox.Text = sb.ToString();
            }
        }
        private void dSkinLabel7_Click(object sender, EventArgs e)
        {
            // The saved start location is reset to the top-left of the screen. If a form named
            // FormPos is open, it moves there at once.
            Local.FormStartLocation = new Point(0, 0);
            Form form = Application.OpenForms["FormPos"];
            if (form != null)
                form.Location = Local.FormStartLocation;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            Local.Auto_Run = this.btn_Autorun.Checked;
            Local.Pay_Money_Protect = this.btn_pay_money_protect.Checked;
            Local.FormPos_Visible = btn_FormPos_Visible.Checked;
            Local.Refund_Password_Enabled = btn_refund_pwd.Checked;
            // The floating-window visibility is applied to FormPos straight away when it is open,
            // as well as being saved.
            Form form1 = Application.OpenForms["FormPos"];
            if (form1 != null)
                form1.Visible = Local.FormPos_Visible;
            "常用功能配置保存成功".ShowMessage(this, 2);
        }
        /// <summary>
        /// This runs when a password sub-panel closes. The sub-panel must have set its Tag to a
        /// bool before disposal, because the cast fails otherwise.
        /// </summary>
        private void _Setting_Disposed(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control.Name == "ucPassWord_verify")
            {
                // From the verify panel, a Tag of true turns the refund password off and a Tag of
                // false keeps it on. The change-password link then follows the new status.
                btn_refund_pwd.SetStatus = !((bool)control.Tag);
                lb_change_passwrod.Visible = btn_refund_pwd.SetStatus;
            }
            else
            {
                // From the setting panel, the Tag becomes the new status. This step is skipped
                // while this control is itself being disposed.
                if (!this.Disposing)
                {
                    btn_refund_pwd.SetStatus = ((bool)control.Tag);
                }
                lb_change_passwrod.Visible = btn_refund_pwd.SetStatus;
            }


        }

        private void btn_refund_pwd_CheckedChange(object sender, EventArgs e)
        {
            // Switching on opens the setting panel and switching off opens the verify panel. Both
            // are shown in the first tab, and their Disposed events feed back into
            // _Setting_Disposed.
            if (btn_refund_pwd.Checked)
            {
                ucPassWord_setting setting = new ucPassWord_setting();
                setting.Disposed += _Setting_Disposed;
                setting.ShowNew(dSkinTabPage1);
            }
            else
            {
                ucPassWord_verify setting = new ucPassWord_verify();
                setting.Disposed += _Setting_Disposed;
                setting.ShowNew(dSkinTabPage1);
            }
        }

        private void lb_change_passwrod_Click(object sender, EventArgs e)
        {
            // No Disposed handler is attached to this panel, so closing it does not change the
            // refund switch or the link.
            ucPassWord_change setting = new ucPassWord_change();
            setting.ShowNew(dSkinTabPage1);
        }
    }
}
