/*
 * Settings panel for the scan device. On load it copies the stored mode, serial port and key split
 * time from Settings.Local into the controls, and on save it writes them back. Saving in serial
 * mode calls Services.StopComToKey and then StartComToKey; saving in USB mode only stops it.
 * Checking the serial option shows the port combo box and refills it. Focus changes on the time
 * box are raised as TextBox key-process events.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace evrirex.UControls
{
    public partial class ucScanCode : DSkin.Controls.DSkinUserControl
    {
        public ucScanCode()
        {
            InitializeComponent();
        }



        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            tb_keySplit_time.GotFocus += TextBox_GotFocus;
            tb_keySplit_time.LostFocus += TextBox_LostFocus;
            if(Settings.Local.ScanCode_Mode == Settings.ScanCode_Mode.USB) rb_scancode_usb.Checked=true;
            if (Settings.Local.ScanCode_Mode == Settings.ScanCode_Mode.COM)
            {
                // Checking this fires rb_scancode_com_CheckStateChanged, which shows and fills the
                // combo box before its Text is set on the next line.
                rb_scancode_com.Checked = true;
                cb_scancode_com.Text = Settings.Local.ScanCode_COM_Port;
            }
            tb_keySplit_time.Text = Settings.Local.KeySplitTime.ToString();
        }

        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            this.RaiseLostFocus(new Class.KeyProcEventArgs(Class.KeyProcControlType.TextBox, sender as Control, null));
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            this.RaiseGetFocus(new Class.KeyProcEventArgs(Class.KeyProcControlType.TextBox, sender as Control, null));
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
           
            if (rb_scancode_usb.Checked) Settings.Local.ScanCode_Mode = Settings.ScanCode_Mode.USB;
            if (rb_scancode_com.Checked)
            {
                // The serial mode is only saved once a port is chosen. Returning here also leaves
                // the key split time unsaved.
                if (string.IsNullOrWhiteSpace(cb_scancode_com.Text))
                {
                    Extension.ShowMessage("请选择扫码设备所在的串口", this, 2);
                    return;
                }
                Settings.Local.ScanCode_COM_Port = cb_scancode_com.Text;
                Settings.Local.ScanCode_Mode = Settings.ScanCode_Mode.COM;
                Services.StopComToKey();
                // The one-second pause sits between the stop and the restart.
                Thread.Sleep(1000);
                Services.StartComToKey();
            }
            else
            {
                Services.StopComToKey();
            }
            // ToInt is given 40 as its default value for the time text.
            Settings.Local.KeySplitTime = tb_keySplit_time.Text.ToInt(40);
            Extension.ShowMessage("保存成功", this, 2);
        }

        private void rb_scancode_com_CheckStateChanged(object sender, EventArgs e)
        {
            if (rb_scancode_com.Checked)
            {
                cb_scancode_com.Visible = true;
                // The port list is reloaded every time the serial option becomes checked.
                cb_scancode_com.DataSource = new Print.SerialPortPrint().GetPrintName();
            }
            else
            {
                cb_scancode_com.Visible = false;
            }
        }


    }
}
