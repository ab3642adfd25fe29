using DSkin.Controls;
using HandleInformation;
using Keyboard;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using evrirex.Commons;
using evrirex.Entitys;

namespace evrirex.UControls
{
    public partial class ucCashier : DSkinUserControl
    {
        /// <summary>
        /// Builds the three settings tabs; every selection combo starts with no item selected.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(evrirex.UControls.ucCashier));
            this.TabControlCashier = new DSkin.Controls.DSkinTabControl();
            this.dSkinTabPage1 = new DSkin.Controls.DSkinTabPage();
            this.btn_auto_getmoney = new evrirex.UControls.SwitchButton();
            this.btn_quick_cashier = new evrirex.UControls.SwitchButton();
            this.host_Search = new DSkin.Controls.ControlHost();
            this.ucSearchText1 = new evrirex.UControls.ucSearchText();
            this.lb_search_count = new DSkin.Controls.DSkinLabel();
            this.panel_MoneyRec_Handle = new DSkin.Controls.DSkinPanel();
            this.ucSnap1 = new HandleInformation.UCSnap();
            this.lb_Handle_amount = new DSkin.DirectUI.DuiLabel();
            this.duiLabel22 = new DSkin.DirectUI.DuiLabel();
            this.panel_MoneyRec_VirtualSerialPort = new DSkin.Controls.DSkinPanel();
            this.ComboBox_VirtualSerialPort_BaudRate = new DSkin.Controls.DSkinComboBox();
            this.duiLabel25 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel26 = new DSkin.DirectUI.DuiLabel();
            this.ComboBox_VirtualSerialPort_Out = new DSkin.Controls.DSkinComboBox();
            this.ComboBox_VirtualSerialPort_In = new DSkin.Controls.DSkinComboBox();
            this.duiLabel17 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel18 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel27 = new DSkin.DirectUI.DuiLabel();
            this.panel_MoneyRec_SerialPort = new DSkin.Controls.DSkinPanel();
            this.tb_SerialPort_TimeOut = new DSkin.Controls.DSkinTextBox();
            this.ComboBox_SerialPortList = new DSkin.Controls.DSkinComboBox();
            this.duiLabel19 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel20 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel21 = new DSkin.DirectUI.DuiLabel();
            this.cb_money_recognize_mode = new DSkin.Controls.DSkinComboBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel13 = new DSkin.DirectUI.DuiLabel();
            this.lb_money_get = new DSkin.Controls.DSkinLabel();
            this.skinCheckBox2 = new DSkin.Controls.DSkinCheckBox();
            this.skinLabel3 = new DSkin.Controls.DSkinLabel();
            this.skinLabel2 = new DSkin.Controls.DSkinLabel();
            this.skinLabel1 = new DSkin.Controls.DSkinLabel();
            this.btn_Money_Save = new ButtonEx();
            this.dSkinTabPage2 = new DSkin.Controls.DSkinTabPage();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_paysuccess_call = new SwitchButton();
            this.skinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_set_uni = new DSkin.Controls.DSkinLabel();
            this.btn_set_ali = new DSkin.Controls.DSkinLabel();
            this.btn_set_weixin = new DSkin.Controls.DSkinLabel();
            this.lb_uni_keys = new DSkin.Controls.DSkinLabel();
            this.lb_ali_keys = new DSkin.Controls.DSkinLabel();
            this.lb_weixin_keys = new DSkin.Controls.DSkinLabel();
            this.skinLabel10 = new DSkin.Controls.DSkinLabel();
            this.skinLabel9 = new DSkin.Controls.DSkinLabel();
            this.skinLabel8 = new DSkin.Controls.DSkinLabel();
            this.tb_PaySuccess_Call_Time = new DSkin.Controls.DSkinTextBox();
            this.skinLabel7 = new DSkin.Controls.DSkinLabel();
            this.skinLabel6 = new DSkin.Controls.DSkinLabel();
            this.btn_clear_save = new ButtonEx();
            this.duiLabel23 = new DSkin.DirectUI.DuiLabel();
            this.duiCheckBox1 = new DSkin.DirectUI.DuiCheckBox();
            this.dSkinTabPage3 = new DSkin.Controls.DSkinTabPage();
            this.PanelNetWork = new DSkin.Controls.DSkinPanel();
            this.tb_Print_NetWork_Port = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.tb_Print_NetWork_Address = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.Numeric_Print_Refund_Certificate_Copies = new DSkin.Controls.DSkinNumericUpDown();
            this.Numeric_Print_Pay_Certificate_Copies = new DSkin.Controls.DSkinNumericUpDown();
            this.dSkinLabel15 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel14 = new DSkin.Controls.DSkinLabel();
            this.btn_Print_Save = new ButtonEx();
            this.PanelLPT = new DSkin.Controls.DSkinPanel();
            this.cb_print_LPTTrans = new DSkin.Controls.DSkinComboBox();
            this.ComboBox_LPT_List = new DSkin.Controls.DSkinComboBox();
            this.duiLabel16 = new DSkin.DirectUI.DuiLabel();
            this.ck_print_LPTTrans = new DSkin.DirectUI.DuiCheckBox();
            this.lb_print_LPTTrans = new DSkin.DirectUI.DuiLabel();
            this.PanelSerialPort = new DSkin.Controls.DSkinPanel();
            this.ComboBox_Print_SeriaPort_Baudrate = new DSkin.Controls.DSkinComboBox();
            this.duiLabel8 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel9 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel10 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel11 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel12 = new DSkin.DirectUI.DuiLabel();
            this.cb_print_SerialPortTrans = new DSkin.Controls.DSkinComboBox();
            this.ComboBox_Print_SerialPort_List = new DSkin.Controls.DSkinComboBox();
            this.duiLabel14 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel15 = new DSkin.DirectUI.DuiLabel();
            this.lb_print_SerialPortTrans = new DSkin.DirectUI.DuiLabel();
            this.ck_print_SerialPortTrans = new DSkin.DirectUI.DuiCheckBox();
            this.ck_print_SerialPortDtrRts = new DSkin.DirectUI.DuiCheckBox();
            this.btn_Print_Print_Test = new ButtonEx();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.ComboBox_PrintMode = new DSkin.Controls.DSkinComboBox();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel5 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel6 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel7 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel24 = new DSkin.DirectUI.DuiLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.PanelWindow = new DSkin.Controls.DSkinPanel();
            this.ComboBox_Window_List = new DSkin.Controls.DSkinComboBox();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.ck_Print_Refund_Certificate = new DSkin.Controls.DSkinCheckBox();
            this.ck_Print_Pay_Certificate = new DSkin.Controls.DSkinCheckBox();
            this.ck_Print_recordDetail = new DSkin.Controls.DSkinCheckBox();
            this.ck_Print_record = new DSkin.Controls.DSkinCheckBox();
            this.ck_print_LPTTrans_dtsrts = new DSkin.DirectUI.DuiCheckBox();
            this.TabControlCashier.SuspendLayout();
            this.dSkinTabPage1.SuspendLayout();
            this.host_Search.SuspendLayout();
            this.panel_MoneyRec_Handle.SuspendLayout();
            this.panel_MoneyRec_VirtualSerialPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_VirtualSerialPort_Out.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_VirtualSerialPort_In.InnerListBox)).BeginInit();
            this.panel_MoneyRec_SerialPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_SerialPortList.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_money_recognize_mode.InnerListBox)).BeginInit();
            this.dSkinTabPage2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.skinPanel1.SuspendLayout();
            this.dSkinTabPage3.SuspendLayout();
            this.PanelNetWork.SuspendLayout();
            this.PanelLPT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_print_LPTTrans.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_LPT_List.InnerListBox)).BeginInit();
            this.PanelSerialPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_print_SerialPortTrans.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_Print_SerialPort_List.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_PrintMode.InnerListBox)).BeginInit();
            this.PanelWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_Window_List.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // TabControlCashier
            // 
            this.TabControlCashier.BackColor = System.Drawing.Color.White;
            this.TabControlCashier.BitmapCache = false;
            this.TabControlCashier.Controls.Add(this.dSkinTabPage1);
            this.TabControlCashier.Controls.Add(this.dSkinTabPage2);
            this.TabControlCashier.Controls.Add(this.dSkinTabPage3);
            this.TabControlCashier.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabControlCashier.HoverBackColors = new System.Drawing.Color[0];
            this.TabControlCashier.ImgTxtOffset = new System.Drawing.Point(0, 10);
            this.TabControlCashier.ItemBackgroundImage = null;
            this.TabControlCashier.ItemBackgroundImageHover = null;
            this.TabControlCashier.ItemBackgroundImageSelected = null;
            this.TabControlCashier.ItemSize = new System.Drawing.Size(161, 40);
            this.TabControlCashier.Location = new System.Drawing.Point(0, 0);
            this.TabControlCashier.Name = "TabControlCashier";
            this.TabControlCashier.NormalBackColors = new System.Drawing.Color[0];
            this.TabControlCashier.PageDownTxtColor = System.Drawing.Color.FromArgb(6, 191, 103);
            this.TabControlCashier.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.TabControlCashier.SelectedBackColors = new System.Drawing.Color[0];
            this.TabControlCashier.SelectedBottomLineColor = System.Drawing.Color.Empty;
            this.TabControlCashier.SelectedBottomLineHeight = ((uint)(2u));
            this.TabControlCashier.Size = new System.Drawing.Size(502, 370);
            this.TabControlCashier.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControlCashier.TabIndex = 0;
            this.TabControlCashier.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.TabControlCashier.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.TabControlCashier.UpdownBtnBackColor = System.Drawing.Color.White;
            this.TabControlCashier.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // dSkinTabPage1
            // 
            this.dSkinTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage1.Controls.Add(this.btn_auto_getmoney);
            this.dSkinTabPage1.Controls.Add(this.btn_quick_cashier);
            this.dSkinTabPage1.Controls.Add(this.host_Search);
            this.dSkinTabPage1.Controls.Add(this.panel_MoneyRec_Handle);
            this.dSkinTabPage1.Controls.Add(this.panel_MoneyRec_VirtualSerialPort);
            this.dSkinTabPage1.Controls.Add(this.panel_MoneyRec_SerialPort);
            this.dSkinTabPage1.Controls.Add(this.cb_money_recognize_mode);
            this.dSkinTabPage1.Controls.Add(this.lb_money_get);
            this.dSkinTabPage1.Controls.Add(this.skinCheckBox2);
            this.dSkinTabPage1.Controls.Add(this.skinLabel3);
            this.dSkinTabPage1.Controls.Add(this.skinLabel2);
            this.dSkinTabPage1.Controls.Add(this.skinLabel1);
            this.dSkinTabPage1.Controls.Add(this.btn_Money_Save);
            this.dSkinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage1.Location = new System.Drawing.Point(0, 40);
            this.dSkinTabPage1.Name = "dSkinTabPage1";
            this.dSkinTabPage1.Size = new System.Drawing.Size(1073, 330);
            this.dSkinTabPage1.TabIndex = 0;
            this.dSkinTabPage1.TabItemImage = null;
            this.dSkinTabPage1.Text = "金额获取";
            this.dSkinTabPage1.Visible = false;
            // 
            // btn_auto_getmoney
            // 
            this.btn_auto_getmoney.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btn_auto_getmoney.BackColor = System.Drawing.Color.Transparent;
            this.btn_auto_getmoney.BitmapCache = false;
            this.btn_auto_getmoney.Checked = false;
            this.btn_auto_getmoney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_auto_getmoney.Location = new System.Drawing.Point(395, 82);
            this.btn_auto_getmoney.Name = "btn_auto_getmoney";
            this.btn_auto_getmoney.RightBottom = null;
            this.btn_auto_getmoney.SetStatus = false;
            this.btn_auto_getmoney.Size = new System.Drawing.Size(40, 25);
            this.btn_auto_getmoney.TabIndex = 35;
            this.btn_auto_getmoney.CheckedChange += new System.EventHandler(this.btn_auto_getmoney_CheckedChange);
            // 
            // btn_quick_cashier
            // 
            this.btn_quick_cashier.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btn_quick_cashier.BackColor = System.Drawing.Color.Transparent;
            this.btn_quick_cashier.BitmapCache = false;
            this.btn_quick_cashier.Checked = false;
            this.btn_quick_cashier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_quick_cashier.Location = new System.Drawing.Point(395, 22);
            this.btn_quick_cashier.Name = "btn_quick_cashier";
            this.btn_quick_cashier.RightBottom = null;
            this.btn_quick_cashier.SetStatus = false;
            this.btn_quick_cashier.Size = new System.Drawing.Size(40, 25);
            this.btn_quick_cashier.TabIndex = 34;
            // 
            // host_Search
            // 
            this.host_Search.BackColor = System.Drawing.Color.White;
            this.host_Search.Controls.Add(this.ucSearchText1);
            this.host_Search.Controls.Add(this.lb_search_count);
            this.host_Search.Location = new System.Drawing.Point(47, 179);
            this.host_Search.Name = "host_Search";
            this.host_Search.Size = new System.Drawing.Size(371, 84);
            this.host_Search.TabIndex = 38;
            this.host_Search.Text = "controlHost3";
            this.host_Search.TransparencyKey = System.Drawing.Color.Empty;
            this.host_Search.Visible = false;
            // 
            // ucSearchText1
            // 
            this.ucSearchText1.BackColor = System.Drawing.Color.Transparent;
            this.ucSearchText1.BitmapCache = false;
            this.ucSearchText1.Location = new System.Drawing.Point(16, 8);
            this.ucSearchText1.Name = "ucSearchText1";
            this.ucSearchText1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucSearchText1.RightBottom")));
            this.ucSearchText1.Size = new System.Drawing.Size(337, 36);
            this.ucSearchText1.TabIndex = 39;
            this.ucSearchText1.FinishSelect += new HandleInformation.HandleSelectedCompletedHandle(this.ucSearchText1_FinishSelect);
            // 
            // lb_search_count
            // 
            this.lb_search_count.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lb_search_count.ForeColor = System.Drawing.Color.Black;
            this.lb_search_count.Location = new System.Drawing.Point(16, 50);
            this.lb_search_count.Name = "lb_search_count";
            this.lb_search_count.Size = new System.Drawing.Size(117, 20);
            this.lb_search_count.TabIndex = 38;
            this.lb_search_count.Text = "共搜索到 0 个结果";
            this.lb_search_count.Visible = false;
            // 
            // panel_MoneyRec_Handle
            // 
            this.panel_MoneyRec_Handle.BackColor = System.Drawing.Color.Transparent;
            this.panel_MoneyRec_Handle.Controls.Add(this.ucSnap1);
            this.panel_MoneyRec_Handle.DUIControls.Add(this.lb_Handle_amount);
            this.panel_MoneyRec_Handle.DUIControls.Add(this.duiLabel22);
            this.panel_MoneyRec_Handle.Location = new System.Drawing.Point(497, 16);
            this.panel_MoneyRec_Handle.Name = "panel_MoneyRec_Handle";
            this.panel_MoneyRec_Handle.RightBottom = ((System.Drawing.Image)(resources.GetObject("panel_MoneyRec_Handle.RightBottom")));
            this.panel_MoneyRec_Handle.Size = new System.Drawing.Size(267, 84);
            this.panel_MoneyRec_Handle.TabIndex = 33;
            this.panel_MoneyRec_Handle.Text = "dSkinPanel1";
            // 
            // ucSnap1
            // 
            this.ucSnap1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSnap1.BackgroundImage")));
            this.ucSnap1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucSnap1.Location = new System.Drawing.Point(36, 42);
            this.ucSnap1.Name = "ucSnap1";
            this.ucSnap1.Size = new System.Drawing.Size(31, 30);
            this.ucSnap1.TabIndex = 34;
            this.ucSnap1.FinishSelect += new HandleInformation.HandleSelectedCompletedHandle(this.ucSnap1_FinishSelect);
            // 
            // lb_Handle_amount
            // 
            this.lb_Handle_amount.AutoSize = true;
            this.lb_Handle_amount.DesignModeCanResize = false;
            this.lb_Handle_amount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lb_Handle_amount.Location = new System.Drawing.Point(70, 48);
            this.lb_Handle_amount.Name = "lb_Handle_amount";
            this.lb_Handle_amount.Size = new System.Drawing.Size(2, 18);
            this.lb_Handle_amount.Virtualization = true;
            // 
            // duiLabel22
            // 
            this.duiLabel22.AutoSize = true;
            this.duiLabel22.DesignModeCanResize = false;
            this.duiLabel22.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel22.Location = new System.Drawing.Point(21, 16);
            this.duiLabel22.Name = "duiLabel22";
            this.duiLabel22.Size = new System.Drawing.Size(142, 20);
            this.duiLabel22.Text = "托动下方图标至金额处";
            this.duiLabel22.Virtualization = true;
            // 
            // panel_MoneyRec_VirtualSerialPort
            // 
            this.panel_MoneyRec_VirtualSerialPort.BackColor = System.Drawing.Color.Transparent;
            this.panel_MoneyRec_VirtualSerialPort.Controls.Add(this.ComboBox_VirtualSerialPort_BaudRate);
            this.panel_MoneyRec_VirtualSerialPort.Controls.Add(this.ComboBox_VirtualSerialPort_Out);
            this.panel_MoneyRec_VirtualSerialPort.Controls.Add(this.ComboBox_VirtualSerialPort_In);
            this.panel_MoneyRec_VirtualSerialPort.DUIControls.Add(this.duiLabel17);
            this.panel_MoneyRec_VirtualSerialPort.DUIControls.Add(this.duiLabel18);
            this.panel_MoneyRec_VirtualSerialPort.DUIControls.Add(this.duiLabel27);
            this.panel_MoneyRec_VirtualSerialPort.Location = new System.Drawing.Point(497, 215);
            this.panel_MoneyRec_VirtualSerialPort.Name = "panel_MoneyRec_VirtualSerialPort";
            this.panel_MoneyRec_VirtualSerialPort.RightBottom = ((System.Drawing.Image)(resources.GetObject("panel_MoneyRec_VirtualSerialPort.RightBottom")));
            this.panel_MoneyRec_VirtualSerialPort.Size = new System.Drawing.Size(267, 109);
            this.panel_MoneyRec_VirtualSerialPort.TabIndex = 34;
            this.panel_MoneyRec_VirtualSerialPort.Text = "dSkinPanel1";
            this.panel_MoneyRec_VirtualSerialPort.Visible = false;
            // 
            // ComboBox_VirtualSerialPort_BaudRate
            // 
            this.ComboBox_VirtualSerialPort_BaudRate.AutoDrawSelecedItem = false;
            this.ComboBox_VirtualSerialPort_BaudRate.ButtonBorderWidth = 1;
            this.ComboBox_VirtualSerialPort_BaudRate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_VirtualSerialPort_BaudRate.DisplayMember = null;
            this.ComboBox_VirtualSerialPort_BaudRate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.ComboBox_VirtualSerialPort_BaudRate.HoverColor = System.Drawing.Color.Empty;
            this.ComboBox_VirtualSerialPort_BaudRate.HoverImage = null;
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.Items.Add(this.duiLabel25);
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.Items.Add(this.duiLabel26);
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.Name = "";
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.TabIndex = 0;
            this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox.Value = 0D;
            this.ComboBox_VirtualSerialPort_BaudRate.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ComboBox_VirtualSerialPort_BaudRate.Items.Add(this.duiLabel25);
            this.ComboBox_VirtualSerialPort_BaudRate.Items.Add(this.duiLabel26);
            this.ComboBox_VirtualSerialPort_BaudRate.Location = new System.Drawing.Point(113, 68);
            this.ComboBox_VirtualSerialPort_BaudRate.Name = "ComboBox_VirtualSerialPort_BaudRate";
            this.ComboBox_VirtualSerialPort_BaudRate.NormalImage = null;
            this.ComboBox_VirtualSerialPort_BaudRate.PaddingLeft = 2;
            this.ComboBox_VirtualSerialPort_BaudRate.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_VirtualSerialPort_BaudRate.PressedImage = null;
            this.ComboBox_VirtualSerialPort_BaudRate.Radius = 0;
            this.ComboBox_VirtualSerialPort_BaudRate.SelectedIndex = -1;
            this.ComboBox_VirtualSerialPort_BaudRate.ShowArrow = true;
            this.ComboBox_VirtualSerialPort_BaudRate.ShowButtonBorder = true;
            this.ComboBox_VirtualSerialPort_BaudRate.Size = new System.Drawing.Size(133, 25);
            this.ComboBox_VirtualSerialPort_BaudRate.TabIndex = 40;
            this.ComboBox_VirtualSerialPort_BaudRate.TabStop = false;
            this.ComboBox_VirtualSerialPort_BaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_VirtualSerialPort_BaudRate.TextPadding = 3;
            // 
            // ComboBox_VirtualSerialPort_BaudRate.ToolStripDropDown
            // 
            this.ComboBox_VirtualSerialPort_BaudRate.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboBox_VirtualSerialPort_BaudRate.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboBox_VirtualSerialPort_BaudRate.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ComboBox_VirtualSerialPort_BaudRate.ToolStripDropDown.Name = "";
            this.ComboBox_VirtualSerialPort_BaudRate.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ComboBox_VirtualSerialPort_BaudRate.ToolStripDropDown.Resizable = false;
            this.ComboBox_VirtualSerialPort_BaudRate.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboBox_VirtualSerialPort_BaudRate.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboBox_VirtualSerialPort_BaudRate.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ComboBox_VirtualSerialPort_BaudRate.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.ComboBox_VirtualSerialPort_BaudRate.ValueMember = null;
            // 
            // duiLabel25
            // 
            this.duiLabel25.AutoSize = true;
            this.duiLabel25.DesignModeCanResize = false;
            this.duiLabel25.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel25.IsMoveParentPaint = false;
            this.duiLabel25.Location = new System.Drawing.Point(0, 0);
            this.duiLabel25.Name = "duiLabel25";
            this.duiLabel25.Size = new System.Drawing.Size(36, 19);
            this.duiLabel25.Text = "2400";
            // 
            // duiLabel26
            // 
            this.duiLabel26.AutoSize = true;
            this.duiLabel26.DesignModeCanResize = false;
            this.duiLabel26.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel26.IsMoveParentPaint = false;
            this.duiLabel26.Location = new System.Drawing.Point(0, 19);
            this.duiLabel26.Name = "duiLabel26";
            this.duiLabel26.Size = new System.Drawing.Size(36, 19);
            this.duiLabel26.Text = "9600";
            // 
            // ComboBox_VirtualSerialPort_Out
            // 
            this.ComboBox_VirtualSerialPort_Out.AutoDrawSelecedItem = false;
            this.ComboBox_VirtualSerialPort_Out.ButtonBorderWidth = 1;
            this.ComboBox_VirtualSerialPort_Out.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_VirtualSerialPort_Out.DisplayMember = null;
            this.ComboBox_VirtualSerialPort_Out.HoverColor = System.Drawing.Color.Empty;
            this.ComboBox_VirtualSerialPort_Out.HoverImage = null;
            this.ComboBox_VirtualSerialPort_Out.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_VirtualSerialPort_Out.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_Out.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_Out.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_Out.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_Out.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_Out.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_VirtualSerialPort_Out.InnerListBox.Name = "";
            this.ComboBox_VirtualSerialPort_Out.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_VirtualSerialPort_Out.InnerListBox.TabIndex = 0;
            this.ComboBox_VirtualSerialPort_Out.InnerListBox.Value = 0D;
            this.ComboBox_VirtualSerialPort_Out.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ComboBox_VirtualSerialPort_Out.Location = new System.Drawing.Point(113, 36);
            this.ComboBox_VirtualSerialPort_Out.Name = "ComboBox_VirtualSerialPort_Out";
            this.ComboBox_VirtualSerialPort_Out.NormalImage = null;
            this.ComboBox_VirtualSerialPort_Out.PaddingLeft = 2;
            this.ComboBox_VirtualSerialPort_Out.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_VirtualSerialPort_Out.PressedImage = null;
            this.ComboBox_VirtualSerialPort_Out.Radius = 0;
            this.ComboBox_VirtualSerialPort_Out.SelectedIndex = -1;
            this.ComboBox_VirtualSerialPort_Out.ShowArrow = true;
            this.ComboBox_VirtualSerialPort_Out.ShowButtonBorder = true;
            this.ComboBox_VirtualSerialPort_Out.Size = new System.Drawing.Size(133, 25);
            this.ComboBox_VirtualSerialPort_Out.TabIndex = 38;
            this.ComboBox_VirtualSerialPort_Out.TabStop = false;
            this.ComboBox_VirtualSerialPort_Out.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_VirtualSerialPort_Out.TextPadding = 3;
            // 
            // ComboBox_VirtualSerialPort_Out.ToolStripDropDown
            // 
            this.ComboBox_VirtualSerialPort_Out.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboBox_VirtualSerialPort_Out.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboBox_VirtualSerialPort_Out.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ComboBox_VirtualSerialPort_Out.ToolStripDropDown.Name = "";
            this.ComboBox_VirtualSerialPort_Out.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ComboBox_VirtualSerialPort_Out.ToolStripDropDown.Resizable = false;
            this.ComboBox_VirtualSerialPort_Out.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboBox_VirtualSerialPort_Out.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboBox_VirtualSerialPort_Out.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ComboBox_VirtualSerialPort_Out.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.ComboBox_VirtualSerialPort_Out.ValueMember = null;
            // 
            // ComboBox_VirtualSerialPort_In
            // 
            this.ComboBox_VirtualSerialPort_In.AutoDrawSelecedItem = false;
            this.ComboBox_VirtualSerialPort_In.ButtonBorderWidth = 1;
            this.ComboBox_VirtualSerialPort_In.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_VirtualSerialPort_In.DisplayMember = null;
            this.ComboBox_VirtualSerialPort_In.HoverColor = System.Drawing.Color.Empty;
            this.ComboBox_VirtualSerialPort_In.HoverImage = null;
            this.ComboBox_VirtualSerialPort_In.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_VirtualSerialPort_In.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_In.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_In.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_In.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_In.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ComboBox_VirtualSerialPort_In.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_VirtualSerialPort_In.InnerListBox.Name = "";
            this.ComboBox_VirtualSerialPort_In.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_VirtualSerialPort_In.InnerListBox.TabIndex = 0;
            this.ComboBox_VirtualSerialPort_In.InnerListBox.Value = 0D;
            this.ComboBox_VirtualSerialPort_In.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ComboBox_VirtualSerialPort_In.Location = new System.Drawing.Point(113, 5);
            this.ComboBox_VirtualSerialPort_In.Name = "ComboBox_VirtualSerialPort_In";
            this.ComboBox_VirtualSerialPort_In.NormalImage = null;
            this.ComboBox_VirtualSerialPort_In.PaddingLeft = 2;
            this.ComboBox_VirtualSerialPort_In.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_VirtualSerialPort_In.PressedImage = null;
            this.ComboBox_VirtualSerialPort_In.Radius = 0;
            this.ComboBox_VirtualSerialPort_In.SelectedIndex = -1;
            this.ComboBox_VirtualSerialPort_In.ShowArrow = true;
            this.ComboBox_VirtualSerialPort_In.ShowButtonBorder = true;
            this.ComboBox_VirtualSerialPort_In.Size = new System.Drawing.Size(133, 25);
            this.ComboBox_VirtualSerialPort_In.TabIndex = 37;
            this.ComboBox_VirtualSerialPort_In.TabStop = false;
            this.ComboBox_VirtualSerialPort_In.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_VirtualSerialPort_In.TextPadding = 3;
            // 
            // ComboBox_VirtualSerialPort_In.ToolStripDropDown
            // 
            this.ComboBox_VirtualSerialPort_In.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboBox_VirtualSerialPort_In.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboBox_VirtualSerialPort_In.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ComboBox_VirtualSerialPort_In.ToolStripDropDown.Name = "";
            this.ComboBox_VirtualSerialPort_In.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ComboBox_VirtualSerialPort_In.ToolStripDropDown.Resizable = false;
            this.ComboBox_VirtualSerialPort_In.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboBox_VirtualSerialPort_In.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboBox_VirtualSerialPort_In.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ComboBox_VirtualSerialPort_In.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.ComboBox_VirtualSerialPort_In.ValueMember = null;
            // 
            // duiLabel17
            // 
            this.duiLabel17.AutoSize = true;
            this.duiLabel17.DesignModeCanResize = false;
            this.duiLabel17.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel17.Location = new System.Drawing.Point(21, 41);
            this.duiLabel17.Name = "duiLabel17";
            this.duiLabel17.Size = new System.Drawing.Size(87, 20);
            this.duiLabel17.Text = "虚拟串口输出";
            this.duiLabel17.Virtualization = true;
            // 
            // duiLabel18
            // 
            this.duiLabel18.AutoSize = true;
            this.duiLabel18.DesignModeCanResize = false;
            this.duiLabel18.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel18.Location = new System.Drawing.Point(21, 10);
            this.duiLabel18.Name = "duiLabel18";
            this.duiLabel18.Size = new System.Drawing.Size(87, 20);
            this.duiLabel18.Text = "虚拟串口输入";
            this.duiLabel18.Virtualization = true;
            // 
            // duiLabel27
            // 
            this.duiLabel27.AutoSize = true;
            this.duiLabel27.DesignModeCanResize = false;
            this.duiLabel27.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel27.Location = new System.Drawing.Point(58, 73);
            this.duiLabel27.Name = "duiLabel27";
            this.duiLabel27.Size = new System.Drawing.Size(46, 20);
            this.duiLabel27.Text = "波特率";
            this.duiLabel27.Virtualization = true;
            // 
            // panel_MoneyRec_SerialPort
            // 
            this.panel_MoneyRec_SerialPort.BackColor = System.Drawing.Color.Transparent;
            this.panel_MoneyRec_SerialPort.Controls.Add(this.tb_SerialPort_TimeOut);
            this.panel_MoneyRec_SerialPort.Controls.Add(this.ComboBox_SerialPortList);
            this.panel_MoneyRec_SerialPort.DUIControls.Add(this.duiLabel19);
            this.panel_MoneyRec_SerialPort.DUIControls.Add(this.duiLabel20);
            this.panel_MoneyRec_SerialPort.DUIControls.Add(this.duiLabel21);
            this.panel_MoneyRec_SerialPort.Location = new System.Drawing.Point(497, 114);
            this.panel_MoneyRec_SerialPort.Name = "panel_MoneyRec_SerialPort";
            this.panel_MoneyRec_SerialPort.RightBottom = ((System.Drawing.Image)(resources.GetObject("panel_MoneyRec_SerialPort.RightBottom")));
            this.panel_MoneyRec_SerialPort.Size = new System.Drawing.Size(267, 84);
            this.panel_MoneyRec_SerialPort.TabIndex = 34;
            this.panel_MoneyRec_SerialPort.Text = "dSkinPanel1";
            this.panel_MoneyRec_SerialPort.Visible = false;
            // 
            // tb_SerialPort_TimeOut
            // 
            this.tb_SerialPort_TimeOut.BitmapCache = false;
            this.tb_SerialPort_TimeOut.BorderColor = System.Drawing.Color.Silver;
            this.tb_SerialPort_TimeOut.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_SerialPort_TimeOut.Location = new System.Drawing.Point(113, 52);
            this.tb_SerialPort_TimeOut.MaxLength = 4;
            this.tb_SerialPort_TimeOut.Name = "tb_SerialPort_TimeOut";
            this.tb_SerialPort_TimeOut.Size = new System.Drawing.Size(50, 25);
            this.tb_SerialPort_TimeOut.TabIndex = 37;
            this.tb_SerialPort_TimeOut.Text = "20";
            this.tb_SerialPort_TimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_SerialPort_TimeOut.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_SerialPort_TimeOut.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_SerialPort_TimeOut.WaterText = "";
            this.tb_SerialPort_TimeOut.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // ComboBox_SerialPortList
            // 
            this.ComboBox_SerialPortList.AutoDrawSelecedItem = false;
            this.ComboBox_SerialPortList.ButtonBorderWidth = 1;
            this.ComboBox_SerialPortList.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_SerialPortList.DisplayMember = null;
            this.ComboBox_SerialPortList.HoverColor = System.Drawing.Color.Empty;
            this.ComboBox_SerialPortList.HoverImage = null;
            this.ComboBox_SerialPortList.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_SerialPortList.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ComboBox_SerialPortList.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ComboBox_SerialPortList.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ComboBox_SerialPortList.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ComboBox_SerialPortList.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ComboBox_SerialPortList.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_SerialPortList.InnerListBox.Name = "";
            this.ComboBox_SerialPortList.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_SerialPortList.InnerListBox.TabIndex = 0;
            this.ComboBox_SerialPortList.InnerListBox.Value = 0D;
            this.ComboBox_SerialPortList.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ComboBox_SerialPortList.Location = new System.Drawing.Point(113, 16);
            this.ComboBox_SerialPortList.Name = "ComboBox_SerialPortList";
            this.ComboBox_SerialPortList.NormalImage = null;
            this.ComboBox_SerialPortList.PaddingLeft = 2;
            this.ComboBox_SerialPortList.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_SerialPortList.PressedImage = null;
            this.ComboBox_SerialPortList.Radius = 0;
            this.ComboBox_SerialPortList.SelectedIndex = -1;
            this.ComboBox_SerialPortList.ShowArrow = true;
            this.ComboBox_SerialPortList.ShowButtonBorder = true;
            this.ComboBox_SerialPortList.Size = new System.Drawing.Size(133, 25);
            this.ComboBox_SerialPortList.TabIndex = 35;
            this.ComboBox_SerialPortList.TabStop = false;
            this.ComboBox_SerialPortList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_SerialPortList.TextPadding = 3;
            // 
            // ComboBox_SerialPortList.ToolStripDropDown
            // 
            this.ComboBox_SerialPortList.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboBox_SerialPortList.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboBox_SerialPortList.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ComboBox_SerialPortList.ToolStripDropDown.Name = "";
            this.ComboBox_SerialPortList.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ComboBox_SerialPortList.ToolStripDropDown.Resizable = false;
            this.ComboBox_SerialPortList.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboBox_SerialPortList.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboBox_SerialPortList.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ComboBox_SerialPortList.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.ComboBox_SerialPortList.ValueMember = null;
            // 
            // duiLabel19
            // 
            this.duiLabel19.AutoSize = true;
            this.duiLabel19.DesignModeCanResize = false;
            this.duiLabel19.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel19.Location = new System.Drawing.Point(34, 54);
            this.duiLabel19.Name = "duiLabel19";
            this.duiLabel19.Size = new System.Drawing.Size(60, 20);
            this.duiLabel19.Text = "超时时间";
            this.duiLabel19.Virtualization = true;
            // 
            // duiLabel20
            // 
            this.duiLabel20.AutoSize = true;
            this.duiLabel20.DesignModeCanResize = false;
            this.duiLabel20.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel20.Location = new System.Drawing.Point(169, 55);
            this.duiLabel20.Name = "duiLabel20";
            this.duiLabel20.Size = new System.Drawing.Size(32, 20);
            this.duiLabel20.Text = "毫秒";
            this.duiLabel20.Virtualization = true;
            // 
            // duiLabel21
            // 
            this.duiLabel21.AutoSize = true;
            this.duiLabel21.DesignModeCanResize = false;
            this.duiLabel21.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel21.Location = new System.Drawing.Point(34, 21);
            this.duiLabel21.Name = "duiLabel21";
            this.duiLabel21.Size = new System.Drawing.Size(60, 20);
            this.duiLabel21.Text = "客显串口";
            this.duiLabel21.Virtualization = true;
            // 
            // cb_money_recognize_mode
            // 
            this.cb_money_recognize_mode.AutoDrawSelecedItem = false;
            this.cb_money_recognize_mode.ButtonBorderWidth = 1;
            this.cb_money_recognize_mode.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_money_recognize_mode.DisplayMember = null;
            this.cb_money_recognize_mode.HoverColor = System.Drawing.Color.Empty;
            this.cb_money_recognize_mode.HoverImage = null;
            this.cb_money_recognize_mode.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_money_recognize_mode.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cb_money_recognize_mode.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cb_money_recognize_mode.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cb_money_recognize_mode.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cb_money_recognize_mode.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cb_money_recognize_mode.InnerListBox.Items.Add(this.duiLabel1);
            this.cb_money_recognize_mode.InnerListBox.Items.Add(this.duiLabel2);
            this.cb_money_recognize_mode.InnerListBox.Items.Add(this.duiLabel3);
            this.cb_money_recognize_mode.InnerListBox.Items.Add(this.duiLabel13);
            this.cb_money_recognize_mode.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_money_recognize_mode.InnerListBox.Name = "";
            this.cb_money_recognize_mode.InnerListBox.ScrollBarWidth = 12;
            this.cb_money_recognize_mode.InnerListBox.TabIndex = 0;
            this.cb_money_recognize_mode.InnerListBox.Value = 0D;
            this.cb_money_recognize_mode.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.cb_money_recognize_mode.Items.Add(this.duiLabel1);
            this.cb_money_recognize_mode.Items.Add(this.duiLabel2);
            this.cb_money_recognize_mode.Items.Add(this.duiLabel3);
            this.cb_money_recognize_mode.Items.Add(this.duiLabel13);
            this.cb_money_recognize_mode.Location = new System.Drawing.Point(198, 142);
            this.cb_money_recognize_mode.Name = "cb_money_recognize_mode";
            this.cb_money_recognize_mode.NormalImage = null;
            this.cb_money_recognize_mode.PaddingLeft = 2;
            this.cb_money_recognize_mode.PressColor = System.Drawing.Color.Empty;
            this.cb_money_recognize_mode.PressedImage = null;
            this.cb_money_recognize_mode.Radius = 0;
            this.cb_money_recognize_mode.SelectedIndex = -1;
            this.cb_money_recognize_mode.ShowArrow = true;
            this.cb_money_recognize_mode.ShowButtonBorder = true;
            this.cb_money_recognize_mode.Size = new System.Drawing.Size(133, 25);
            this.cb_money_recognize_mode.TabIndex = 0;
            this.cb_money_recognize_mode.TabStop = false;
            this.cb_money_recognize_mode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_money_recognize_mode.TextPadding = 3;
            // 
            // cb_money_recognize_mode.ToolStripDropDown
            // 
            this.cb_money_recognize_mode.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_money_recognize_mode.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_money_recognize_mode.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_money_recognize_mode.ToolStripDropDown.Name = "";
            this.cb_money_recognize_mode.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_money_recognize_mode.ToolStripDropDown.Resizable = false;
            this.cb_money_recognize_mode.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cb_money_recognize_mode.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_money_recognize_mode.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_money_recognize_mode.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.cb_money_recognize_mode.ValueMember = null;
            this.cb_money_recognize_mode.Visible = false;
            this.cb_money_recognize_mode.SelectedIndexChanged += new System.EventHandler(this.cb_money_recognize_mode_SelectedIndexChanged);
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel1.IsMoveParentPaint = false;
            this.duiLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(60, 20);
            this.duiLabel1.Text = "窗口读取";
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel2.IsMoveParentPaint = false;
            this.duiLabel2.Location = new System.Drawing.Point(0, 20);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(60, 20);
            this.duiLabel2.Text = "客显读取";
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel3.IsMoveParentPaint = false;
            this.duiLabel3.Location = new System.Drawing.Point(0, 40);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(60, 20);
            this.duiLabel3.Text = "虚拟串口";
            // 
            // duiLabel13
            // 
            this.duiLabel13.AutoSize = true;
            this.duiLabel13.DesignModeCanResize = false;
            this.duiLabel13.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel13.IsMoveParentPaint = false;
            this.duiLabel13.Location = new System.Drawing.Point(0, 60);
            this.duiLabel13.Name = "duiLabel13";
            this.duiLabel13.Size = new System.Drawing.Size(60, 20);
            this.duiLabel13.Text = "金额搜索";
            // 
            // lb_money_get
            // 
            this.lb_money_get.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lb_money_get.ForeColor = System.Drawing.Color.Black;
            this.lb_money_get.Location = new System.Drawing.Point(106, 146);
            this.lb_money_get.Name = "lb_money_get";
            this.lb_money_get.Size = new System.Drawing.Size(87, 20);
            this.lb_money_get.TabIndex = 32;
            this.lb_money_get.Text = "金额获取方式";
            this.lb_money_get.Visible = false;
            // 
            // skinCheckBox2
            // 
            this.skinCheckBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinCheckBox2.Checked = true;
            this.skinCheckBox2.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.skinCheckBox2.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.skinCheckBox2.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.skinCheckBox2.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.skinCheckBox2.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.skinCheckBox2.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.skinCheckBox2.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.skinCheckBox2.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.skinCheckBox2.CheckRectWidth = 14;
            this.skinCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinCheckBox2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(165)))), ((int)(((byte)(255)))));
            this.skinCheckBox2.InnerPaddingWidth = 2;
            this.skinCheckBox2.InnerRectInflate = 3;
            this.skinCheckBox2.Location = new System.Drawing.Point(47, 113);
            this.skinCheckBox2.Name = "skinCheckBox2";
            this.skinCheckBox2.Size = new System.Drawing.Size(253, 22);
            this.skinCheckBox2.SpaceBetweenCheckMarkAndText = 3;
            this.skinCheckBox2.TabIndex = 26;
            this.skinCheckBox2.TabStop = false;
            this.skinCheckBox2.Text = "我已阅读并同意本风险提示及免责声明";
            this.skinCheckBox2.TextColorDisabled = System.Drawing.Color.Gray;
            this.skinCheckBox2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // skinLabel3
            // 
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.skinLabel3.Location = new System.Drawing.Point(44, 87);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(98, 22);
            this.skinLabel3.TabIndex = 29;
            this.skinLabel3.Text = "自动获取金额";
            // 
            // skinLabel2
            // 
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(167)))), ((int)(((byte)(170)))));
            this.skinLabel2.Location = new System.Drawing.Point(44, 50);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(225, 21);
            this.skinLabel2.TabIndex = 28;
            this.skinLabel2.Text = "选项说明:扫支付码后直接发起支付";
            // 
            // skinLabel1
            // 
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.skinLabel1.Location = new System.Drawing.Point(44, 27);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(67, 22);
            this.skinLabel1.TabIndex = 27;
            this.skinLabel1.Text = "快速收银";
            // 
            // btn_Money_Save
            // 
            this.btn_Money_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_Money_Save.ButtonBorderWidth = 1;
            this.btn_Money_Save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Money_Save.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Money_Save.ForeColor = System.Drawing.Color.White;
            this.btn_Money_Save.HoverColor = System.Drawing.Color.Empty;
            this.btn_Money_Save.HoverImage = null;
            this.btn_Money_Save.Location = new System.Drawing.Point(171, 269);
            this.btn_Money_Save.Name = "btn_Money_Save";
            this.btn_Money_Save.NormalImage = null;
            this.btn_Money_Save.PressColor = System.Drawing.Color.Empty;
            this.btn_Money_Save.PressedImage = null;
            this.btn_Money_Save.Radius = 10;
            this.btn_Money_Save.ShowButtonBorder = false;
            this.btn_Money_Save.Size = new System.Drawing.Size(160, 38);
            this.btn_Money_Save.TabIndex = 25;
            this.btn_Money_Save.Text = "保存";
            this.btn_Money_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Money_Save.TextPadding = 0;
            this.btn_Money_Save.Click += new System.EventHandler(this.btn_Money_Save_Click);
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage2.Controls.Add(this.dSkinPanel1);
            this.dSkinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage2.Location = new System.Drawing.Point(0, 40);
            this.dSkinTabPage2.Name = "dSkinTabPage2";
            this.dSkinTabPage2.Size = new System.Drawing.Size(1073, 330);
            this.dSkinTabPage2.TabIndex = 1;
            this.dSkinTabPage2.TabItemImage = null;
            this.dSkinTabPage2.Text = "清台设置";
            this.dSkinTabPage2.Visible = false;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.btn_paysuccess_call);
            this.dSkinPanel1.Controls.Add(this.skinPanel1);
            this.dSkinPanel1.Controls.Add(this.btn_clear_save);
            this.dSkinPanel1.DUIControls.Add(this.duiLabel23);
            this.dSkinPanel1.DUIControls.Add(this.duiCheckBox1);
            this.dSkinPanel1.Location = new System.Drawing.Point(12, 8);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(456, 306);
            this.dSkinPanel1.TabIndex = 29;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_paysuccess_call
            // 
            this.btn_paysuccess_call.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btn_paysuccess_call.BackColor = System.Drawing.Color.Transparent;
            this.btn_paysuccess_call.BitmapCache = false;
            this.btn_paysuccess_call.Checked = false;
            this.btn_paysuccess_call.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_paysuccess_call.Location = new System.Drawing.Point(385, 17);
            this.btn_paysuccess_call.Name = "btn_paysuccess_call";
            this.btn_paysuccess_call.RightBottom = null;
            this.btn_paysuccess_call.SetStatus = false;
            this.btn_paysuccess_call.Size = new System.Drawing.Size(40, 25);
            this.btn_paysuccess_call.TabIndex = 35;
            this.btn_paysuccess_call.CheckedChange += new System.EventHandler(this.btn_paysuccess_call_Click);
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.Controls.Add(this.btn_set_uni);
            this.skinPanel1.Controls.Add(this.btn_set_ali);
            this.skinPanel1.Controls.Add(this.btn_set_weixin);
            this.skinPanel1.Controls.Add(this.lb_uni_keys);
            this.skinPanel1.Controls.Add(this.lb_ali_keys);
            this.skinPanel1.Controls.Add(this.lb_weixin_keys);
            this.skinPanel1.Controls.Add(this.skinLabel10);
            this.skinPanel1.Controls.Add(this.skinLabel9);
            this.skinPanel1.Controls.Add(this.skinLabel8);
            this.skinPanel1.Controls.Add(this.tb_PaySuccess_Call_Time);
            this.skinPanel1.Controls.Add(this.skinLabel7);
            this.skinPanel1.Controls.Add(this.skinLabel6);
            this.skinPanel1.Enabled = false;
            this.skinPanel1.Location = new System.Drawing.Point(30, 69);
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("skinPanel1.RightBottom")));
            this.skinPanel1.Size = new System.Drawing.Size(410, 170);
            this.skinPanel1.TabIndex = 14;
            // 
            // btn_set_uni
            // 
            this.btn_set_uni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_set_uni.EffectColor = System.Drawing.Color.Transparent;
            this.btn_set_uni.EffectValue = 0;
            this.btn_set_uni.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_set_uni.ForeColor = System.Drawing.Color.Gray;
            this.btn_set_uni.Location = new System.Drawing.Point(363, 89);
            this.btn_set_uni.Name = "btn_set_uni";
            this.btn_set_uni.Size = new System.Drawing.Size(32, 19);
            this.btn_set_uni.TabIndex = 35;
            this.btn_set_uni.Text = "设置";
            this.btn_set_uni.EnabledChanged += new System.EventHandler(this.btn_set_uni_EnabledChanged);
            this.btn_set_uni.Click += new System.EventHandler(this.btn_set_uni_Click);
            // 
            // btn_set_ali
            // 
            this.btn_set_ali.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_set_ali.EffectColor = System.Drawing.Color.Transparent;
            this.btn_set_ali.EffectValue = 0;
            this.btn_set_ali.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_set_ali.ForeColor = System.Drawing.Color.Gray;
            this.btn_set_ali.Location = new System.Drawing.Point(363, 49);
            this.btn_set_ali.Name = "btn_set_ali";
            this.btn_set_ali.Size = new System.Drawing.Size(32, 19);
            this.btn_set_ali.TabIndex = 35;
            this.btn_set_ali.Text = "设置";
            this.btn_set_ali.EnabledChanged += new System.EventHandler(this.btn_set_uni_EnabledChanged);
            this.btn_set_ali.Click += new System.EventHandler(this.btn_set_ali_Click);
            // 
            // btn_set_weixin
            // 
            this.btn_set_weixin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_set_weixin.EffectColor = System.Drawing.Color.Transparent;
            this.btn_set_weixin.EffectValue = 0;
            this.btn_set_weixin.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_set_weixin.ForeColor = System.Drawing.Color.Gray;
            this.btn_set_weixin.Location = new System.Drawing.Point(363, 12);
            this.btn_set_weixin.Name = "btn_set_weixin";
            this.btn_set_weixin.Size = new System.Drawing.Size(32, 19);
            this.btn_set_weixin.TabIndex = 35;
            this.btn_set_weixin.Text = "设置";
            this.btn_set_weixin.EnabledChanged += new System.EventHandler(this.btn_set_uni_EnabledChanged);
            this.btn_set_weixin.Click += new System.EventHandler(this.btn_set_weixin_Click);
            // 
            // lb_uni_keys
            // 
            this.lb_uni_keys.AutoEllipsis = true;
            this.lb_uni_keys.AutoSize = false;
            this.lb_uni_keys.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lb_uni_keys.ForeColor = System.Drawing.Color.Black;
            this.lb_uni_keys.Location = new System.Drawing.Point(61, 92);
            this.lb_uni_keys.Name = "lb_uni_keys";
            this.lb_uni_keys.Size = new System.Drawing.Size(287, 16);
            this.lb_uni_keys.TabIndex = 35;
            // 
            // lb_ali_keys
            // 
            this.lb_ali_keys.AutoEllipsis = true;
            this.lb_ali_keys.AutoSize = false;
            this.lb_ali_keys.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lb_ali_keys.ForeColor = System.Drawing.Color.Black;
            this.lb_ali_keys.Location = new System.Drawing.Point(61, 52);
            this.lb_ali_keys.Name = "lb_ali_keys";
            this.lb_ali_keys.Size = new System.Drawing.Size(287, 16);
            this.lb_ali_keys.TabIndex = 34;
            // 
            // lb_weixin_keys
            // 
            this.lb_weixin_keys.AutoEllipsis = true;
            this.lb_weixin_keys.AutoSize = false;
            this.lb_weixin_keys.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lb_weixin_keys.ForeColor = System.Drawing.Color.Black;
            this.lb_weixin_keys.Location = new System.Drawing.Point(61, 12);
            this.lb_weixin_keys.Name = "lb_weixin_keys";
            this.lb_weixin_keys.Size = new System.Drawing.Size(287, 16);
            this.lb_weixin_keys.TabIndex = 33;
            this.lb_weixin_keys.Text = "Alt+D1→Alt+D1→Alt+D1→Alt+D1→Alt+D1→Alt+D1→Alt+D1→Alt+D1→Alt+D1→Alt+D1→Alt+D1→Alt+D1";
            // 
            // skinLabel10
            // 
            this.skinLabel10.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel10.ForeColor = System.Drawing.Color.Black;
            this.skinLabel10.Location = new System.Drawing.Point(3, 91);
            this.skinLabel10.Name = "skinLabel10";
            this.skinLabel10.Size = new System.Drawing.Size(45, 19);
            this.skinLabel10.TabIndex = 29;
            this.skinLabel10.Text = "云闪付";
            // 
            // skinLabel9
            // 
            this.skinLabel9.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel9.ForeColor = System.Drawing.Color.Black;
            this.skinLabel9.Location = new System.Drawing.Point(3, 51);
            this.skinLabel9.Name = "skinLabel9";
            this.skinLabel9.Size = new System.Drawing.Size(45, 19);
            this.skinLabel9.TabIndex = 28;
            this.skinLabel9.Text = "支付宝";
            // 
            // skinLabel8
            // 
            this.skinLabel8.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel8.ForeColor = System.Drawing.Color.Black;
            this.skinLabel8.Location = new System.Drawing.Point(3, 10);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(32, 19);
            this.skinLabel8.TabIndex = 27;
            this.skinLabel8.Text = "微信";
            // 
            // tb_PaySuccess_Call_Time
            // 
            this.tb_PaySuccess_Call_Time.BitmapCache = false;
            this.tb_PaySuccess_Call_Time.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(212)))), ((int)(((byte)(216)))));
            this.tb_PaySuccess_Call_Time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_PaySuccess_Call_Time.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_PaySuccess_Call_Time.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_PaySuccess_Call_Time.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_PaySuccess_Call_Time.Location = new System.Drawing.Point(89, 132);
            this.tb_PaySuccess_Call_Time.MaxLength = 4;
            this.tb_PaySuccess_Call_Time.Name = "tb_PaySuccess_Call_Time";
            this.tb_PaySuccess_Call_Time.Size = new System.Drawing.Size(54, 25);
            this.tb_PaySuccess_Call_Time.TabIndex = 26;
            this.tb_PaySuccess_Call_Time.Text = "100";
            this.tb_PaySuccess_Call_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_PaySuccess_Call_Time.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_PaySuccess_Call_Time.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_PaySuccess_Call_Time.WaterText = "";
            this.tb_PaySuccess_Call_Time.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // skinLabel7
            // 
            this.skinLabel7.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel7.ForeColor = System.Drawing.Color.Black;
            this.skinLabel7.Location = new System.Drawing.Point(144, 135);
            this.skinLabel7.Name = "skinLabel7";
            this.skinLabel7.Size = new System.Drawing.Size(32, 19);
            this.skinLabel7.TabIndex = 13;
            this.skinLabel7.Text = "毫秒";
            // 
            // skinLabel6
            // 
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel6.ForeColor = System.Drawing.Color.Black;
            this.skinLabel6.Location = new System.Drawing.Point(1, 135);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(85, 19);
            this.skinLabel6.TabIndex = 12;
            this.skinLabel6.Text = "按键间隔时间";
            // 
            // btn_clear_save
            // 
            this.btn_clear_save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_clear_save.ButtonBorderWidth = 1;
            this.btn_clear_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_clear_save.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_clear_save.ForeColor = System.Drawing.Color.White;
            this.btn_clear_save.HoverColor = System.Drawing.Color.Empty;
            this.btn_clear_save.HoverImage = null;
            this.btn_clear_save.Location = new System.Drawing.Point(159, 261);
            this.btn_clear_save.Name = "btn_clear_save";
            this.btn_clear_save.NormalImage = null;
            this.btn_clear_save.PressColor = System.Drawing.Color.Empty;
            this.btn_clear_save.PressedImage = null;
            this.btn_clear_save.Radius = 10;
            this.btn_clear_save.ShowButtonBorder = false;
            this.btn_clear_save.Size = new System.Drawing.Size(160, 38);
            this.btn_clear_save.TabIndex = 26;
            this.btn_clear_save.Text = "保存";
            this.btn_clear_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_clear_save.TextPadding = 0;
            this.btn_clear_save.Click += new System.EventHandler(this.btn_clear_save_Click);
            // 
            // duiLabel23
            // 
            this.duiLabel23.AutoSize = true;
            this.duiLabel23.DesignModeCanResize = false;
            this.duiLabel23.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel23.Location = new System.Drawing.Point(31, 19);
            this.duiLabel23.Name = "duiLabel23";
            this.duiLabel23.Size = new System.Drawing.Size(145, 22);
            this.duiLabel23.Text = "支付成功后自动执行";
            this.duiLabel23.Virtualization = true;
            // 
            // duiCheckBox1
            // 
            this.duiCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiCheckBox1.Checked = true;
            this.duiCheckBox1.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.duiCheckBox1.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.duiCheckBox1.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.duiCheckBox1.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.duiCheckBox1.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.duiCheckBox1.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.duiCheckBox1.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.duiCheckBox1.CheckRectColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.duiCheckBox1.CheckRectWidth = 14;
            this.duiCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.duiCheckBox1.DesignModeCanResize = false;
            this.duiCheckBox1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.duiCheckBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(165)))), ((int)(((byte)(255)))));
            this.duiCheckBox1.InnerPaddingWidth = 2;
            this.duiCheckBox1.InnerRectInflate = 3;
            this.duiCheckBox1.Location = new System.Drawing.Point(32, 41);
            this.duiCheckBox1.Name = "duiCheckBox1";
            this.duiCheckBox1.Size = new System.Drawing.Size(253, 22);
            this.duiCheckBox1.SpaceBetweenCheckMarkAndText = 3;
            this.duiCheckBox1.Text = "我已阅读并同意本风险提示及免责声明";
            this.duiCheckBox1.TextColorDisabled = System.Drawing.Color.Gray;
            // 
            // dSkinTabPage3
            // 
            this.dSkinTabPage3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage3.Controls.Add(this.PanelNetWork);
            this.dSkinTabPage3.Controls.Add(this.Numeric_Print_Refund_Certificate_Copies);
            this.dSkinTabPage3.Controls.Add(this.Numeric_Print_Pay_Certificate_Copies);
            this.dSkinTabPage3.Controls.Add(this.dSkinLabel15);
            this.dSkinTabPage3.Controls.Add(this.dSkinLabel14);
            this.dSkinTabPage3.Controls.Add(this.btn_Print_Save);
            this.dSkinTabPage3.Controls.Add(this.PanelLPT);
            this.dSkinTabPage3.Controls.Add(this.PanelSerialPort);
            this.dSkinTabPage3.Controls.Add(this.btn_Print_Print_Test);
            this.dSkinTabPage3.Controls.Add(this.dSkinLabel3);
            this.dSkinTabPage3.Controls.Add(this.ComboBox_PrintMode);
            this.dSkinTabPage3.Controls.Add(this.dSkinLabel2);
            this.dSkinTabPage3.Controls.Add(this.dSkinLabel1);
            this.dSkinTabPage3.Controls.Add(this.PanelWindow);
            this.dSkinTabPage3.Controls.Add(this.ck_Print_Refund_Certificate);
            this.dSkinTabPage3.Controls.Add(this.ck_Print_Pay_Certificate);
            this.dSkinTabPage3.Controls.Add(this.ck_Print_recordDetail);
            this.dSkinTabPage3.Controls.Add(this.ck_Print_record);
            this.dSkinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage3.Location = new System.Drawing.Point(0, 40);
            this.dSkinTabPage3.Name = "dSkinTabPage3";
            this.dSkinTabPage3.Size = new System.Drawing.Size(502, 330);
            this.dSkinTabPage3.TabIndex = 2;
            this.dSkinTabPage3.TabItemImage = null;
            this.dSkinTabPage3.Text = "打印设置";
            this.dSkinTabPage3.Visible = false;
            // 
            // PanelNetWork
            // 
            this.PanelNetWork.BackColor = System.Drawing.Color.Transparent;
            this.PanelNetWork.Controls.Add(this.tb_Print_NetWork_Port);
            this.PanelNetWork.Controls.Add(this.dSkinLabel6);
            this.PanelNetWork.Controls.Add(this.tb_Print_NetWork_Address);
            this.PanelNetWork.Controls.Add(this.dSkinLabel5);
            this.PanelNetWork.Location = new System.Drawing.Point(740, 28);
            this.PanelNetWork.Name = "PanelNetWork";
            this.PanelNetWork.RightBottom = ((System.Drawing.Image)(resources.GetObject("PanelNetWork.RightBottom")));
            this.PanelNetWork.Size = new System.Drawing.Size(297, 88);
            this.PanelNetWork.TabIndex = 31;
            this.PanelNetWork.Text = "dSkinPanel1";
            this.PanelNetWork.Visible = false;
            // 
            // tb_Print_NetWork_Port
            // 
            this.tb_Print_NetWork_Port.BitmapCache = false;
            this.tb_Print_NetWork_Port.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_Print_NetWork_Port.Location = new System.Drawing.Point(78, 51);
            this.tb_Print_NetWork_Port.Name = "tb_Print_NetWork_Port";
            this.tb_Print_NetWork_Port.Size = new System.Drawing.Size(63, 26);
            this.tb_Print_NetWork_Port.TabIndex = 4;
            this.tb_Print_NetWork_Port.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_Print_NetWork_Port.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Print_NetWork_Port.WaterText = "";
            this.tb_Print_NetWork_Port.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.Location = new System.Drawing.Point(9, 59);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel6.TabIndex = 3;
            this.dSkinLabel6.Text = "设备端口";
            // 
            // tb_Print_NetWork_Address
            // 
            this.tb_Print_NetWork_Address.BitmapCache = false;
            this.tb_Print_NetWork_Address.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_Print_NetWork_Address.Location = new System.Drawing.Point(78, 13);
            this.tb_Print_NetWork_Address.Name = "tb_Print_NetWork_Address";
            this.tb_Print_NetWork_Address.Size = new System.Drawing.Size(170, 26);
            this.tb_Print_NetWork_Address.TabIndex = 2;
            this.tb_Print_NetWork_Address.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_Print_NetWork_Address.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Print_NetWork_Address.WaterText = "";
            this.tb_Print_NetWork_Address.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.Location = new System.Drawing.Point(9, 21);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel5.TabIndex = 1;
            this.dSkinLabel5.Text = "设备地址";
            // 
            // Numeric_Print_Refund_Certificate_Copies
            // 
            this.Numeric_Print_Refund_Certificate_Copies.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Refund_Certificate_Copies.BitmapCache = false;
            this.Numeric_Print_Refund_Certificate_Copies.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Refund_Certificate_Copies.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Refund_Certificate_Copies.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Refund_Certificate_Copies.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Refund_Certificate_Copies.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Refund_Certificate_Copies.ButtonBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.Numeric_Print_Refund_Certificate_Copies.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Refund_Certificate_Copies.Location = new System.Drawing.Point(418, 204);
            this.Numeric_Print_Refund_Certificate_Copies.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.Numeric_Print_Refund_Certificate_Copies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Numeric_Print_Refund_Certificate_Copies.Name = "Numeric_Print_Refund_Certificate_Copies";
            this.Numeric_Print_Refund_Certificate_Copies.Padding = new System.Windows.Forms.Padding(1);
            this.Numeric_Print_Refund_Certificate_Copies.RightBottom = ((System.Drawing.Image)(resources.GetObject("Numeric_Print_Refund_Certificate_Copies.RightBottom")));
            this.Numeric_Print_Refund_Certificate_Copies.Size = new System.Drawing.Size(43, 18);
            this.Numeric_Print_Refund_Certificate_Copies.TabIndex = 30;
            this.Numeric_Print_Refund_Certificate_Copies.TabStop = false;
            this.Numeric_Print_Refund_Certificate_Copies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Numeric_Print_Pay_Certificate_Copies
            // 
            this.Numeric_Print_Pay_Certificate_Copies.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Pay_Certificate_Copies.BitmapCache = false;
            this.Numeric_Print_Pay_Certificate_Copies.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Pay_Certificate_Copies.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Pay_Certificate_Copies.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Pay_Certificate_Copies.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Pay_Certificate_Copies.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Pay_Certificate_Copies.ButtonBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.Numeric_Print_Pay_Certificate_Copies.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.Numeric_Print_Pay_Certificate_Copies.Location = new System.Drawing.Point(418, 173);
            this.Numeric_Print_Pay_Certificate_Copies.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.Numeric_Print_Pay_Certificate_Copies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Numeric_Print_Pay_Certificate_Copies.Name = "Numeric_Print_Pay_Certificate_Copies";
            this.Numeric_Print_Pay_Certificate_Copies.Padding = new System.Windows.Forms.Padding(1);
            this.Numeric_Print_Pay_Certificate_Copies.RightBottom = ((System.Drawing.Image)(resources.GetObject("Numeric_Print_Pay_Certificate_Copies.RightBottom")));
            this.Numeric_Print_Pay_Certificate_Copies.Size = new System.Drawing.Size(43, 18);
            this.Numeric_Print_Pay_Certificate_Copies.TabIndex = 0;
            this.Numeric_Print_Pay_Certificate_Copies.TabStop = false;
            this.Numeric_Print_Pay_Certificate_Copies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dSkinLabel15
            // 
            this.dSkinLabel15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel15.Location = new System.Drawing.Point(333, 204);
            this.dSkinLabel15.Name = "dSkinLabel15";
            this.dSkinLabel15.Size = new System.Drawing.Size(79, 18);
            this.dSkinLabel15.TabIndex = 29;
            this.dSkinLabel15.Text = "退款打印张数";
            // 
            // dSkinLabel14
            // 
            this.dSkinLabel14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel14.Location = new System.Drawing.Point(333, 174);
            this.dSkinLabel14.Name = "dSkinLabel14";
            this.dSkinLabel14.Size = new System.Drawing.Size(79, 18);
            this.dSkinLabel14.TabIndex = 28;
            this.dSkinLabel14.Text = "收款打印张数";
            // 
            // btn_Print_Save
            // 
            this.btn_Print_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_Print_Save.ButtonBorderWidth = 1;
            this.btn_Print_Save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Print_Save.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Print_Save.ForeColor = System.Drawing.Color.White;
            this.btn_Print_Save.HoverColor = System.Drawing.Color.Empty;
            this.btn_Print_Save.HoverImage = null;
            this.btn_Print_Save.Location = new System.Drawing.Point(171, 269);
            this.btn_Print_Save.Name = "btn_Print_Save";
            this.btn_Print_Save.NormalImage = null;
            this.btn_Print_Save.PressColor = System.Drawing.Color.Empty;
            this.btn_Print_Save.PressedImage = null;
            this.btn_Print_Save.Radius = 10;
            this.btn_Print_Save.ShowButtonBorder = false;
            this.btn_Print_Save.Size = new System.Drawing.Size(160, 38);
            this.btn_Print_Save.TabIndex = 27;
            this.btn_Print_Save.Text = "保存";
            this.btn_Print_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Print_Save.TextPadding = 0;
            this.btn_Print_Save.Click += new System.EventHandler(this.btn_Print_Save_Click);
            // 
            // PanelLPT
            // 
            this.PanelLPT.BackColor = System.Drawing.Color.Transparent;
            this.PanelLPT.Controls.Add(this.cb_print_LPTTrans);
            this.PanelLPT.Controls.Add(this.ComboBox_LPT_List);
            this.PanelLPT.DUIControls.Add(this.duiLabel16);
            this.PanelLPT.DUIControls.Add(this.ck_print_LPTTrans);
            this.PanelLPT.DUIControls.Add(this.lb_print_LPTTrans);
            this.PanelLPT.DUIControls.Add(this.ck_print_LPTTrans_dtsrts);
            this.PanelLPT.Location = new System.Drawing.Point(506, 26);
            this.PanelLPT.Name = "PanelLPT";
            this.PanelLPT.RightBottom = ((System.Drawing.Image)(resources.GetObject("PanelLPT.RightBottom")));
            this.PanelLPT.Size = new System.Drawing.Size(217, 115);
            this.PanelLPT.TabIndex = 5;
            this.PanelLPT.Text = "dSkinPanel3";
            this.PanelLPT.Visible = false;
            this.PanelLPT.VisibleChanged += new System.EventHandler(this.PanelLPT_VisibleChanged);
            // 
            // cb_print_LPTTrans
            // 
            this.cb_print_LPTTrans.AutoDrawSelecedItem = false;
            this.cb_print_LPTTrans.ButtonBorderWidth = 1;
            this.cb_print_LPTTrans.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_print_LPTTrans.DisplayMember = null;
            this.cb_print_LPTTrans.HoverColor = System.Drawing.Color.Empty;
            this.cb_print_LPTTrans.HoverImage = null;
            this.cb_print_LPTTrans.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_print_LPTTrans.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cb_print_LPTTrans.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cb_print_LPTTrans.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cb_print_LPTTrans.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cb_print_LPTTrans.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cb_print_LPTTrans.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_print_LPTTrans.InnerListBox.Name = "";
            this.cb_print_LPTTrans.InnerListBox.ScrollBarWidth = 12;
            this.cb_print_LPTTrans.InnerListBox.TabIndex = 0;
            this.cb_print_LPTTrans.InnerListBox.Value = 0D;
            this.cb_print_LPTTrans.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.cb_print_LPTTrans.Location = new System.Drawing.Point(69, 81);
            this.cb_print_LPTTrans.Name = "cb_print_LPTTrans";
            this.cb_print_LPTTrans.NormalImage = null;
            this.cb_print_LPTTrans.PaddingLeft = 2;
            this.cb_print_LPTTrans.PressColor = System.Drawing.Color.Empty;
            this.cb_print_LPTTrans.PressedImage = null;
            this.cb_print_LPTTrans.Radius = 0;
            this.cb_print_LPTTrans.SelectedIndex = -1;
            this.cb_print_LPTTrans.ShowArrow = true;
            this.cb_print_LPTTrans.ShowButtonBorder = true;
            this.cb_print_LPTTrans.Size = new System.Drawing.Size(113, 25);
            this.cb_print_LPTTrans.TabIndex = 6;
            this.cb_print_LPTTrans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_print_LPTTrans.TextPadding = 3;
            // 
            // cb_print_LPTTrans.ToolStripDropDown
            // 
            this.cb_print_LPTTrans.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_print_LPTTrans.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_print_LPTTrans.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_print_LPTTrans.ToolStripDropDown.Name = "";
            this.cb_print_LPTTrans.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_print_LPTTrans.ToolStripDropDown.Resizable = false;
            this.cb_print_LPTTrans.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cb_print_LPTTrans.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_print_LPTTrans.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_print_LPTTrans.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.cb_print_LPTTrans.ValueMember = null;
            this.cb_print_LPTTrans.Visible = false;
            // 
            // ComboBox_LPT_List
            // 
            this.ComboBox_LPT_List.AutoDrawSelecedItem = false;
            this.ComboBox_LPT_List.ButtonBorderWidth = 1;
            this.ComboBox_LPT_List.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_LPT_List.DisplayMember = null;
            this.ComboBox_LPT_List.HoverColor = System.Drawing.Color.Empty;
            this.ComboBox_LPT_List.HoverImage = null;
            this.ComboBox_LPT_List.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_LPT_List.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ComboBox_LPT_List.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ComboBox_LPT_List.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ComboBox_LPT_List.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ComboBox_LPT_List.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ComboBox_LPT_List.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_LPT_List.InnerListBox.Name = "";
            this.ComboBox_LPT_List.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_LPT_List.InnerListBox.TabIndex = 0;
            this.ComboBox_LPT_List.InnerListBox.Value = 0D;
            this.ComboBox_LPT_List.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ComboBox_LPT_List.Location = new System.Drawing.Point(69, 17);
            this.ComboBox_LPT_List.Name = "ComboBox_LPT_List";
            this.ComboBox_LPT_List.NormalImage = null;
            this.ComboBox_LPT_List.PaddingLeft = 2;
            this.ComboBox_LPT_List.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_LPT_List.PressedImage = null;
            this.ComboBox_LPT_List.Radius = 0;
            this.ComboBox_LPT_List.SelectedIndex = -1;
            this.ComboBox_LPT_List.ShowArrow = true;
            this.ComboBox_LPT_List.ShowButtonBorder = true;
            this.ComboBox_LPT_List.Size = new System.Drawing.Size(113, 25);
            this.ComboBox_LPT_List.TabIndex = 5;
            this.ComboBox_LPT_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_LPT_List.TextPadding = 3;
            // 
            // ComboBox_LPT_List.ToolStripDropDown
            // 
            this.ComboBox_LPT_List.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboBox_LPT_List.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboBox_LPT_List.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ComboBox_LPT_List.ToolStripDropDown.Name = "";
            this.ComboBox_LPT_List.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ComboBox_LPT_List.ToolStripDropDown.Resizable = false;
            this.ComboBox_LPT_List.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboBox_LPT_List.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboBox_LPT_List.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ComboBox_LPT_List.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.ComboBox_LPT_List.ValueMember = null;
            // 
            // duiLabel16
            // 
            this.duiLabel16.AutoSize = true;
            this.duiLabel16.DesignModeCanResize = false;
            this.duiLabel16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel16.Location = new System.Drawing.Point(9, 21);
            this.duiLabel16.Name = "duiLabel16";
            this.duiLabel16.Size = new System.Drawing.Size(54, 18);
            this.duiLabel16.Text = "设备端口";
            // 
            // ck_print_LPTTrans
            // 
            this.ck_print_LPTTrans.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ck_print_LPTTrans.Checked = false;
            this.ck_print_LPTTrans.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_print_LPTTrans.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ck_print_LPTTrans.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ck_print_LPTTrans.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_print_LPTTrans.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_print_LPTTrans.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_print_LPTTrans.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_print_LPTTrans.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ck_print_LPTTrans.CheckRectWidth = 14;
            this.ck_print_LPTTrans.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ck_print_LPTTrans.DesignModeCanResize = false;
            this.ck_print_LPTTrans.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ck_print_LPTTrans.InnerPaddingWidth = 2;
            this.ck_print_LPTTrans.InnerRectInflate = 3;
            this.ck_print_LPTTrans.Location = new System.Drawing.Point(9, 51);
            this.ck_print_LPTTrans.Name = "ck_print_LPTTrans";
            this.ck_print_LPTTrans.Size = new System.Drawing.Size(75, 21);
            this.ck_print_LPTTrans.SpaceBetweenCheckMarkAndText = 3;
            this.ck_print_LPTTrans.Text = "打印转发";
            this.ck_print_LPTTrans.TextColorDisabled = System.Drawing.Color.Gray;
            this.ck_print_LPTTrans.CheckStateChanged += new System.EventHandler(this.ck_print_LPTTrans_CheckStateChanged);
            // 
            // lb_print_LPTTrans
            // 
            this.lb_print_LPTTrans.AutoSize = true;
            this.lb_print_LPTTrans.DesignModeCanResize = false;
            this.lb_print_LPTTrans.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_print_LPTTrans.Location = new System.Drawing.Point(9, 84);
            this.lb_print_LPTTrans.Name = "lb_print_LPTTrans";
            this.lb_print_LPTTrans.Size = new System.Drawing.Size(54, 18);
            this.lb_print_LPTTrans.Text = "虚拟串口";
            this.lb_print_LPTTrans.Virtualization = true;
            this.lb_print_LPTTrans.Visible = false;
            // 
            // PanelSerialPort
            // 
            this.PanelSerialPort.BackColor = System.Drawing.Color.Transparent;
            this.PanelSerialPort.Controls.Add(this.ComboBox_Print_SeriaPort_Baudrate);
            this.PanelSerialPort.Controls.Add(this.cb_print_SerialPortTrans);
            this.PanelSerialPort.Controls.Add(this.ComboBox_Print_SerialPort_List);
            this.PanelSerialPort.DUIControls.Add(this.duiLabel14);
            this.PanelSerialPort.DUIControls.Add(this.duiLabel15);
            this.PanelSerialPort.DUIControls.Add(this.lb_print_SerialPortTrans);
            this.PanelSerialPort.DUIControls.Add(this.ck_print_SerialPortTrans);
            this.PanelSerialPort.DUIControls.Add(this.ck_print_SerialPortDtrRts);
            this.PanelSerialPort.Location = new System.Drawing.Point(506, 147);
            this.PanelSerialPort.Name = "PanelSerialPort";
            this.PanelSerialPort.RightBottom = ((System.Drawing.Image)(resources.GetObject("PanelSerialPort.RightBottom")));
            this.PanelSerialPort.Size = new System.Drawing.Size(217, 148);
            this.PanelSerialPort.TabIndex = 5;
            this.PanelSerialPort.Text = "dSkinPanel2";
            this.PanelSerialPort.Visible = false;
            this.PanelSerialPort.VisibleChanged += new System.EventHandler(this.PanelSerialPort_VisibleChanged);
            // 
            // ComboBox_Print_SeriaPort_Baudrate
            // 
            this.ComboBox_Print_SeriaPort_Baudrate.AutoDrawSelecedItem = false;
            this.ComboBox_Print_SeriaPort_Baudrate.ButtonBorderWidth = 1;
            this.ComboBox_Print_SeriaPort_Baudrate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_Print_SeriaPort_Baudrate.DisplayMember = null;
            this.ComboBox_Print_SeriaPort_Baudrate.HoverColor = System.Drawing.Color.Empty;
            this.ComboBox_Print_SeriaPort_Baudrate.HoverImage = null;
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Items.Add(this.duiLabel8);
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Items.Add(this.duiLabel9);
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Items.Add(this.duiLabel10);
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Items.Add(this.duiLabel11);
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Items.Add(this.duiLabel12);
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Name = "";
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.TabIndex = 0;
            this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox.Value = 0D;
            this.ComboBox_Print_SeriaPort_Baudrate.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ComboBox_Print_SeriaPort_Baudrate.Items.Add(this.duiLabel8);
            this.ComboBox_Print_SeriaPort_Baudrate.Items.Add(this.duiLabel9);
            this.ComboBox_Print_SeriaPort_Baudrate.Items.Add(this.duiLabel10);
            this.ComboBox_Print_SeriaPort_Baudrate.Items.Add(this.duiLabel11);
            this.ComboBox_Print_SeriaPort_Baudrate.Items.Add(this.duiLabel12);
            this.ComboBox_Print_SeriaPort_Baudrate.Location = new System.Drawing.Point(69, 46);
            this.ComboBox_Print_SeriaPort_Baudrate.Name = "ComboBox_Print_SeriaPort_Baudrate";
            this.ComboBox_Print_SeriaPort_Baudrate.NormalImage = null;
            this.ComboBox_Print_SeriaPort_Baudrate.PaddingLeft = 2;
            this.ComboBox_Print_SeriaPort_Baudrate.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_Print_SeriaPort_Baudrate.PressedImage = null;
            this.ComboBox_Print_SeriaPort_Baudrate.Radius = 0;
            this.ComboBox_Print_SeriaPort_Baudrate.SelectedIndex = -1;
            this.ComboBox_Print_SeriaPort_Baudrate.ShowArrow = true;
            this.ComboBox_Print_SeriaPort_Baudrate.ShowButtonBorder = true;
            this.ComboBox_Print_SeriaPort_Baudrate.Size = new System.Drawing.Size(81, 25);
            this.ComboBox_Print_SeriaPort_Baudrate.TabIndex = 8;
            this.ComboBox_Print_SeriaPort_Baudrate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_Print_SeriaPort_Baudrate.TextPadding = 3;
            // 
            // ComboBox_Print_SeriaPort_Baudrate.ToolStripDropDown
            // 
            this.ComboBox_Print_SeriaPort_Baudrate.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboBox_Print_SeriaPort_Baudrate.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboBox_Print_SeriaPort_Baudrate.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ComboBox_Print_SeriaPort_Baudrate.ToolStripDropDown.Name = "";
            this.ComboBox_Print_SeriaPort_Baudrate.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ComboBox_Print_SeriaPort_Baudrate.ToolStripDropDown.Resizable = false;
            this.ComboBox_Print_SeriaPort_Baudrate.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboBox_Print_SeriaPort_Baudrate.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboBox_Print_SeriaPort_Baudrate.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ComboBox_Print_SeriaPort_Baudrate.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.ComboBox_Print_SeriaPort_Baudrate.ValueMember = null;
            // 
            // duiLabel8
            // 
            this.duiLabel8.AutoSize = true;
            this.duiLabel8.DesignModeCanResize = false;
            this.duiLabel8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel8.IsMoveParentPaint = false;
            this.duiLabel8.Location = new System.Drawing.Point(0, 0);
            this.duiLabel8.Name = "duiLabel8";
            this.duiLabel8.Size = new System.Drawing.Size(33, 18);
            this.duiLabel8.Text = "9600";
            // 
            // duiLabel9
            // 
            this.duiLabel9.AutoSize = true;
            this.duiLabel9.DesignModeCanResize = false;
            this.duiLabel9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel9.IsMoveParentPaint = false;
            this.duiLabel9.Location = new System.Drawing.Point(0, 18);
            this.duiLabel9.Name = "duiLabel9";
            this.duiLabel9.Size = new System.Drawing.Size(41, 18);
            this.duiLabel9.Text = "19200";
            // 
            // duiLabel10
            // 
            this.duiLabel10.AutoSize = true;
            this.duiLabel10.DesignModeCanResize = false;
            this.duiLabel10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel10.IsMoveParentPaint = false;
            this.duiLabel10.Location = new System.Drawing.Point(0, 36);
            this.duiLabel10.Name = "duiLabel10";
            this.duiLabel10.Size = new System.Drawing.Size(41, 18);
            this.duiLabel10.Text = "38400";
            // 
            // duiLabel11
            // 
            this.duiLabel11.AutoSize = true;
            this.duiLabel11.DesignModeCanResize = false;
            this.duiLabel11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel11.IsMoveParentPaint = false;
            this.duiLabel11.Location = new System.Drawing.Point(0, 54);
            this.duiLabel11.Name = "duiLabel11";
            this.duiLabel11.Size = new System.Drawing.Size(41, 18);
            this.duiLabel11.Text = "57600";
            // 
            // duiLabel12
            // 
            this.duiLabel12.AutoSize = true;
            this.duiLabel12.DesignModeCanResize = false;
            this.duiLabel12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel12.IsMoveParentPaint = false;
            this.duiLabel12.Location = new System.Drawing.Point(0, 72);
            this.duiLabel12.Name = "duiLabel12";
            this.duiLabel12.Size = new System.Drawing.Size(48, 18);
            this.duiLabel12.Text = "115200";
            // 
            // cb_print_SerialPortTrans
            // 
            this.cb_print_SerialPortTrans.AutoDrawSelecedItem = false;
            this.cb_print_SerialPortTrans.ButtonBorderWidth = 1;
            this.cb_print_SerialPortTrans.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_print_SerialPortTrans.DisplayMember = null;
            this.cb_print_SerialPortTrans.HoverColor = System.Drawing.Color.Empty;
            this.cb_print_SerialPortTrans.HoverImage = null;
            this.cb_print_SerialPortTrans.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_print_SerialPortTrans.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cb_print_SerialPortTrans.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cb_print_SerialPortTrans.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cb_print_SerialPortTrans.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cb_print_SerialPortTrans.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cb_print_SerialPortTrans.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_print_SerialPortTrans.InnerListBox.Name = "";
            this.cb_print_SerialPortTrans.InnerListBox.ScrollBarWidth = 12;
            this.cb_print_SerialPortTrans.InnerListBox.TabIndex = 0;
            this.cb_print_SerialPortTrans.InnerListBox.Value = 0D;
            this.cb_print_SerialPortTrans.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.cb_print_SerialPortTrans.Location = new System.Drawing.Point(69, 110);
            this.cb_print_SerialPortTrans.Name = "cb_print_SerialPortTrans";
            this.cb_print_SerialPortTrans.NormalImage = null;
            this.cb_print_SerialPortTrans.PaddingLeft = 2;
            this.cb_print_SerialPortTrans.PressColor = System.Drawing.Color.Empty;
            this.cb_print_SerialPortTrans.PressedImage = null;
            this.cb_print_SerialPortTrans.Radius = 0;
            this.cb_print_SerialPortTrans.SelectedIndex = -1;
            this.cb_print_SerialPortTrans.ShowArrow = true;
            this.cb_print_SerialPortTrans.ShowButtonBorder = true;
            this.cb_print_SerialPortTrans.Size = new System.Drawing.Size(113, 25);
            this.cb_print_SerialPortTrans.TabIndex = 5;
            this.cb_print_SerialPortTrans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_print_SerialPortTrans.TextPadding = 3;
            // 
            // cb_print_SerialPortTrans.ToolStripDropDown
            // 
            this.cb_print_SerialPortTrans.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_print_SerialPortTrans.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_print_SerialPortTrans.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_print_SerialPortTrans.ToolStripDropDown.Name = "";
            this.cb_print_SerialPortTrans.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_print_SerialPortTrans.ToolStripDropDown.Resizable = false;
            this.cb_print_SerialPortTrans.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cb_print_SerialPortTrans.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_print_SerialPortTrans.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_print_SerialPortTrans.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.cb_print_SerialPortTrans.ValueMember = null;
            this.cb_print_SerialPortTrans.Visible = false;
            // 
            // ComboBox_Print_SerialPort_List
            // 
            this.ComboBox_Print_SerialPort_List.AutoDrawSelecedItem = false;
            this.ComboBox_Print_SerialPort_List.ButtonBorderWidth = 1;
            this.ComboBox_Print_SerialPort_List.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_Print_SerialPort_List.DisplayMember = null;
            this.ComboBox_Print_SerialPort_List.HoverColor = System.Drawing.Color.Empty;
            this.ComboBox_Print_SerialPort_List.HoverImage = null;
            this.ComboBox_Print_SerialPort_List.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_Print_SerialPort_List.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ComboBox_Print_SerialPort_List.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ComboBox_Print_SerialPort_List.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ComboBox_Print_SerialPort_List.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ComboBox_Print_SerialPort_List.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ComboBox_Print_SerialPort_List.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_Print_SerialPort_List.InnerListBox.Name = "";
            this.ComboBox_Print_SerialPort_List.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_Print_SerialPort_List.InnerListBox.TabIndex = 0;
            this.ComboBox_Print_SerialPort_List.InnerListBox.Value = 0D;
            this.ComboBox_Print_SerialPort_List.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ComboBox_Print_SerialPort_List.Location = new System.Drawing.Point(69, 7);
            this.ComboBox_Print_SerialPort_List.Name = "ComboBox_Print_SerialPort_List";
            this.ComboBox_Print_SerialPort_List.NormalImage = null;
            this.ComboBox_Print_SerialPort_List.PaddingLeft = 2;
            this.ComboBox_Print_SerialPort_List.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_Print_SerialPort_List.PressedImage = null;
            this.ComboBox_Print_SerialPort_List.Radius = 0;
            this.ComboBox_Print_SerialPort_List.SelectedIndex = -1;
            this.ComboBox_Print_SerialPort_List.ShowArrow = true;
            this.ComboBox_Print_SerialPort_List.ShowButtonBorder = true;
            this.ComboBox_Print_SerialPort_List.Size = new System.Drawing.Size(113, 25);
            this.ComboBox_Print_SerialPort_List.TabIndex = 3;
            this.ComboBox_Print_SerialPort_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_Print_SerialPort_List.TextPadding = 3;
            // 
            // ComboBox_Print_SerialPort_List.ToolStripDropDown
            // 
            this.ComboBox_Print_SerialPort_List.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboBox_Print_SerialPort_List.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboBox_Print_SerialPort_List.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ComboBox_Print_SerialPort_List.ToolStripDropDown.Name = "";
            this.ComboBox_Print_SerialPort_List.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ComboBox_Print_SerialPort_List.ToolStripDropDown.Resizable = false;
            this.ComboBox_Print_SerialPort_List.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboBox_Print_SerialPort_List.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboBox_Print_SerialPort_List.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ComboBox_Print_SerialPort_List.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.ComboBox_Print_SerialPort_List.ValueMember = null;
            // 
            // duiLabel14
            // 
            this.duiLabel14.AutoSize = true;
            this.duiLabel14.DesignModeCanResize = false;
            this.duiLabel14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel14.Location = new System.Drawing.Point(21, 49);
            this.duiLabel14.Name = "duiLabel14";
            this.duiLabel14.Size = new System.Drawing.Size(42, 18);
            this.duiLabel14.Text = "波特率";
            this.duiLabel14.Virtualization = true;
            // 
            // duiLabel15
            // 
            this.duiLabel15.AutoSize = true;
            this.duiLabel15.DesignModeCanResize = false;
            this.duiLabel15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel15.Location = new System.Drawing.Point(9, 11);
            this.duiLabel15.Name = "duiLabel15";
            this.duiLabel15.Size = new System.Drawing.Size(54, 18);
            this.duiLabel15.Text = "设备端口";
            this.duiLabel15.Virtualization = true;
            // 
            // lb_print_SerialPortTrans
            // 
            this.lb_print_SerialPortTrans.AutoSize = true;
            this.lb_print_SerialPortTrans.DesignModeCanResize = false;
            this.lb_print_SerialPortTrans.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_print_SerialPortTrans.Location = new System.Drawing.Point(9, 115);
            this.lb_print_SerialPortTrans.Name = "lb_print_SerialPortTrans";
            this.lb_print_SerialPortTrans.Size = new System.Drawing.Size(54, 18);
            this.lb_print_SerialPortTrans.Text = "虚拟串口";
            this.lb_print_SerialPortTrans.Visible = false;
            // 
            // ck_print_SerialPortTrans
            // 
            this.ck_print_SerialPortTrans.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ck_print_SerialPortTrans.Checked = false;
            this.ck_print_SerialPortTrans.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_print_SerialPortTrans.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ck_print_SerialPortTrans.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ck_print_SerialPortTrans.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_print_SerialPortTrans.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_print_SerialPortTrans.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_print_SerialPortTrans.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_print_SerialPortTrans.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ck_print_SerialPortTrans.CheckRectWidth = 14;
            this.ck_print_SerialPortTrans.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ck_print_SerialPortTrans.DesignModeCanResize = false;
            this.ck_print_SerialPortTrans.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ck_print_SerialPortTrans.InnerPaddingWidth = 2;
            this.ck_print_SerialPortTrans.InnerRectInflate = 3;
            this.ck_print_SerialPortTrans.Location = new System.Drawing.Point(9, 81);
            this.ck_print_SerialPortTrans.Name = "ck_print_SerialPortTrans";
            this.ck_print_SerialPortTrans.Size = new System.Drawing.Size(75, 21);
            this.ck_print_SerialPortTrans.SpaceBetweenCheckMarkAndText = 3;
            this.ck_print_SerialPortTrans.Text = "打印转发";
            this.ck_print_SerialPortTrans.TextColorDisabled = System.Drawing.Color.Gray;
            this.ck_print_SerialPortTrans.CheckStateChanged += new System.EventHandler(this.ck_print_SerialPortTrans_CheckStateChanged);
            // 
            // ck_print_SerialPortDtrRts
            // 
            this.ck_print_SerialPortDtrRts.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ck_print_SerialPortDtrRts.Checked = false;
            this.ck_print_SerialPortDtrRts.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_print_SerialPortDtrRts.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ck_print_SerialPortDtrRts.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ck_print_SerialPortDtrRts.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_print_SerialPortDtrRts.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_print_SerialPortDtrRts.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_print_SerialPortDtrRts.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_print_SerialPortDtrRts.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ck_print_SerialPortDtrRts.CheckRectWidth = 14;
            this.ck_print_SerialPortDtrRts.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ck_print_SerialPortDtrRts.DesignModeCanResize = false;
            this.ck_print_SerialPortDtrRts.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ck_print_SerialPortDtrRts.InnerPaddingWidth = 2;
            this.ck_print_SerialPortDtrRts.InnerRectInflate = 3;
            this.ck_print_SerialPortDtrRts.Location = new System.Drawing.Point(99, 81);
            this.ck_print_SerialPortDtrRts.Name = "ck_print_SerialPortDtrRts";
            this.ck_print_SerialPortDtrRts.Size = new System.Drawing.Size(100, 21);
            this.ck_print_SerialPortDtrRts.SpaceBetweenCheckMarkAndText = 3;
            this.ck_print_SerialPortDtrRts.Text = "保持端口就绪";
            this.ck_print_SerialPortDtrRts.TextColorDisabled = System.Drawing.Color.Gray;
            // 
            // btn_Print_Print_Test
            // 
            this.btn_Print_Print_Test.BaseColor = System.Drawing.Color.Transparent;
            this.btn_Print_Print_Test.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_Print_Print_Test.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_Print_Print_Test.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_Print_Print_Test.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_Print_Print_Test.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_Print_Print_Test.ButtonBorderWidth = 1;
            this.btn_Print_Print_Test.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Print_Print_Test.Enabled = false;
            this.btn_Print_Print_Test.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Print_Print_Test.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_Print_Print_Test.HoverColor = System.Drawing.Color.Empty;
            this.btn_Print_Print_Test.HoverImage = null;
            this.btn_Print_Print_Test.Location = new System.Drawing.Point(222, 54);
            this.btn_Print_Print_Test.Name = "btn_Print_Print_Test";
            this.btn_Print_Print_Test.NormalImage = null;
            this.btn_Print_Print_Test.PressColor = System.Drawing.Color.Empty;
            this.btn_Print_Print_Test.PressedImage = null;
            this.btn_Print_Print_Test.Radius = 10;
            this.btn_Print_Print_Test.ShowButtonBorder = false;
            this.btn_Print_Print_Test.Size = new System.Drawing.Size(84, 27);
            this.btn_Print_Print_Test.TabIndex = 0;
            this.btn_Print_Print_Test.TabStop = false;
            this.btn_Print_Print_Test.Text = "打印测试页";
            this.btn_Print_Print_Test.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Print_Print_Test.TextPadding = 0;
            this.btn_Print_Print_Test.Click += new System.EventHandler(this.btn_print_printtest_Click);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.Black;
            this.dSkinLabel3.Location = new System.Drawing.Point(42, 58);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel3.TabIndex = 23;
            this.dSkinLabel3.Text = "设备类型";
            // 
            // ComboBox_PrintMode
            // 
            this.ComboBox_PrintMode.AutoDrawSelecedItem = true;
            this.ComboBox_PrintMode.ButtonBorderWidth = 1;
            this.ComboBox_PrintMode.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_PrintMode.DisplayMember = null;
            this.ComboBox_PrintMode.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_PrintMode.HoverColor = System.Drawing.Color.Empty;
            this.ComboBox_PrintMode.HoverImage = null;
            this.ComboBox_PrintMode.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_PrintMode.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ComboBox_PrintMode.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ComboBox_PrintMode.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ComboBox_PrintMode.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ComboBox_PrintMode.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ComboBox_PrintMode.InnerListBox.Items.Add(this.duiLabel4);
            this.ComboBox_PrintMode.InnerListBox.Items.Add(this.duiLabel5);
            this.ComboBox_PrintMode.InnerListBox.Items.Add(this.duiLabel6);
            this.ComboBox_PrintMode.InnerListBox.Items.Add(this.duiLabel7);
            this.ComboBox_PrintMode.InnerListBox.Items.Add(this.duiLabel24);
            this.ComboBox_PrintMode.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_PrintMode.InnerListBox.Name = "";
            this.ComboBox_PrintMode.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_PrintMode.InnerListBox.TabIndex = 0;
            this.ComboBox_PrintMode.InnerListBox.Value = 0D;
            this.ComboBox_PrintMode.IsDrawText = false;
            this.ComboBox_PrintMode.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ComboBox_PrintMode.Items.Add(this.duiLabel4);
            this.ComboBox_PrintMode.Items.Add(this.duiLabel5);
            this.ComboBox_PrintMode.Items.Add(this.duiLabel6);
            this.ComboBox_PrintMode.Items.Add(this.duiLabel7);
            this.ComboBox_PrintMode.Items.Add(this.duiLabel24);
            this.ComboBox_PrintMode.Location = new System.Drawing.Point(100, 54);
            this.ComboBox_PrintMode.Name = "ComboBox_PrintMode";
            this.ComboBox_PrintMode.NormalImage = null;
            this.ComboBox_PrintMode.PaddingLeft = 2;
            this.ComboBox_PrintMode.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_PrintMode.PressedImage = null;
            this.ComboBox_PrintMode.Radius = 0;
            this.ComboBox_PrintMode.SelectedIndex = -1;
            this.ComboBox_PrintMode.ShowArrow = true;
            this.ComboBox_PrintMode.ShowButtonBorder = true;
            this.ComboBox_PrintMode.Size = new System.Drawing.Size(113, 25);
            this.ComboBox_PrintMode.TabIndex = 0;
            this.ComboBox_PrintMode.TabStop = false;
            this.ComboBox_PrintMode.Text = "dSkinComboBox2";
            this.ComboBox_PrintMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_PrintMode.TextPadding = 3;
            // 
            // ComboBox_PrintMode.ToolStripDropDown
            // 
            this.ComboBox_PrintMode.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboBox_PrintMode.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboBox_PrintMode.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ComboBox_PrintMode.ToolStripDropDown.Name = "";
            this.ComboBox_PrintMode.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ComboBox_PrintMode.ToolStripDropDown.Resizable = false;
            this.ComboBox_PrintMode.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboBox_PrintMode.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboBox_PrintMode.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ComboBox_PrintMode.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.ComboBox_PrintMode.ValueMember = null;
            this.ComboBox_PrintMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxPrintMode_SelectedIndexChanged);
            // 
            // duiLabel4
            // 
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel4.IsMoveParentPaint = false;
            this.duiLabel4.Location = new System.Drawing.Point(0, 0);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(58, 19);
            this.duiLabel4.Text = "关闭打印";
            // 
            // duiLabel5
            // 
            this.duiLabel5.AutoSize = true;
            this.duiLabel5.DesignModeCanResize = false;
            this.duiLabel5.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel5.IsMoveParentPaint = false;
            this.duiLabel5.Location = new System.Drawing.Point(0, 19);
            this.duiLabel5.Name = "duiLabel5";
            this.duiLabel5.Size = new System.Drawing.Size(58, 19);
            this.duiLabel5.Text = "驱动打印";
            // 
            // duiLabel6
            // 
            this.duiLabel6.AutoSize = true;
            this.duiLabel6.DesignModeCanResize = false;
            this.duiLabel6.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel6.IsMoveParentPaint = false;
            this.duiLabel6.Location = new System.Drawing.Point(0, 38);
            this.duiLabel6.Name = "duiLabel6";
            this.duiLabel6.Size = new System.Drawing.Size(58, 19);
            this.duiLabel6.Text = "串口打印";
            // 
            // duiLabel7
            // 
            this.duiLabel7.AutoSize = true;
            this.duiLabel7.DesignModeCanResize = false;
            this.duiLabel7.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel7.IsMoveParentPaint = false;
            this.duiLabel7.Location = new System.Drawing.Point(0, 57);
            this.duiLabel7.Name = "duiLabel7";
            this.duiLabel7.Size = new System.Drawing.Size(58, 19);
            this.duiLabel7.Text = "并口打印";
            // 
            // duiLabel24
            // 
            this.duiLabel24.AutoSize = true;
            this.duiLabel24.DesignModeCanResize = false;
            this.duiLabel24.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel24.IsMoveParentPaint = false;
            this.duiLabel24.Location = new System.Drawing.Point(0, 76);
            this.duiLabel24.Name = "duiLabel24";
            this.duiLabel24.Size = new System.Drawing.Size(58, 19);
            this.duiLabel24.Text = "网络打印";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.Black;
            this.dSkinLabel2.Location = new System.Drawing.Point(42, 26);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(83, 22);
            this.dSkinLabel2.TabIndex = 21;
            this.dSkinLabel2.Text = "打印机选择";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.Black;
            this.dSkinLabel1.Location = new System.Drawing.Point(333, 26);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(67, 22);
            this.dSkinLabel1.TabIndex = 16;
            this.dSkinLabel1.Text = "打印选项";
            // 
            // PanelWindow
            // 
            this.PanelWindow.BackColor = System.Drawing.Color.Transparent;
            this.PanelWindow.Controls.Add(this.ComboBox_Window_List);
            this.PanelWindow.Controls.Add(this.dSkinLabel4);
            this.PanelWindow.Location = new System.Drawing.Point(31, 87);
            this.PanelWindow.Name = "PanelWindow";
            this.PanelWindow.RightBottom = ((System.Drawing.Image)(resources.GetObject("PanelWindow.RightBottom")));
            this.PanelWindow.Size = new System.Drawing.Size(297, 73);
            this.PanelWindow.TabIndex = 4;
            this.PanelWindow.Text = "dSkinPanel1";
            this.PanelWindow.Visible = false;
            this.PanelWindow.VisibleChanged += new System.EventHandler(this.PanelWindow_VisibleChanged);
            // 
            // ComboBox_Window_List
            // 
            this.ComboBox_Window_List.AutoDrawSelecedItem = false;
            this.ComboBox_Window_List.ButtonBorderWidth = 1;
            this.ComboBox_Window_List.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_Window_List.DisplayMember = null;
            this.ComboBox_Window_List.HoverColor = System.Drawing.Color.Empty;
            this.ComboBox_Window_List.HoverImage = null;
            this.ComboBox_Window_List.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_Window_List.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ComboBox_Window_List.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ComboBox_Window_List.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ComboBox_Window_List.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ComboBox_Window_List.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ComboBox_Window_List.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_Window_List.InnerListBox.Name = "";
            this.ComboBox_Window_List.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_Window_List.InnerListBox.TabIndex = 0;
            this.ComboBox_Window_List.InnerListBox.Value = 0D;
            this.ComboBox_Window_List.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ComboBox_Window_List.Location = new System.Drawing.Point(69, 14);
            this.ComboBox_Window_List.Name = "ComboBox_Window_List";
            this.ComboBox_Window_List.NormalImage = null;
            this.ComboBox_Window_List.PaddingLeft = 2;
            this.ComboBox_Window_List.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_Window_List.PressedImage = null;
            this.ComboBox_Window_List.Radius = 0;
            this.ComboBox_Window_List.SelectedIndex = -1;
            this.ComboBox_Window_List.ShowArrow = true;
            this.ComboBox_Window_List.ShowButtonBorder = true;
            this.ComboBox_Window_List.Size = new System.Drawing.Size(206, 25);
            this.ComboBox_Window_List.TabIndex = 2;
            this.ComboBox_Window_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_Window_List.TextPadding = 3;
            // 
            // ComboBox_Window_List.ToolStripDropDown
            // 
            this.ComboBox_Window_List.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboBox_Window_List.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboBox_Window_List.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ComboBox_Window_List.ToolStripDropDown.Name = "";
            this.ComboBox_Window_List.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ComboBox_Window_List.ToolStripDropDown.Resizable = false;
            this.ComboBox_Window_List.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboBox_Window_List.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboBox_Window_List.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ComboBox_Window_List.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.ComboBox_Window_List.ValueMember = null;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.Location = new System.Drawing.Point(9, 21);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel4.TabIndex = 1;
            this.dSkinLabel4.Text = "设备名称";
            // 
            // ck_Print_Refund_Certificate
            // 
            this.ck_Print_Refund_Certificate.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ck_Print_Refund_Certificate.Checked = false;
            this.ck_Print_Refund_Certificate.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_Print_Refund_Certificate.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ck_Print_Refund_Certificate.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ck_Print_Refund_Certificate.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_Print_Refund_Certificate.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_Print_Refund_Certificate.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_Print_Refund_Certificate.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_Print_Refund_Certificate.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ck_Print_Refund_Certificate.CheckRectWidth = 14;
            this.ck_Print_Refund_Certificate.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ck_Print_Refund_Certificate.InnerPaddingWidth = 2;
            this.ck_Print_Refund_Certificate.InnerRectInflate = 3;
            this.ck_Print_Refund_Certificate.Location = new System.Drawing.Point(358, 138);
            this.ck_Print_Refund_Certificate.Name = "ck_Print_Refund_Certificate";
            this.ck_Print_Refund_Certificate.Size = new System.Drawing.Size(100, 19);
            this.ck_Print_Refund_Certificate.SpaceBetweenCheckMarkAndText = 3;
            this.ck_Print_Refund_Certificate.TabIndex = 3;
            this.ck_Print_Refund_Certificate.Text = "打印退款凭证";
            this.ck_Print_Refund_Certificate.TextColorDisabled = System.Drawing.Color.Gray;
            this.ck_Print_Refund_Certificate.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // ck_Print_Pay_Certificate
            // 
            this.ck_Print_Pay_Certificate.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ck_Print_Pay_Certificate.Checked = false;
            this.ck_Print_Pay_Certificate.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_Print_Pay_Certificate.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ck_Print_Pay_Certificate.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ck_Print_Pay_Certificate.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_Print_Pay_Certificate.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_Print_Pay_Certificate.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_Print_Pay_Certificate.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_Print_Pay_Certificate.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ck_Print_Pay_Certificate.CheckRectWidth = 14;
            this.ck_Print_Pay_Certificate.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ck_Print_Pay_Certificate.InnerPaddingWidth = 2;
            this.ck_Print_Pay_Certificate.InnerRectInflate = 3;
            this.ck_Print_Pay_Certificate.Location = new System.Drawing.Point(358, 110);
            this.ck_Print_Pay_Certificate.Name = "ck_Print_Pay_Certificate";
            this.ck_Print_Pay_Certificate.Size = new System.Drawing.Size(100, 19);
            this.ck_Print_Pay_Certificate.SpaceBetweenCheckMarkAndText = 3;
            this.ck_Print_Pay_Certificate.TabIndex = 2;
            this.ck_Print_Pay_Certificate.Text = "打印支付凭证";
            this.ck_Print_Pay_Certificate.TextColorDisabled = System.Drawing.Color.Gray;
            this.ck_Print_Pay_Certificate.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // ck_Print_recordDetail
            // 
            this.ck_Print_recordDetail.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ck_Print_recordDetail.Checked = false;
            this.ck_Print_recordDetail.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_Print_recordDetail.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ck_Print_recordDetail.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ck_Print_recordDetail.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_Print_recordDetail.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_Print_recordDetail.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_Print_recordDetail.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_Print_recordDetail.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ck_Print_recordDetail.CheckRectWidth = 14;
            this.ck_Print_recordDetail.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ck_Print_recordDetail.InnerPaddingWidth = 2;
            this.ck_Print_recordDetail.InnerRectInflate = 3;
            this.ck_Print_recordDetail.Location = new System.Drawing.Point(358, 82);
            this.ck_Print_recordDetail.Name = "ck_Print_recordDetail";
            this.ck_Print_recordDetail.Size = new System.Drawing.Size(100, 19);
            this.ck_Print_recordDetail.SpaceBetweenCheckMarkAndText = 3;
            this.ck_Print_recordDetail.TabIndex = 1;
            this.ck_Print_recordDetail.Text = "打印班结明细";
            this.ck_Print_recordDetail.TextColorDisabled = System.Drawing.Color.Gray;
            this.ck_Print_recordDetail.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // ck_Print_record
            // 
            this.ck_Print_record.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ck_Print_record.Checked = true;
            this.ck_Print_record.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_Print_record.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ck_Print_record.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ck_Print_record.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_Print_record.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_Print_record.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_Print_record.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_Print_record.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ck_Print_record.CheckRectWidth = 14;
            this.ck_Print_record.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Print_record.Enabled = false;
            this.ck_Print_record.InnerPaddingWidth = 2;
            this.ck_Print_record.InnerRectInflate = 3;
            this.ck_Print_record.Location = new System.Drawing.Point(358, 54);
            this.ck_Print_record.Name = "ck_Print_record";
            this.ck_Print_record.Size = new System.Drawing.Size(100, 19);
            this.ck_Print_record.SpaceBetweenCheckMarkAndText = 3;
            this.ck_Print_record.TabIndex = 0;
            this.ck_Print_record.Text = "打印班结汇总";
            this.ck_Print_record.TextColorDisabled = System.Drawing.Color.Gray;
            this.ck_Print_record.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // ck_print_LPTTrans_dtsrts
            // 
            this.ck_print_LPTTrans_dtsrts.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ck_print_LPTTrans_dtsrts.Checked = false;
            this.ck_print_LPTTrans_dtsrts.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_print_LPTTrans_dtsrts.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ck_print_LPTTrans_dtsrts.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ck_print_LPTTrans_dtsrts.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_print_LPTTrans_dtsrts.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_print_LPTTrans_dtsrts.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.ck_print_LPTTrans_dtsrts.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ck_print_LPTTrans_dtsrts.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ck_print_LPTTrans_dtsrts.CheckRectWidth = 14;
            this.ck_print_LPTTrans_dtsrts.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ck_print_LPTTrans_dtsrts.DesignModeCanResize = false;
            this.ck_print_LPTTrans_dtsrts.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ck_print_LPTTrans_dtsrts.InnerPaddingWidth = 2;
            this.ck_print_LPTTrans_dtsrts.InnerRectInflate = 3;
            this.ck_print_LPTTrans_dtsrts.Location = new System.Drawing.Point(99, 51);
            this.ck_print_LPTTrans_dtsrts.Name = "ck_print_LPTTrans_dtsrts";
            this.ck_print_LPTTrans_dtsrts.Size = new System.Drawing.Size(100, 21);
            this.ck_print_LPTTrans_dtsrts.SpaceBetweenCheckMarkAndText = 3;
            this.ck_print_LPTTrans_dtsrts.Text = "保持端口就绪";
            this.ck_print_LPTTrans_dtsrts.TextColorDisabled = System.Drawing.Color.Gray;
            // 
            // ucCashier
            // 
            this.BackColor = System.Drawing.Color.Violet;
            this.Controls.Add(this.TabControlCashier);
            this.Name = "ucCashier";
            this.Size = new System.Drawing.Size(500, 370);
            this.TabControlCashier.ResumeLayout(false);
            this.dSkinTabPage1.ResumeLayout(false);
            this.dSkinTabPage1.PerformLayout();
            this.host_Search.ResumeLayout(false);
            this.host_Search.PerformLayout();
            this.panel_MoneyRec_Handle.ResumeLayout(false);
            this.panel_MoneyRec_VirtualSerialPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_VirtualSerialPort_BaudRate.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_VirtualSerialPort_Out.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_VirtualSerialPort_In.InnerListBox)).EndInit();
            this.panel_MoneyRec_SerialPort.ResumeLayout(false);
            this.panel_MoneyRec_SerialPort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_SerialPortList.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_money_recognize_mode.InnerListBox)).EndInit();
            this.dSkinTabPage2.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.dSkinTabPage3.ResumeLayout(false);
            this.dSkinTabPage3.PerformLayout();
            this.PanelNetWork.ResumeLayout(false);
            this.PanelNetWork.PerformLayout();
            this.PanelLPT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_print_LPTTrans.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_LPT_List.InnerListBox)).EndInit();
            this.PanelSerialPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_Print_SeriaPort_Baudrate.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_print_SerialPortTrans.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_Print_SerialPort_List.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_PrintMode.InnerListBox)).EndInit();
            this.PanelWindow.ResumeLayout(false);
            this.PanelWindow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_Window_List.InnerListBox)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
