/*
 * Loads the persisted cashier settings from Settings.Local into a tabbed control and writes them
 * back when the user saves. The amount-recognition tab shows one panel per mode (window handle
 * pick, serial monitor, virtual serial pair, text search); the two pick handlers set HandleInfo
 * and flags that decide whether Save stores a handle. The print tab checks the fields of the
 * chosen print mode and stores them. It then starts or stops the serial transfer printer on a
 * background thread, guarded by Print_is_Saveing. Device lists are refilled whenever a print panel
 * becomes visible, keeping any value already in the box.
 */
using HandleInformation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using evrirex.Class;
using evrirex.MoneyRec;
using evrirex.Print;

namespace evrirex.UControls
{
    public partial class ucCashier : DSkin.Controls.DSkinUserControl
    {
        /// <summary>
        /// True from the moment a print save passes the re-entry check until that save either fails
        /// validation or its background thread has restarted or stopped the transfer printer; a
        /// click in between only gets a message.
        /// </summary>
        private bool Print_is_Saveing = false;
        private DSkin.Controls.DSkinTabControl TabControlCashier;
        private DSkin.Controls.DSkinTabPage dSkinTabPage1;
        private DSkin.Controls.DSkinTabPage dSkinTabPage2;
        private DSkin.Controls.DSkinTabPage dSkinTabPage3;
        private ButtonEx btn_Money_Save;
        private DSkin.Controls.DSkinLabel lb_money_get;
        private DSkin.Controls.DSkinCheckBox skinCheckBox2;
        private DSkin.Controls.DSkinLabel skinLabel3;
        private DSkin.Controls.DSkinLabel skinLabel2;
        private DSkin.Controls.DSkinLabel skinLabel1;
        private DSkin.Controls.DSkinComboBox cb_money_recognize_mode;
        private DSkin.Controls.DSkinPanel panel_MoneyRec_Handle;
        private SwitchButton btn_quick_cashier;
        private SwitchButton btn_auto_getmoney;
        private ButtonEx btn_clear_save;
        private DSkin.Controls.DSkinPanel skinPanel1;
        private DSkin.Controls.DSkinLabel btn_set_uni;
        private DSkin.Controls.DSkinLabel btn_set_ali;
        private DSkin.Controls.DSkinLabel btn_set_weixin;
        private DSkin.Controls.DSkinLabel lb_uni_keys;
        private DSkin.Controls.DSkinLabel lb_ali_keys;
        private DSkin.Controls.DSkinLabel lb_weixin_keys;
        private DSkin.Controls.DSkinLabel skinLabel10;
        private DSkin.Controls.DSkinLabel skinLabel9;
        private DSkin.Controls.DSkinLabel skinLabel8;
        private DSkin.Controls.DSkinTextBox tb_PaySuccess_Call_Time;
        private DSkin.Controls.DSkinLabel skinLabel7;
        private DSkin.Controls.DSkinLabel skinLabel6;
        private SwitchButton btn_paysuccess_call;
        private DSkin.Controls.DSkinCheckBox ck_Print_Pay_Certificate;
        private DSkin.Controls.DSkinCheckBox ck_Print_recordDetail;
        private DSkin.Controls.DSkinCheckBox ck_Print_record;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel PanelWindow;
        private DSkin.Controls.DSkinCheckBox ck_Print_Refund_Certificate;
        private ButtonEx btn_Print_Print_Test;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinComboBox ComboBox_PrintMode;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.DirectUI.DuiLabel duiLabel4;
        private DSkin.DirectUI.DuiLabel duiLabel5;
        private DSkin.DirectUI.DuiLabel duiLabel6;
        private DSkin.DirectUI.DuiLabel duiLabel7;
        private DSkin.Controls.DSkinPanel PanelLPT;
        private DSkin.Controls.DSkinPanel PanelSerialPort;
        private DSkin.Controls.DSkinComboBox ComboBox_LPT_List;
        private DSkin.Controls.DSkinComboBox cb_print_SerialPortTrans;
        private DSkin.DirectUI.DuiLabel duiLabel8;
        private DSkin.DirectUI.DuiLabel duiLabel9;
        private DSkin.DirectUI.DuiLabel duiLabel10;
        private DSkin.DirectUI.DuiLabel duiLabel11;
        private DSkin.DirectUI.DuiLabel duiLabel12;
        private DSkin.Controls.DSkinComboBox ComboBox_Print_SerialPort_List;
        private DSkin.Controls.DSkinComboBox ComboBox_Window_List;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private ButtonEx btn_Print_Save;
        private DSkin.Controls.DSkinPanel panel_MoneyRec_SerialPort;
        private DSkin.Controls.DSkinPanel panel_MoneyRec_VirtualSerialPort;
        private DSkin.Controls.DSkinComboBox ComboBox_SerialPortList;
        private DSkin.Controls.DSkinComboBox ComboBox_VirtualSerialPort_Out;
        private DSkin.Controls.DSkinComboBox ComboBox_VirtualSerialPort_In;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.Controls.DSkinTextBox tb_SerialPort_TimeOut;
        private DSkin.Controls.DSkinComboBox ComboBox_Print_SeriaPort_Baudrate;
        private DSkin.Controls.DSkinNumericUpDown Numeric_Print_Refund_Certificate_Copies;
        private DSkin.Controls.DSkinNumericUpDown Numeric_Print_Pay_Certificate_Copies;
        private DSkin.Controls.DSkinLabel dSkinLabel15;
        private DSkin.Controls.DSkinLabel dSkinLabel14;
        private UCSnap ucSnap1;
        /// <summary>
        /// The most recent handle picked by either ucSnap1 or ucSearchText1; both pick handlers
        /// replace this one object, so a money save stores the LevelIndex of whichever pick came
        /// last. It stays null until the first pick.
        /// </summary>
        private Information HandleInfo = null;
        private DSkin.DirectUI.DuiLabel lb_Handle_amount;
        private DSkin.Controls.ControlHost host_Search;
        private DSkin.Controls.DSkinLabel lb_search_count;
        private DSkin.DirectUI.DuiLabel duiLabel13;
        private DSkin.DirectUI.DuiLabel duiLabel16;
        private DSkin.DirectUI.DuiLabel duiLabel14;
        private DSkin.DirectUI.DuiLabel duiLabel15;
        private DSkin.DirectUI.DuiLabel lb_print_SerialPortTrans;
        private DSkin.DirectUI.DuiCheckBox ck_print_SerialPortTrans;
        private DSkin.DirectUI.DuiLabel duiLabel22;
        private DSkin.DirectUI.DuiLabel duiLabel17;
        private DSkin.DirectUI.DuiLabel duiLabel18;
        private DSkin.DirectUI.DuiLabel duiLabel19;
        private DSkin.DirectUI.DuiLabel duiLabel20;
        private DSkin.DirectUI.DuiLabel duiLabel21;
        private ucSearchText ucSearchText1;
        /// <summary>
        /// Set only after a handle pick whose text passed both GetHandleText checks, and cleared at
        /// the start of every new handle pick; it gates storing the handle in mode 0.
        /// </summary>
        private bool Get_Text_FinishSelect = false;
        /// <summary>
        /// Set by any search pick and never cleared afterwards; it gates storing the handle in mode
        /// 3.
        /// </summary>
        private bool Search_Text_FinishSelect = false;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.DirectUI.DuiLabel duiLabel23;
        private DSkin.DirectUI.DuiCheckBox duiCheckBox1;
        private DSkin.Controls.DSkinPanel PanelNetWork;
        private DSkin.Controls.DSkinTextBox tb_Print_NetWork_Port;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinTextBox tb_Print_NetWork_Address;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.DirectUI.DuiLabel duiLabel24;
        private DSkin.Controls.DSkinComboBox cb_print_LPTTrans;
        private DSkin.DirectUI.DuiCheckBox ck_print_LPTTrans;
        private DSkin.DirectUI.DuiLabel lb_print_LPTTrans;
        private DSkin.Controls.DSkinComboBox ComboBox_VirtualSerialPort_BaudRate;
        private DSkin.DirectUI.DuiLabel duiLabel25;
        private DSkin.DirectUI.DuiLabel duiLabel26;
        private DSkin.DirectUI.DuiLabel duiLabel27;
        private DSkin.DirectUI.DuiCheckBox ck_print_SerialPortDtrRts;
        private DSkin.DirectUI.DuiCheckBox ck_print_LPTTrans_dtsrts;
        private System.ComponentModel.IContainer components = null;

        public ucCashier()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent because ucSearchText1 and its Info object only
            // exist once the designer code has run.
            this.ucSearchText1.Info.SearchCompleted += Info_SearchCompleted;
        }
        protected override void OnLoad(EventArgs e)
        {
            // Copies every persisted value into its control. Mode-specific device fields are
            // filled only for the mode that is currently saved, so the panels of the other modes
            // keep their designer defaults.
            base.OnLoad(e);
            Show_WX_Keyboard();
            Show_Ali_Keyboard();
            Show_Union_Keyboard();

            //手动收银
            this.tb_PaySuccess_Call_Time.Text = Settings.Local.Callback_Time.ToString();
            this.btn_paysuccess_call.Checked = Settings.Local.Callback_Enabled;
            // The same two handlers serve all four text boxes; the sender tells them which box
            // gained or lost focus.
            this.tb_SerialPort_TimeOut.GotFocus += TextBox_GotFocus;//设置获取焦点时弹出键盘
            this.tb_SerialPort_TimeOut.LostFocus += TextBox_LostFocus;//设置失去焦点关闭键盘
            this.tb_PaySuccess_Call_Time.GotFocus += TextBox_GotFocus;//设置获取焦点时弹出键盘
            this.tb_PaySuccess_Call_Time.LostFocus += TextBox_LostFocus;//设置失去焦点关闭键盘
            this.tb_Print_NetWork_Address.GotFocus += TextBox_GotFocus;//设置获取焦点时弹出键盘
            this.tb_Print_NetWork_Address.LostFocus += TextBox_LostFocus;//设置失去焦点关闭键盘
            this.tb_Print_NetWork_Port.GotFocus += TextBox_GotFocus;//设置获取焦点时弹出键盘
            this.tb_Print_NetWork_Port.LostFocus += TextBox_LostFocus;//设置失去焦点关闭键盘
            //4.收银设置
            this.btn_quick_cashier.Checked = Settings.Local.Quick_Cashier;
            //5.金额识别
            this.cb_money_recognize_mode.SelectedIndex = (int)Settings.Local.MoneyRecMode;//识别方式
            this.btn_auto_getmoney.Checked = Settings.Local.Auto_Get_Money;
            //串口
            if (Settings.Local.MoneyRecMode == MoneyRecMode.SerialportMonitor)
                this.ComboBox_SerialPortList.Text = Settings.Local.Get_Money_Info; ;
            // The timeout is loaded whatever the mode, while the monitored port is loaded only
            // when the serial monitor mode is saved, because Get_Money_Info also holds handle data
            // in the other modes.
            this.tb_SerialPort_TimeOut.Text = Settings.Local.LedSerialPortTimeOut.ToString();
            //虚拟串口
            if (Settings.Local.MoneyRecMode == MoneyRecMode.VirtualSerialPort)
            {
                // The virtual port names are set after the mode index so they are written into the
                // lists that the mode selection fills.
                this.ComboBox_VirtualSerialPort_In.Text = Settings.Local.VirtualSerialPort_In;
                this.ComboBox_VirtualSerialPort_Out.Text = Settings.Local.VirtualSerialPort_Out;
                this.ComboBox_VirtualSerialPort_BaudRate.Text = Settings.Local.VirtualSerialPort_Out_BaudRate.ToString();
            }

            //6.打印设置
            this.ComboBox_PrintMode.SelectedIndex = (int)Settings.Local.Print_Mode; //打印选项
            // Combo item order must match the PrintMode values, since this cast and the one in
            // btn_Print_Save_Click convert between them in both directions; index 0 has no device
            // fields to load.
            var selectedIndex = (int)Settings.Local.Print_Mode;
            switch (selectedIndex)
            {
                case 1: //驱动打印
                    this.ComboBox_Window_List.Text = Settings.Local.Print_Name;
                    break;
                case 2: //串口打印
                    this.ComboBox_Print_SerialPort_List.Text = Settings.Local.Print_Name;
                    this.ComboBox_Print_SeriaPort_Baudrate.Text = Settings.Local.COM_Baudrate.ToString();
                    this.ck_print_SerialPortTrans.Checked = Settings.Local.Serialport_Transfer;
                    this.cb_print_SerialPortTrans.Text = Settings.Local.Serialport_Transfer_Read_Port;
                    this.ck_print_SerialPortDtrRts.Checked = Settings.Local.Serialport_Transfer_DtrRts;
                    break;
                case 3: //并口打印
                    this.ComboBox_LPT_List.Text = Settings.Local.Print_Name;
                    // Parallel mode reads the same transfer settings as serial mode, which is why
                    // only the branch of the saved mode copies them into its own panel.
                    this.ck_print_LPTTrans.Checked = Settings.Local.Serialport_Transfer;
                    this.cb_print_LPTTrans.Text = Settings.Local.Serialport_Transfer_Read_Port;
                    this.ck_print_LPTTrans_dtsrts.Checked = Settings.Local.Serialport_Transfer_DtrRts;
                    break;
                case 4: //网络打印
                    // In network mode Print_Name holds the printer address, and the port is kept
                    // separately in Print_Port.
                    this.tb_Print_NetWork_Address.Text = Settings.Local.Print_Name;
                    this.tb_Print_NetWork_Port.Text = Settings.Local.Print_Port.ToString();
                    break;
            }
            this.ck_Print_record.Checked = Settings.Local.Print_record_Enabled;
            this.ck_Print_recordDetail.Checked = Settings.Local.Print_recordDetail_Enabled;
            this.ck_Print_Pay_Certificate.Checked = Settings.Local.Print_Pay_Certificate_Enabled;
            this.ck_Print_Refund_Certificate.Checked = Settings.Local.Print_Refund_Certificate_Enabled;
            this.Numeric_Print_Pay_Certificate_Copies.Value = Settings.Local.Print_Pay_Certificate_Copies;
            this.Numeric_Print_Refund_Certificate_Copies.Value = Settings.Local.Print_Refund_Certificate_Copies;
        }
        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            // The third argument is null for both focus events; only the control type and the text
            // box are passed on to the keyboard logic.
            Extension.RaiseLostFocus(this, new KeyProcEventArgs(KeyProcControlType.TextBox, sender as Control, null));
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            Extension.RaiseGetFocus(this, new KeyProcEventArgs(KeyProcControlType.TextBox, sender as Control, null));
        }

        private void Info_SearchCompleted(Dictionary<IntPtr, HandleInfo> e)
        {
            // The count is the number of window handles in the search result; the label stays
            // hidden until the first search completes.
            this.lb_search_count.Visible = true;
            this.lb_search_count.Text = string.Format("共搜索到 {0} 个结果", e.Count);
        }

        //5.金额识别
        private void btn_Money_Save_Click(object sender, EventArgs e)
        {
            // Only the fields of the selected mode are written. A mode whose panel was not used
            // keeps its earlier stored values.
            switch (cb_money_recognize_mode.SelectedIndex)
            {
                case 0: //句柄模式
                    if (this.Get_Text_FinishSelect)
                    {
                        // Without a valid pick Get_Money_Info is left as it was, but the mode
                        // itself is still saved below, so switching to handle mode without picking
                        // keeps the previous stored text.
                        Settings.Local.Get_Money_Info = this.HandleInfo.LevelIndex.ToString();
                    }
                    break;
                case 3: //搜索文本
                    if (this.Search_Text_FinishSelect)
                    {
                        // Search mode stores the same LevelIndex as handle mode; no check of the
                        // found text is made here.
                        Settings.Local.Get_Money_Info = this.HandleInfo.LevelIndex.ToString();
                    }
                    break;
                case 1: //串口监听
                    // Serial monitor mode reuses Get_Money_Info for the port name, so switching
                    // modes overwrites the value another mode stored there.
                    Settings.Local.Get_Money_Info = this.ComboBox_SerialPortList.Text;
                    Settings.Local.LedSerialPortTimeOut = this.tb_SerialPort_TimeOut.Text.ToInt(20);
                    break;
                case 2://虚拟串口
                    Settings.Local.VirtualSerialPort_In = this.ComboBox_VirtualSerialPort_In.Text;
                    Settings.Local.VirtualSerialPort_Out = this.ComboBox_VirtualSerialPort_Out.Text;
                    Settings.Local.VirtualSerialPort_Out_BaudRate = this.ComboBox_VirtualSerialPort_BaudRate.Text.ToInt(2400);
                    break;
            }
            // These three settings apply to every mode and are written after the switch, so they
            // are saved even when no handle was stored.
            Settings.Local.Quick_Cashier = this.btn_quick_cashier.Checked;
            Settings.Local.Auto_Get_Money = this.btn_auto_getmoney.Checked;
            // The index cast back to MoneyRecMode relies on the combo item order matching the
            // enum, the same mapping OnLoad uses in the other direction.
            Settings.Local.MoneyRecMode = (MoneyRecMode)this.cb_money_recognize_mode.SelectedIndex;
            // StartService is called only after every setting above has been written, and it runs
            // on each save, not only when the mode changed.
            MoneyRec.Service.StartService();//服务启动
            Extension.ShowMessage("保存成功", this, 2);
        }

        private void btn_auto_getmoney_CheckedChange(object sender, EventArgs e)
        {
            // The mode label and combo follow the switch directly; the panels below also depend on
            // which mode is selected.
            this.lb_money_get.Visible = btn_auto_getmoney.Checked;
            this.cb_money_recognize_mode.Visible = btn_auto_getmoney.Checked;
            // Turning the switch off hides the mode panels; turning it on shows the chosen
            // mode's panel again.
            if (!btn_auto_getmoney.Checked)
            {
                this.panel_MoneyRec_Handle.Visible = false;
                this.panel_MoneyRec_SerialPort.Visible = false;
                this.panel_MoneyRec_VirtualSerialPort.Visible = false;
                this.host_Search.Visible = false;
            }
            else
            {
                // A SelectedIndex of -1 (nothing selected) matches none of the four tests, so all
                // mode panels stay hidden even with the switch on.
                this.panel_MoneyRec_Handle.Visible = this.cb_money_recognize_mode.SelectedIndex == 0;
                this.panel_MoneyRec_SerialPort.Visible = this.cb_money_recognize_mode.SelectedIndex == 1;
                this.panel_MoneyRec_VirtualSerialPort.Visible = this.cb_money_recognize_mode.SelectedIndex == 2;
                this.host_Search.Visible = this.cb_money_recognize_mode.SelectedIndex == 3;
            }
        }
        private void cb_money_recognize_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each case shows exactly one panel and moves it to the shared spot (85, 170), so all
            // mode panels occupy the same area and only one can be seen.
            switch (this.cb_money_recognize_mode.SelectedIndex)
            {
                case 0:
                    this.panel_MoneyRec_Handle.Visible = true;
                    this.panel_MoneyRec_SerialPort.Visible = false;
                    this.panel_MoneyRec_VirtualSerialPort.Visible = false;
                    this.host_Search.Visible = false;
                    this.panel_MoneyRec_Handle.Location = new Point(85, 170);
                    break;
                case 1:
                    this.panel_MoneyRec_Handle.Visible = false;
                    this.panel_MoneyRec_SerialPort.Visible = true;
                    this.panel_MoneyRec_VirtualSerialPort.Visible = false;
                    this.host_Search.Visible = false;
                    this.panel_MoneyRec_SerialPort.Location = new Point(85, 170);
                    // DataSource is assigned directly here, not through RefillList, so the port
                    // list is rebuilt from the current serial ports each time this mode is chosen,
                    // replacing what the box held.
                    this.ComboBox_SerialPortList.DataSource = new SerialPortPrint().GetPrintName();
                    break;
                case 2:
                    this.panel_MoneyRec_Handle.Visible = false;
                    this.panel_MoneyRec_SerialPort.Visible = false;
                    this.panel_MoneyRec_VirtualSerialPort.Visible = true;
                    this.host_Search.Visible = false;
                    this.panel_MoneyRec_VirtualSerialPort.Location = new Point(85, 170);
                    // Each box gets the list from its own GetPrintName call rather than one shared
                    // list object.
                    this.ComboBox_VirtualSerialPort_In.DataSource = new SerialPortPrint().GetPrintName();
                    this.ComboBox_VirtualSerialPort_Out.DataSource = new SerialPortPrint().GetPrintName();
                    break;
                case 3:
                    this.panel_MoneyRec_Handle.Visible = false;
                    this.panel_MoneyRec_SerialPort.Visible = false;
                    this.panel_MoneyRec_VirtualSerialPort.Visible = false;
                    this.host_Search.Visible = true;
                    this.host_Search.Location = new Point(85, 170);
                    break;
            }
        }

        private void ucSnap1_FinishSelect(object sender, HandleSelectedCompletedEventArgs e)
        {
            // A fresh Information is built for each pick, so a failed pick still replaces the
            // previous HandleInfo even though the flag below stays false.
            HandleInfo = new Information();
            HandleInfo.SetValue(e.Handle, e.LevelIndex);
            // Cleared before the checks, so a pick that fails either check also cancels an earlier
            // successful one.
            Get_Text_FinishSelect = false;
            string text;
            // Two reads are made: the first with false tests that the handle's text can be read at
            // all, the second with true tests it as an amount. For example, a handle showing
            // letters passes the first and fails the second, giving the "not a valid amount"
            // message.
            if (HandleInfo.GetHandleText(out text, false))
            {
                if (HandleInfo.GetHandleText(out text, true))
                {
                    this.lb_Handle_amount.Text = "金额获取成功:" + text;
                    // Only a valid amount lets Save store the handle. A failed or non-amount pick
                    // clears the flag, so Save keeps the stored handle.
                    Get_Text_FinishSelect = true;
                }
                else
                {
                    this.lb_Handle_amount.Text = "句柄获取成功,但不是有效的金额";
                }
            }
            else
                this.lb_Handle_amount.Text = "金额获取失败";
        }
        private void ucSearchText1_FinishSelect(object sender, HandleSelectedCompletedEventArgs e)
        {
            HandleInfo = new Information();
            HandleInfo.SetValue(e.Handle, e.LevelIndex);
            // Unlike the handle pick, no text check is made here; any completed search pick
            // enables storing the handle.
            Search_Text_FinishSelect = true;
        }
        //订单同步
        private void btn_paysuccess_call_Click(object sender, EventArgs e)
        {
            // The callback detail panel is usable only while the callback switch is on; the switch
            // state itself is not stored by this handler.
            this.skinPanel1.Enabled = btn_paysuccess_call.Checked;
        }

        private void btn_set_uni_EnabledChanged(object sender, EventArgs e)
        {
            // Shared by the payment key labels: enabled ones turn green, disabled ones gray.
            var btn = sender as DSkin.Controls.DSkinLabel;
            if (btn.Enabled)
            {
                btn.ForeColor = Color.FromArgb(6, 191, 103);
            }
            else
            {
                btn.ForeColor = Color.Gray;
            }
        }

        private void btn_Print_Save_Click(object sender, EventArgs e)
        {
            // Rejects a second save while the previous one's background thread is still restarting
            // the transfer printer.
            if (Print_is_Saveing)
            {
                Extension.ShowMessage("正在保存中", this, 2);
                return;
            }
            this.Print_is_Saveing = true;
            var selectedIndex = this.ComboBox_PrintMode.SelectedIndex;
            // Stays empty for mode 0, so saving "no printing" stores an empty Print_Name.
            string printName = string.Empty;
            // Each validation failure resets the guard before returning, because no background
            // thread will be started to reset it.
            switch (selectedIndex)
            {
                case 1: //驱动打印
                    if (string.IsNullOrWhiteSpace(ComboBox_Window_List.Text))
                    {
                        Extension.ShowMessage("驱动打印机名称不能为空", this, 2);
                        this.Print_is_Saveing = false;
                        return;
                    }
                    printName = this.ComboBox_Window_List.Text;
                    break;
                case 2: //串口打印
                    if (string.IsNullOrWhiteSpace(ComboBox_Print_SerialPort_List.Text))
                    {
                        Extension.ShowMessage("请选择串口设备端口号", this, 2);
                        this.Print_is_Saveing = false;
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(this.ComboBox_Print_SeriaPort_Baudrate.Text))
                    {
                        Extension.ShowMessage("请选择串口设备波特率", this, 2);
                        this.Print_is_Saveing = false;
                        return;
                    }
                    // The transfer port is required only when transfer is ticked; its text is
                    // stored below even when the box is unticked.
                    if (this.ck_print_SerialPortTrans.Checked && string.IsNullOrWhiteSpace(this.cb_print_SerialPortTrans.Text))
                    {
                        Extension.ShowMessage("选择串口转发设备端口号", this, 2);
                        this.Print_is_Saveing = false;
                        return;
                    }
                    printName = this.ComboBox_Print_SerialPort_List.Text;
                    // The baud rate text is converted with ToInt, which is given 9600 in this
                    // call.
                    Settings.Local.COM_Baudrate = this.ComboBox_Print_SeriaPort_Baudrate.Text.ToInt(9600);
                    Settings.Local.Serialport_Transfer_Read_Port = this.cb_print_SerialPortTrans.Text;
                    Settings.Local.Serialport_Transfer_DtrRts = this.ck_print_SerialPortDtrRts.Checked;
                    break;
                case 3: //并口打印
                    if (string.IsNullOrWhiteSpace(ComboBox_LPT_List.Text))
                    {
                        Extension.ShowMessage("请选择并口设备端口号", this, 2);
                        this.Print_is_Saveing = false;
                        return;
                    }
                    printName = this.ComboBox_LPT_List.Text;
                    // Parallel mode writes the same transfer port and DTR/RTS settings as serial
                    // mode, taking them from its own panel's controls.
                    Settings.Local.Serialport_Transfer_Read_Port = this.cb_print_LPTTrans.Text;
                    Settings.Local.Serialport_Transfer_DtrRts = this.ck_print_LPTTrans_dtsrts.Checked;
                    break;
                case 4: //网络打印
                    if (string.IsNullOrWhiteSpace(tb_Print_NetWork_Address.Text) || string.IsNullOrWhiteSpace(tb_Print_NetWork_Port.Text))
                    {
                        Extension.ShowMessage("请正确填写IP地址及端口号", this, 2);
                        this.Print_is_Saveing = false;
                        return;
                    }
                    printName = this.tb_Print_NetWork_Address.Text;
                    // The network port is converted with ToInt, given 9100 in this call; the
                    // address itself goes into Print_Name.
                    Settings.Local.Print_Port = this.tb_Print_NetWork_Port.Text.ToInt(9100);
                    break;
            }
            // Serialport_Transfer is one shared setting for both serial and parallel mode. Only
            // the tick in the panel of the selected mode turns transfer on.
            if ((selectedIndex == 3 && this.ck_print_LPTTrans.Checked) || (selectedIndex == 2 && this.ck_print_SerialPortTrans.Checked))
            {
                Settings.Local.Serialport_Transfer = true;
            }
            else
            {
                Settings.Local.Serialport_Transfer = false;
            }
            //串口数据触发打印线程

            Thread thread = new Thread(() =>
            {
                // The thread reads Serialport_Transfer, which was set just above before Start, and
                // the selectedIndex captured from this click.
                if (Settings.Local.Serialport_Transfer && selectedIndex != 0)
                {
                    // An existing transfer printer is always stopped and dropped first, so at most
                    // one is running after the save.
                    if (Print.Service._TransPrinter != null)
                    {
                        Print.Service._TransPrinter.Stop();
                        Print.Service._TransPrinter = null;
                        // Waits one second after stopping the old transfer printer before a new
                        // one is created and started.
                        Thread.Sleep(1000);
                    }
                    Print.Service._TransPrinter = new SerialPortTransferData();
                    Print.Service._TransPrinter.Start();
                }
                else
                {
                    if (Print.Service._TransPrinter != null)
                    {
                        Print.Service._TransPrinter.Stop();
                        Print.Service._TransPrinter = null;
                    }
                }
                // Reset from the worker thread, so the guard stays set for the whole restart, one
                // second or more when an old printer was running.
                this.Print_is_Saveing = false;
            })
            {
                // A background thread does not keep the process alive if the application closes
                // during the restart.
                IsBackground = true
            };
            thread.Start();
            // The settings from here on are written on the UI thread right after the worker
            // starts, so they may be stored while the worker is still running.
            Settings.Local.Print_Mode = (PrintMode)selectedIndex;
            Settings.Local.Print_Name = printName;
            Settings.Local.Print_record_Enabled = this.ck_Print_record.Checked;
            Settings.Local.Print_recordDetail_Enabled = this.ck_Print_recordDetail.Checked;
            Settings.Local.Print_Pay_Certificate_Enabled = this.ck_Print_Pay_Certificate.Checked;
            Settings.Local.Print_Refund_Certificate_Enabled = this.ck_Print_Refund_Certificate.Checked;
            // The copy counts come from the numeric boxes as decimals and are stored truncated to
            // int.
            Settings.Local.Print_Pay_Certificate_Copies = (int)this.Numeric_Print_Pay_Certificate_Copies.Value;
            Settings.Local.Print_Refund_Certificate_Copies = (int)this.Numeric_Print_Refund_Certificate_Copies.Value;
            Extension.ShowMessage("保存成功", this, 2);
        }
        private void ComboBoxPrintMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every device panel is placed at (31, 87) so they overlap and only one is visible;
            // mode 0 shows no panel and disables the test button.
            switch (ComboBox_PrintMode.SelectedIndex)
            {
                case 0:
                    this.PanelWindow.Visible = false;
                    this.PanelSerialPort.Visible = false;
                    this.PanelNetWork.Visible = false;
                    this.PanelLPT.Visible = false;
                    this.btn_Print_Print_Test.Enabled = false;
                    break;
                case 1:
                    this.PanelWindow.Location = new Point(31, 87);
                    this.PanelWindow.Visible = true;
                    this.PanelSerialPort.Visible = false;
                    this.PanelNetWork.Visible = false;
                    this.PanelLPT.Visible = false;
                    this.btn_Print_Print_Test.Enabled = true;
                    break;
                case 2:
                    this.PanelSerialPort.Location = new Point(31, 87);
                    this.PanelWindow.Visible = false;
                    this.PanelSerialPort.Visible = true;
                    this.PanelNetWork.Visible = false;
                    this.PanelLPT.Visible = false;
                    this.btn_Print_Print_Test.Enabled = true;
                    break;
                case 3:
                    this.PanelLPT.Location = new Point(31, 87);
                    this.PanelWindow.Visible = false;
                    this.PanelSerialPort.Visible = false;
                    this.PanelLPT.Visible = true;
                    this.PanelNetWork.Visible = false;
                    this.btn_Print_Print_Test.Enabled = true;
                    break;
                case 4:
                    this.PanelNetWork.Location = new Point(31, 87);
                    this.PanelWindow.Visible = false;
                    this.PanelSerialPort.Visible = false;
                    this.PanelLPT.Visible = false;
                    this.PanelNetWork.Visible = true;
                    this.btn_Print_Print_Test.Enabled = true;
                    break;
            }
        }
        private void btn_print_printtest_Click(object sender, EventArgs e)
        {
            // Only the mode is compared with the saved one; other unsaved edits within the same
            // mode are not detected before the test print.
            if ((int)Settings.Local.Print_Mode != this.ComboBox_PrintMode.SelectedIndex)
            {
                Extension.ShowMessage("请先保存配置再测试", this, 2);
                return;
            }
            // Backslashes are doubled, so the hex escapes reach the printer service as literal
            // text while each \r\n is a real line break.
            string content = "\\x1b\\x40\\x1c\\x26\r\n\\x1b\\x74\\x00\r\n\\x1b\\x61\\x01\\x1D\\x21\\x11打印测试页\r\n\\x1b\\x40\r\n\\x1b\\x40这是打印测试页的内容\r\n\\x1b\\x40-------------------------------\r\n1.这是打印测试页的内容\r\n2.这是打印测试页的内容\r\n3.这是打印测试页的内容\r\n4.这是打印测试页的内容\r\n5.这是打印测试页的内容\r\n\\x0d\\x0a\r\n-------------------------------\r\n\\x1b\\x40\r\n\\x0d\\x0a\r\n\\x1B\\x69";
            // The test runs through the same service path as normal printing, using the saved
            // print settings.
            Print.Service.StartService(content);
        }

        //重新填充列表，保留框里已有的值（加载的设置或输入的端口），为空时才选中第一项
        private static void RefillList(ComboBox box, List<string> list)
        {
            // The current text is read before the new DataSource is bound, because binding resets
            // the selection to the first item. For example, a box showing a saved port keeps that
            // port if the new list is bound; an empty box ends on the list's first entry.
            string text = box.Text;
            box.DataSource = list;
            if (!string.IsNullOrEmpty(text))
                box.Text = text;
        }

        private void PanelWindow_VisibleChanged(object sender, EventArgs e)
        {
            // The refill happens only on becoming visible, so the printer list is current each
            // time the panel is shown.
            var panel = sender as DSkin.Controls.DSkinPanel;
            if (panel.Visible)
            {
                RefillList(this.ComboBox_Window_List, new Window().GetPrintName());
            }
        }

        private void PanelSerialPort_VisibleChanged(object sender, EventArgs e)
        {
            var panel = sender as DSkin.Controls.DSkinPanel;
            if (panel.Visible)
            {
                RefillList(this.ComboBox_Print_SerialPort_List, new SerialPortPrint().GetPrintName());
                // The transfer box lists serial ports, the same source as the printer port box,
                // read by a separate call.
                RefillList(this.cb_print_SerialPortTrans, new SerialPortPrint().GetPrintName());
            }
        }

        private void PanelLPT_VisibleChanged(object sender, EventArgs e)
        {
            var panel = sender as DSkin.Controls.DSkinPanel;
            if (panel.Visible)
            {
                RefillList(this.ComboBox_LPT_List, new LPTPrint().GetPrintName());
                // The transfer device in parallel mode is picked from serial ports, not parallel
                // ones, matching the serial transfer settings both modes share.
                RefillList(this.cb_print_LPTTrans, new SerialPortPrint().GetPrintName());
            }
        }
        private void ck_print_LPTTrans_CheckStateChanged(object sender, EventArgs e)
        {
            // Hides the transfer port label and box with the tick. Save does not require a
            // transfer port in parallel mode, while serial mode rejects a ticked transfer with an
            // empty port.
            this.lb_print_LPTTrans.Visible = ck_print_LPTTrans.Checked;
            this.cb_print_LPTTrans.Visible = ck_print_LPTTrans.Checked;
        }

        private void ck_print_SerialPortTrans_CheckStateChanged(object sender, EventArgs e)
        {
            // Shows the serial transfer port controls only while transfer is ticked; the
            // validation in btn_Print_Save_Click uses the same tick.
            this.lb_print_SerialPortTrans.Visible = ck_print_SerialPortTrans.Checked;
            this.cb_print_SerialPortTrans.Visible = ck_print_SerialPortTrans.Checked;
        }
    }
}
