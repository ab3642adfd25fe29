/*
 * A settings panel for what happens after a successful payment and for voice announcements. On
 * load it copies stored values from Settings.Local into the switches, sliders, combo boxes and
 * close-time box. Change handlers show or hide the dependent controls and refresh the slider
 * captions. The save button writes the controls back into Settings.Local, and the test button
 * plays a sample announcement in the selected mode. Focus changes in the close-time box are passed
 * on through RaiseGetFocus and RaiseLostFocus as TextBox events.
 */
using System;
using System.Windows.Forms;
using evrirex.Class;
using System.Threading;
using evrirex.Sound;
using System.Speech.Synthesis;
using System.Collections.Generic;

namespace evrirex.UControls
{
    public partial class ucTipInformation : DSkin.Controls.DSkinUserControl
    {
        public ucTipInformation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reports that the close-time box lost focus, passing the box as the control; the handler
        /// is attached in OnLoad, not in the designer.
        /// </summary>
        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            this.RaiseLostFocus(new KeyProcEventArgs(KeyProcControlType.TextBox, sender as Control, null));
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            this.RaiseGetFocus(new KeyProcEventArgs(KeyProcControlType.TextBox, sender as Control, null));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            tb_autoclose_time.GotFocus += TextBox_GotFocus;
            tb_autoclose_time.LostFocus += TextBox_LostFocus;

            btn_pay_close.Checked = Settings.Local.PaySuccess_AutoClose;
            tb_autoclose_time.Text = Settings.Local.PaySuccess_AutoClose_Time.ToString();

            // Mode, rate, volume and voice are restored only when announcements are on. Otherwise
            // the mode list stays at -1, which btn_save_Click reads as "keep the stored mode".
            btn_voice.Checked = Settings.Local.Voice_Enabled;
            if (btn_voice.Checked)
            {
                ComboBox_Voice_Mode.SelectedIndex = (int)Settings.Local.Voice_Mode;
                // The designer gives TrackBarSpeed the range -1 to 1 and TrackBarVoice the range 0
                // to 100, so the stored values are expected to fall within these.
                this.TrackBarSpeed.Value = Settings.Local.Voice_Rate;
                this.TrackBarVoice.Value = Settings.Local.Voice_Volume;
                ComboBox_voice_list.Text = Settings.Local.Voice_Name;
            }
        }

        private void TrackBarVoice_ValueChanged(object sender, EventArgs e)
        {
            // For example, a value of 75 shows "75%".
            lb_tips_voice.Text = string.Format("{0}%", this.TrackBarVoice.Value);
        }

        private void TrackBarSpeed_ValueChanged(object sender, EventArgs e)
        {
            // The speed slider has only the three positions -1, 0 and 1, and each has its own
            // caption; any other value leaves the caption unchanged.
            if (this.TrackBarSpeed.Value == -1)
                lb_tips_speed.Text = "较慢";
            if (this.TrackBarSpeed.Value == 0)
                lb_tips_speed.Text = "正常";
            if (this.TrackBarSpeed.Value == 1)
                lb_tips_speed.Text = "较快";
        }

        /// <summary>
        /// Turning announcements on shows PanelVoice whatever the mode. Choosing mode 1 or 2
        /// afterwards hides it again.
        /// </summary>
        private void btn_voice_CheckedChange(object sender, EventArgs e)
        {
            ComboBox_Voice_Mode.Visible = btn_voice.Checked;
            dSkinLabel2.Visible = btn_voice.Checked;
            btn_playvoice_test.Visible = btn_voice.Checked;
            PanelVoice.Visible = btn_voice.Checked;
        }

        private void ComboBox_Voice_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Index = ComboBox_Voice_Mode.SelectedIndex;

            switch (Index)
            {
                // Only mode 0 (TTS) uses the voice list, which is refilled from the installed
                // voices each time this mode is picked. Modes 1 and 2 hide the rate and volume
                // panel.
                case 0:
                    PanelVoice.Visible = true;
                    ComboBox_voice_list.Visible = true;
                    lb_voice_list.Visible = true;
                    ComboBox_voice_list.DataSource = FramWorkMethods.Get_Voice_Installed();

                    break;
                case 1:
                    PanelVoice.Visible = false;
                    break;
                case 2:
                    PanelVoice.Visible = false;
                    break;
            }
        }

        private void btn_paysuccess_call_CheckedChange(object sender, EventArgs e)
        {
            panel_close_time.Visible = btn_pay_close.Checked;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Settings.Local.PaySuccess_AutoClose = btn_pay_close.Checked;

            // The close time is saved only while auto-close is on; otherwise the stored time is
            // left unchanged.
            if (btn_pay_close.Checked)
            {
                Settings.Local.PaySuccess_AutoClose_Time = tb_autoclose_time.Text.ToInt(5);
            }

            Settings.Local.Voice_Enabled = btn_voice.Checked;
            int index = ComboBox_Voice_Mode.SelectedIndex;
            // The mode is stored by list position: 0 TTS, 1 file playback, 2 network playback, in
            // the designer's item order. With no mode chosen (announcements off at load leaves
            // the list unset) the stored mode is kept.
            if (index >= 0)
                Settings.Local.Voice_Mode = (VOICE_MODE)index;

            // Rate, volume and voice are saved only in TTS mode; the other modes keep the values
            // saved before.
            if (index == 0)
            {
                Settings.Local.Voice_Rate = TrackBarSpeed.Value;
                Settings.Local.Voice_Volume = this.TrackBarVoice.Value;
                Settings.Local.Voice_Name = ComboBox_voice_list.Text;
            }

            Extension.ShowMessage("保存成功", this, 2);
        }

        private void btn_playvoice_test_Click(object sender, EventArgs e)
        {
            // Runs on a background thread so playback does not block the panel, and so an
            // unfinished announcement never keeps the process alive on exit. The mode, speed,
            // volume and voice are read on the UI thread when the button is clicked.
            int index = ComboBox_Voice_Mode.SelectedIndex;
            int rate = TrackBarSpeed.Value, volume = TrackBarVoice.Value;
            string voice = ComboBox_voice_list.Text;
            new Thread(() =>
            {
                // The captured mode picks the playback path. TTS speaks the sample text with the
                // chosen rate, volume and voice. Mode 1 plays a list of sound files: the phrase
                // clip followed by the clips for the amount 794.53. Mode 2 plays the text online.
                // With no mode chosen (-1), nothing plays.
                switch (index)
                {
                    case 0:
                        FramWorkMethods.PlaySpeak("微信支付收款794.53元", rate, volume, voice);
                        break;
                    case 1:
                        List<string> list = new List<string>();
                        list.Add(SoundHelper.GetFilePath("微信支付收款"));
                        list.AddRange(SoundHelper.GetMoneyPath(794.53m));
                        SoundHelper.NewPlay(list);
                        break;
                    case 2:
                        FramWorkMethods.PlayWavOnline("微信支付收款794.53元");
                        break;
                }
            })
            { IsBackground = true }.Start();
        }
    }
}
