/*
 * Checks voice announcements and the cashier's auto-close after a successful payment. Playback is
 * proven either by the Speaker file growing or by lines in today's log, depending on the mode. The
 * constructor starts the payment stub server from PayTests and selects the tip-settings tab.
 * Dispose turns the voice and auto-close flags back off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using evrirex.FormUI;
using evrirex.Settings;
using evrirex.Sound;
using evrirex.UControls;
using Xunit;
using static evrirex.Tests.TestEnv;

namespace evrirex.Tests
{
    // 语音播报（扬声器是 ALSA 默认设备，.ci/asound.conf 把它指向 /tmp/evrirex-speaker.raw）与支付后自动关闭
    [Collection("UI")]
    public class VoiceTests : IDisposable
    {
        private const string Speaker = "/tmp/evrirex-speaker.raw";
        private readonly FormSettings form;
        private readonly ucTipInformation uc;

        public VoiceTests()
        {
            PayTests.StartServer();
            form = new FormSettings();
            form.Show();
            uc = (ucTipInformation)form.Controls.Find("ucTipInformation", true)[0];
            ((TabControl)form.Controls["tabs"]).SelectedTab = (TabPage)uc.Parent;
        }

        public void Dispose()
        {
            form.Dispose();
            Local.Voice_Enabled = false;
            Local.PaySuccess_AutoClose = false;
        }

        /// <summary>
        /// Turns voice on, picks a mode by combo index and presses the test-play button. The logged
        /// sample amount in the test below is 794.53.
        /// </summary>
        private void Test(int mode)
        {
            F<SwitchButton>(uc, "btn_voice").Checked = true;
            F<ComboBox>(uc, "ComboBox_Voice_Mode").SelectedIndex = mode;
            Call(uc, "btn_playvoice_test_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void Test_EachModePlays()
        {
            // Deleting the file first means any size above 10000 bytes comes from this playback.
            File.Delete(Speaker);
            Test(0);
            // Mode 0 fills the voice list, which must include cmn.
            Assert.Contains("cmn", F<ComboBox>(uc, "ComboBox_voice_list").Items.Cast<object>().Select(o => o.ToString()));
            Assert.True(WaitFor(() => LogText().Contains("语音播报:微信支付收款794.53元") && File.Exists(Speaker) && new FileInfo(Speaker).Length > 10000, 15000));

            Test(1);
            // Mode 1 logs the amount as separate spaced words, for example 794.53 spoken digit by
            // place and then point five three.
            Assert.True(WaitFor(() => LogText().Contains("播放:微信支付收款 七 百 九 十 四 点 五 三 元")));

            File.Delete(Speaker);
            Test(2);
            // Mode 2 writes sound again, and it gets the longer 15000 ms timeout.
            Assert.True(WaitFor(() => File.Exists(Speaker) && new FileInfo(Speaker).Length > 10000, 15000));
        }

        [Fact]
        public void Save_StoresAndReopenShows()
        {
            F<SwitchButton>(uc, "btn_pay_close").Checked = true;
            F<TextBox>(uc, "tb_autoclose_time").Text = "3";
            F<SwitchButton>(uc, "btn_voice").Checked = true;
            F<ComboBox>(uc, "ComboBox_Voice_Mode").SelectedIndex = 0;
            F<TrackBar>(uc, "TrackBarSpeed").Value = 1;
            F<TrackBar>(uc, "TrackBarVoice").Value = 60;
            F<ComboBox>(uc, "ComboBox_voice_list").Text = "cmn";
            // The save handler is called directly. A fresh window must then show every stored
            // value.
            Call(uc, "btn_save_Click", null, EventArgs.Empty);
            Assert.Equal("3", Gvar.GetProfileString("paysuccess_autoclose_time"));
            Assert.Equal("60", Gvar.GetProfileString("voice_volume"));
            using (FormSettings again = new FormSettings())
            {
                again.Show();
                var uc2 = again.Controls.Find("ucTipInformation", true)[0];
                ((TabControl)again.Controls["tabs"]).SelectedTab = (TabPage)uc2.Parent;
                Assert.Equal("3", F<TextBox>(uc2, "tb_autoclose_time").Text);
                Assert.Equal(1, F<TrackBar>(uc2, "TrackBarSpeed").Value);
                Assert.Equal(60, F<TrackBar>(uc2, "TrackBarVoice").Value);
                Assert.Equal("cmn", F<ComboBox>(uc2, "ComboBox_voice_list").Text);
                Assert.Equal(0, F<ComboBox>(uc2, "ComboBox_Voice_Mode").SelectedIndex);
            }
        }

        /// <summary>
        /// Pays through a fresh cashier using PayTests.WeChatCode and waits for the success status.
        /// </summary>
        private FormCashier Pay(string money)
        {
            FormCashier cashier = new FormCashier();
            cashier.Show();
            cashier.Controls["tb_money"].Text = money;
            cashier.Controls["tb_code"].Text = PayTests.WeChatCode;
            ((Button)cashier.Controls["btn_pay"]).PerformClick();
            Assert.True(WaitFor(() => cashier.Controls["lb_status"].Text.StartsWith("支付成功")));
            return cashier;
        }

        [Fact]
        public void AfterPayment_AnnouncesAndClosesWhenAutoClose()
        {
            Local.Voice_Enabled = true;
            Local.Voice_Mode = VOICE_MODE.FILE;
            // Auto-close is set to 1 second, and the cashier is then expected to be disposed
            // within 3000 ms.
            Local.PaySuccess_AutoClose = true;
            Local.PaySuccess_AutoClose_Time = 1;
            FormCashier cashier = Pay("12.50");
            // FILE mode logs the spoken words. 12.50 is read as twelve point five, with the
            // trailing zero dropped.
            Assert.True(WaitFor(() => LogText().Contains("播放:微信支付收款 十 二 点 五 元")));
            Assert.True(WaitFor(() => cashier.IsDisposed, 3000));

            Local.PaySuccess_AutoClose = false;
            cashier = Pay("1.00");
            // A condition that never holds just pumps messages for 1500 ms, longer than the
            // earlier 1 second delay. The cashier staying open therefore shows that auto-close is
            // off.
            WaitFor(() => false, 1500);
            Assert.False(cashier.IsDisposed);
            cashier.Close();
        }

        [Fact]
        public void Rules_AmountWords()
        {
            // 0.05 keeps the leading 零 before the point. A bare ten drops the leading 一, .00 is
            // dropped, a gap in place values inserts a single 零, and tens inside a larger number
            // keep 一十.
            Assert.Equal("零点零五元", string.Concat(SoundHelper.GetMoneyWords(0.05m)));
            Assert.Equal("十元", string.Concat(SoundHelper.GetMoneyWords(10m)));
            Assert.Equal("一百元", string.Concat(SoundHelper.GetMoneyWords(100.00m)));
            Assert.Equal("一千零一元", string.Concat(SoundHelper.GetMoneyWords(1001m)));
            Assert.Equal("一万零五元", string.Concat(SoundHelper.GetMoneyWords(10005m)));
            Assert.Equal("一百一十二点五元", string.Concat(SoundHelper.GetMoneyWords(112.50m)));
            // Every sound file chosen for 794.53 must exist on disk.
            Assert.All(SoundHelper.GetMoneyPath(794.53m), f => Assert.True(File.Exists(f), f));
        }
    }
}
