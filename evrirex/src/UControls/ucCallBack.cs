/*
 * Records the key sequence for one payment channel. The constructor picks that channel's list from
 * Local. Each key pressed in the input box is appended to the list, and the label redraws it. Save
 * writes the list back to the same Local setting and disposes the control; cancel only disposes
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using evrirex.Model;
using evrirex.Settings;

namespace evrirex.UControls
{
    /// <summary>
    /// 清台按键设置：支付成功后向收银系统依次发送的按键，按支付渠道分别保存
    /// </summary>
    public class ucCallBack : DSkin.Controls.DSkinUserControl
    {
        public enum PayType { weixin, ali, union }

        private readonly PayType payType;
        private readonly List<KeysModel> keys;
        private DSkin.Controls.DSkinLabel lb_keys;
        private DSkin.Controls.DSkinTextBox tb_input;
        private ButtonEx btn_clear;
        private ButtonEx btn_save;
        private ButtonEx btn_cancel;

        public ucCallBack(PayType type)
        {
            payType = type;
            // Any type other than weixin or ali falls through to the union list.
            keys = type == PayType.weixin ? Local.Callback_Keyboard_WX : type == PayType.ali ? Local.Callback_Keyboard_Ali : Local.Callback_Keyboard_Union;
            InitializeComponent();
            ShowKeys();
        }

        private void InitializeComponent()
        {
            this.Name = "ucCallBack";
            this.Size = new Size(400, 200);
            this.BackColor = Color.White;
            this.Controls.Add(new DSkin.Controls.DSkinLabel { Text = "在下框中依次按下要发送的按键", Location = new Point(20, 15) });
            this.lb_keys = new DSkin.Controls.DSkinLabel { Name = "lb_keys", AutoSize = false, Location = new Point(20, 40), Size = new Size(360, 40), ForeColor = Color.FromArgb(6, 191, 103) };
            this.tb_input = new DSkin.Controls.DSkinTextBox { Name = "tb_input", Location = new Point(20, 85), Size = new Size(360, 25), ShortcutsEnabled = false };
            this.tb_input.KeyDown += Tb_Input_KeyDown;
            this.btn_clear = new ButtonEx { Name = "btn_clear", Text = "清空", Location = new Point(20, 130), Size = new Size(100, 38) };
            this.btn_clear.Click += (s, e) => { keys.Clear(); ShowKeys(); };
            this.btn_save = new ButtonEx { Name = "btn_save", Text = "保存", Location = new Point(150, 130), Size = new Size(100, 38) };
            this.btn_save.Click += Btn_Save_Click;
            this.btn_cancel = new ButtonEx { Name = "btn_cancel", Text = "取消", Location = new Point(280, 130), Size = new Size(100, 38) };
            this.btn_cancel.Click += (s, e) => this.Dispose();
            this.Controls.AddRange(new Control[] { lb_keys, tb_input, btn_clear, btn_save, btn_cancel });
        }

        //与 ucCashier 显示的格式一致："Alt+D1→Return"
        private void ShowKeys()
        {
            lb_keys.Text = string.Join("→", keys.Select(k => k.RealKeyModifier != 0 ? k.RealKeyModifier + "+" + k.Key : k.Key.ToString()));
        }

        private void Tb_Input_KeyDown(object sender, KeyEventArgs e)
        {
            // Stops the key being typed into the box, so only the label shows the sequence.
            e.SuppressKeyPress = true;
            //单独的 Ctrl、Shift、Alt 不算
            if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Menu)
                return;
            // Pressing Alt+1 stores Key D1 with the modifier Alt.
            keys.Add(new KeysModel { Key = e.KeyCode, RealKeyModifier = e.Modifiers });
            ShowKeys();
        }

        //Tab、回车也要记下来
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (tb_input.Focused)
            {
                // KeyEventArgs splits keyData into KeyCode and Modifiers. Returning true marks the
                // key as handled, so Tab and Enter do not move focus or trigger buttons.
                Tb_Input_KeyDown(tb_input, new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            switch (payType)
            {
                case PayType.weixin: Local.Callback_Keyboard_WX = keys; break;
                case PayType.ali: Local.Callback_Keyboard_Ali = keys; break;
                case PayType.union: Local.Callback_Keyboard_Union = keys; break;
            }
            "保存成功".ShowMessage(this.Parent, 2);
            this.Dispose();
        }
    }
}
