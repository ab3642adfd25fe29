namespace evrirex.UControls
{
    partial class ucSettings
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSettings));
            this.TabControlCashier = new DSkin.Controls.DSkinTabControl();
            this.dSkinTabPage1 = new DSkin.Controls.DSkinTabPage();
            this.panel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinTabPage2 = new DSkin.Controls.DSkinTabPage();
            this.tb_Hotkey_bank = new DSkin.Controls.DSkinTextBox();
            this.tb_Hotkey_mobile = new DSkin.Controls.DSkinTextBox();
            this.lb_Hotkey_bank = new DSkin.Controls.DSkinLabel();
            this.lb_Hotkey_mobile = new DSkin.Controls.DSkinLabel();
            this.tb_Hotkey_record = new DSkin.Controls.DSkinTextBox();
            this.tb_Hotkey_recorddetail = new DSkin.Controls.DSkinTextBox();
            this.tb_Hotkey_refund = new DSkin.Controls.DSkinTextBox();
            this.tb_Hotkey_pay = new DSkin.Controls.DSkinTextBox();
            this.chk_HotKey_Record = new DSkin.Controls.DSkinCheckBox();
            this.chk_HotKey_RecordDetail = new DSkin.Controls.DSkinCheckBox();
            this.chk_HotKey_Refund = new DSkin.Controls.DSkinCheckBox();
            this.chk_HotKey_Pay = new DSkin.Controls.DSkinCheckBox();
            this.dSkinTabPage3 = new DSkin.Controls.DSkinTabPage();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.tb_network_port = new DSkin.Controls.DSkinTextBox();
            this.tb_network_ip = new DSkin.Controls.DSkinTextBox();
            this.cb_proxy = new DSkin.DirectUI.DuiCheckBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.lb_network_status = new DSkin.DirectUI.DuiLabel();
            this.lb_change_passwrod = new DSkin.Controls.DSkinLabel();
            this.btn_Autorun = new SwitchButton();
            this.btn_Save = new ButtonEx();
            this.btn_FormPos_Visible = new SwitchButton();
            this.btn_pay_money_protect = new SwitchButton();
            this.btn_refund_pwd = new SwitchButton();
            this.btn_HotKey_Save = new ButtonEx();
            this.btn_network_test = new ButtonEx();
            this.btn_Network_Save = new ButtonEx();
            this.TabControlCashier.SuspendLayout();
            this.dSkinTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.dSkinTabPage2.SuspendLayout();
            this.dSkinTabPage3.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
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
            this.TabControlCashier.PageDownTxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.TabControlCashier.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.TabControlCashier.SelectedBackColors = new System.Drawing.Color[0];
            this.TabControlCashier.SelectedBottomLineColor = System.Drawing.Color.Empty;
            this.TabControlCashier.SelectedBottomLineHeight = ((uint)(2u));
            this.TabControlCashier.Size = new System.Drawing.Size(500, 370);
            this.TabControlCashier.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControlCashier.TabIndex = 1;
            this.TabControlCashier.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.TabControlCashier.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.TabControlCashier.UpdownBtnBackColor = System.Drawing.Color.White;
            this.TabControlCashier.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // dSkinTabPage1
            // 
            this.dSkinTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage1.Controls.Add(this.panel1);
            this.dSkinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage1.Location = new System.Drawing.Point(0, 40);
            this.dSkinTabPage1.Name = "dSkinTabPage1";
            this.dSkinTabPage1.Size = new System.Drawing.Size(500, 330);
            this.dSkinTabPage1.TabIndex = 0;
            this.dSkinTabPage1.TabItemImage = null;
            this.dSkinTabPage1.Text = "常用功能";
            this.dSkinTabPage1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lb_change_passwrod);
            this.panel1.Controls.Add(this.btn_Autorun);
            this.panel1.Controls.Add(this.dSkinLabel9);
            this.panel1.Controls.Add(this.dSkinLabel8);
            this.panel1.Controls.Add(this.btn_Save);
            this.panel1.Controls.Add(this.dSkinLabel3);
            this.panel1.Controls.Add(this.dSkinLabel7);
            this.panel1.Controls.Add(this.dSkinLabel2);
            this.panel1.Controls.Add(this.dSkinLabel6);
            this.panel1.Controls.Add(this.btn_FormPos_Visible);
            this.panel1.Controls.Add(this.dSkinLabel4);
            this.panel1.Controls.Add(this.dSkinLabel5);
            this.panel1.Controls.Add(this.dSkinLabel1);
            this.panel1.Controls.Add(this.btn_pay_money_protect);
            this.panel1.Controls.Add(this.btn_refund_pwd);
            this.panel1.Location = new System.Drawing.Point(3, 15);
            this.panel1.Name = "panel1";
            this.panel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("panel1.RightBottom")));
            this.panel1.Size = new System.Drawing.Size(488, 322);
            this.panel1.TabIndex = 45;
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dSkinLabel9.Location = new System.Drawing.Point(52, 27);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(87, 20);
            this.dSkinLabel9.TabIndex = 47;
            this.dSkinLabel9.Text = "开机自动启动";
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.Borders.AllWidth = 0;
            this.dSkinLabel8.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dSkinLabel8.Borders.BottomWidth = 0;
            this.dSkinLabel8.Borders.LeftWidth = 0;
            this.dSkinLabel8.Borders.RightWidth = 0;
            this.dSkinLabel8.Borders.TopWidth = 0;
            this.dSkinLabel8.Location = new System.Drawing.Point(3, 60);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(500, 1);
            this.dSkinLabel8.TabIndex = 46;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dSkinLabel3.Location = new System.Drawing.Point(52, 73);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(87, 20);
            this.dSkinLabel3.TabIndex = 39;
            this.dSkinLabel3.Text = "退款启用密码";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel7.Location = new System.Drawing.Point(272, 170);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(66, 18);
            this.dSkinLabel7.TabIndex = 44;
            this.dSkinLabel7.Text = "初始化位置";
            this.dSkinLabel7.Click += new System.EventHandler(this.dSkinLabel7_Click);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Borders.AllWidth = 0;
            this.dSkinLabel2.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dSkinLabel2.Borders.BottomWidth = 0;
            this.dSkinLabel2.Borders.LeftWidth = 0;
            this.dSkinLabel2.Borders.RightWidth = 0;
            this.dSkinLabel2.Borders.TopWidth = 0;
            this.dSkinLabel2.Location = new System.Drawing.Point(-8, 154);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(500, 1);
            this.dSkinLabel2.TabIndex = 38;
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dSkinLabel6.Location = new System.Drawing.Point(52, 165);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(74, 20);
            this.dSkinLabel6.TabIndex = 43;
            this.dSkinLabel6.Text = "悬浮窗提醒";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dSkinLabel4.Location = new System.Drawing.Point(48, 119);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(91, 20);
            this.dSkinLabel4.TabIndex = 40;
            this.dSkinLabel4.Text = " 支付金额保护";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Borders.AllWidth = 0;
            this.dSkinLabel5.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dSkinLabel5.Borders.BottomWidth = 0;
            this.dSkinLabel5.Borders.LeftWidth = 0;
            this.dSkinLabel5.Borders.RightWidth = 0;
            this.dSkinLabel5.Borders.TopWidth = 0;
            this.dSkinLabel5.Location = new System.Drawing.Point(-3, 200);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(500, 1);
            this.dSkinLabel5.TabIndex = 41;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Borders.AllWidth = 0;
            this.dSkinLabel1.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dSkinLabel1.Borders.BottomWidth = 0;
            this.dSkinLabel1.Borders.LeftWidth = 0;
            this.dSkinLabel1.Borders.RightWidth = 0;
            this.dSkinLabel1.Borders.TopWidth = 0;
            this.dSkinLabel1.Location = new System.Drawing.Point(-6, 108);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(500, 1);
            this.dSkinLabel1.TabIndex = 37;
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage2.Controls.Add(this.tb_Hotkey_bank);
            this.dSkinTabPage2.Controls.Add(this.tb_Hotkey_mobile);
            this.dSkinTabPage2.Controls.Add(this.lb_Hotkey_bank);
            this.dSkinTabPage2.Controls.Add(this.lb_Hotkey_mobile);
            this.dSkinTabPage2.Controls.Add(this.tb_Hotkey_record);
            this.dSkinTabPage2.Controls.Add(this.tb_Hotkey_recorddetail);
            this.dSkinTabPage2.Controls.Add(this.tb_Hotkey_refund);
            this.dSkinTabPage2.Controls.Add(this.tb_Hotkey_pay);
            this.dSkinTabPage2.Controls.Add(this.chk_HotKey_Record);
            this.dSkinTabPage2.Controls.Add(this.chk_HotKey_RecordDetail);
            this.dSkinTabPage2.Controls.Add(this.chk_HotKey_Refund);
            this.dSkinTabPage2.Controls.Add(this.chk_HotKey_Pay);
            this.dSkinTabPage2.Controls.Add(this.btn_HotKey_Save);
            this.dSkinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage2.Location = new System.Drawing.Point(0, 40);
            this.dSkinTabPage2.Name = "dSkinTabPage2";
            this.dSkinTabPage2.Size = new System.Drawing.Size(500, 330);
            this.dSkinTabPage2.TabIndex = 1;
            this.dSkinTabPage2.TabItemImage = null;
            this.dSkinTabPage2.Text = "快捷键设置";
            this.dSkinTabPage2.Visible = false;
            // 
            // tb_Hotkey_bank
            // 
            this.tb_Hotkey_bank.BitmapCache = false;
            this.tb_Hotkey_bank.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(212)))), ((int)(((byte)(216)))));
            this.tb_Hotkey_bank.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_Hotkey_bank.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tb_Hotkey_bank.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_Hotkey_bank.Location = new System.Drawing.Point(319, 214);
            this.tb_Hotkey_bank.Name = "tb_Hotkey_bank";
            this.tb_Hotkey_bank.ReadOnly = true;
            this.tb_Hotkey_bank.Size = new System.Drawing.Size(80, 25);
            this.tb_Hotkey_bank.TabIndex = 37;
            this.tb_Hotkey_bank.Tag = "";
            this.tb_Hotkey_bank.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_Hotkey_bank.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Hotkey_bank.WaterText = "";
            this.tb_Hotkey_bank.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_Hotkey_bank.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Tb_Hotkey_KeyUp);
            // 
            // tb_Hotkey_mobile
            // 
            this.tb_Hotkey_mobile.BitmapCache = false;
            this.tb_Hotkey_mobile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(212)))), ((int)(((byte)(216)))));
            this.tb_Hotkey_mobile.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_Hotkey_mobile.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tb_Hotkey_mobile.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_Hotkey_mobile.Location = new System.Drawing.Point(178, 214);
            this.tb_Hotkey_mobile.Name = "tb_Hotkey_mobile";
            this.tb_Hotkey_mobile.ReadOnly = true;
            this.tb_Hotkey_mobile.Size = new System.Drawing.Size(80, 25);
            this.tb_Hotkey_mobile.TabIndex = 36;
            this.tb_Hotkey_mobile.Tag = "";
            this.tb_Hotkey_mobile.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_Hotkey_mobile.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Hotkey_mobile.WaterText = "";
            this.tb_Hotkey_mobile.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_Hotkey_mobile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Tb_Hotkey_KeyUp);
            // 
            // lb_Hotkey_bank
            // 
            this.lb_Hotkey_bank.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lb_Hotkey_bank.Location = new System.Drawing.Point(269, 216);
            this.lb_Hotkey_bank.Name = "lb_Hotkey_bank";
            this.lb_Hotkey_bank.Size = new System.Drawing.Size(46, 20);
            this.lb_Hotkey_bank.TabIndex = 35;
            this.lb_Hotkey_bank.Text = "银行卡";
            // 
            // lb_Hotkey_mobile
            // 
            this.lb_Hotkey_mobile.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lb_Hotkey_mobile.Location = new System.Drawing.Point(112, 216);
            this.lb_Hotkey_mobile.Name = "lb_Hotkey_mobile";
            this.lb_Hotkey_mobile.Size = new System.Drawing.Size(60, 20);
            this.lb_Hotkey_mobile.TabIndex = 35;
            this.lb_Hotkey_mobile.Text = "移动支付";
            // 
            // tb_Hotkey_record
            // 
            this.tb_Hotkey_record.BitmapCache = false;
            this.tb_Hotkey_record.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(212)))), ((int)(((byte)(216)))));
            this.tb_Hotkey_record.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_Hotkey_record.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tb_Hotkey_record.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_Hotkey_record.Location = new System.Drawing.Point(250, 172);
            this.tb_Hotkey_record.Name = "tb_Hotkey_record";
            this.tb_Hotkey_record.ReadOnly = true;
            this.tb_Hotkey_record.Size = new System.Drawing.Size(149, 25);
            this.tb_Hotkey_record.TabIndex = 34;
            this.tb_Hotkey_record.Tag = "chk_HotKey_Record";
            this.tb_Hotkey_record.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_Hotkey_record.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Hotkey_record.WaterText = "";
            this.tb_Hotkey_record.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_Hotkey_record.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Tb_Hotkey_KeyUp);
            // 
            // tb_Hotkey_recorddetail
            // 
            this.tb_Hotkey_recorddetail.BitmapCache = false;
            this.tb_Hotkey_recorddetail.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(212)))), ((int)(((byte)(216)))));
            this.tb_Hotkey_recorddetail.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_Hotkey_recorddetail.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tb_Hotkey_recorddetail.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_Hotkey_recorddetail.Location = new System.Drawing.Point(250, 133);
            this.tb_Hotkey_recorddetail.Name = "tb_Hotkey_recorddetail";
            this.tb_Hotkey_recorddetail.ReadOnly = true;
            this.tb_Hotkey_recorddetail.Size = new System.Drawing.Size(149, 25);
            this.tb_Hotkey_recorddetail.TabIndex = 33;
            this.tb_Hotkey_recorddetail.Tag = "chk_HotKey_RecordDetail";
            this.tb_Hotkey_recorddetail.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_Hotkey_recorddetail.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Hotkey_recorddetail.WaterText = "";
            this.tb_Hotkey_recorddetail.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_Hotkey_recorddetail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Tb_Hotkey_KeyUp);
            // 
            // tb_Hotkey_refund
            // 
            this.tb_Hotkey_refund.BitmapCache = false;
            this.tb_Hotkey_refund.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(212)))), ((int)(((byte)(216)))));
            this.tb_Hotkey_refund.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_Hotkey_refund.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tb_Hotkey_refund.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_Hotkey_refund.Location = new System.Drawing.Point(250, 94);
            this.tb_Hotkey_refund.Name = "tb_Hotkey_refund";
            this.tb_Hotkey_refund.ReadOnly = true;
            this.tb_Hotkey_refund.Size = new System.Drawing.Size(149, 25);
            this.tb_Hotkey_refund.TabIndex = 32;
            this.tb_Hotkey_refund.Tag = "chk_HotKey_Refund";
            this.tb_Hotkey_refund.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_Hotkey_refund.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Hotkey_refund.WaterText = "";
            this.tb_Hotkey_refund.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_Hotkey_refund.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Tb_Hotkey_KeyUp);
            // 
            // tb_Hotkey_pay
            // 
            this.tb_Hotkey_pay.BitmapCache = false;
            this.tb_Hotkey_pay.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(212)))), ((int)(((byte)(216)))));
            this.tb_Hotkey_pay.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_Hotkey_pay.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tb_Hotkey_pay.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_Hotkey_pay.Location = new System.Drawing.Point(250, 56);
            this.tb_Hotkey_pay.Name = "tb_Hotkey_pay";
            this.tb_Hotkey_pay.ReadOnly = true;
            this.tb_Hotkey_pay.Size = new System.Drawing.Size(149, 25);
            this.tb_Hotkey_pay.TabIndex = 31;
            this.tb_Hotkey_pay.Tag = "chk_HotKey_Pay";
            this.tb_Hotkey_pay.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_Hotkey_pay.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Hotkey_pay.WaterText = "";
            this.tb_Hotkey_pay.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_Hotkey_pay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Tb_Hotkey_KeyUp);
            // 
            // chk_HotKey_Record
            // 
            this.chk_HotKey_Record.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_HotKey_Record.Checked = false;
            this.chk_HotKey_Record.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.chk_HotKey_Record.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.chk_HotKey_Record.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.chk_HotKey_Record.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.chk_HotKey_Record.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.chk_HotKey_Record.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.chk_HotKey_Record.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.chk_HotKey_Record.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.chk_HotKey_Record.CheckRectWidth = 14;
            this.chk_HotKey_Record.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chk_HotKey_Record.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chk_HotKey_Record.InnerPaddingWidth = 2;
            this.chk_HotKey_Record.InnerRectInflate = 3;
            this.chk_HotKey_Record.Location = new System.Drawing.Point(114, 175);
            this.chk_HotKey_Record.Name = "chk_HotKey_Record";
            this.chk_HotKey_Record.Size = new System.Drawing.Size(108, 23);
            this.chk_HotKey_Record.SpaceBetweenCheckMarkAndText = 3;
            this.chk_HotKey_Record.TabIndex = 30;
            this.chk_HotKey_Record.Text = "显示汇总窗口";
            this.chk_HotKey_Record.TextColorDisabled = System.Drawing.Color.Gray;
            this.chk_HotKey_Record.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // chk_HotKey_RecordDetail
            // 
            this.chk_HotKey_RecordDetail.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_HotKey_RecordDetail.Checked = false;
            this.chk_HotKey_RecordDetail.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.chk_HotKey_RecordDetail.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.chk_HotKey_RecordDetail.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.chk_HotKey_RecordDetail.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.chk_HotKey_RecordDetail.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.chk_HotKey_RecordDetail.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.chk_HotKey_RecordDetail.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.chk_HotKey_RecordDetail.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.chk_HotKey_RecordDetail.CheckRectWidth = 14;
            this.chk_HotKey_RecordDetail.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chk_HotKey_RecordDetail.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chk_HotKey_RecordDetail.InnerPaddingWidth = 2;
            this.chk_HotKey_RecordDetail.InnerRectInflate = 3;
            this.chk_HotKey_RecordDetail.Location = new System.Drawing.Point(114, 136);
            this.chk_HotKey_RecordDetail.Name = "chk_HotKey_RecordDetail";
            this.chk_HotKey_RecordDetail.Size = new System.Drawing.Size(108, 23);
            this.chk_HotKey_RecordDetail.SpaceBetweenCheckMarkAndText = 3;
            this.chk_HotKey_RecordDetail.TabIndex = 29;
            this.chk_HotKey_RecordDetail.Text = "显示明细窗口";
            this.chk_HotKey_RecordDetail.TextColorDisabled = System.Drawing.Color.Gray;
            this.chk_HotKey_RecordDetail.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // chk_HotKey_Refund
            // 
            this.chk_HotKey_Refund.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_HotKey_Refund.Checked = false;
            this.chk_HotKey_Refund.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.chk_HotKey_Refund.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.chk_HotKey_Refund.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.chk_HotKey_Refund.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.chk_HotKey_Refund.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.chk_HotKey_Refund.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.chk_HotKey_Refund.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.chk_HotKey_Refund.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.chk_HotKey_Refund.CheckRectWidth = 14;
            this.chk_HotKey_Refund.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chk_HotKey_Refund.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chk_HotKey_Refund.InnerPaddingWidth = 2;
            this.chk_HotKey_Refund.InnerRectInflate = 3;
            this.chk_HotKey_Refund.Location = new System.Drawing.Point(114, 97);
            this.chk_HotKey_Refund.Name = "chk_HotKey_Refund";
            this.chk_HotKey_Refund.Size = new System.Drawing.Size(108, 23);
            this.chk_HotKey_Refund.SpaceBetweenCheckMarkAndText = 3;
            this.chk_HotKey_Refund.TabIndex = 28;
            this.chk_HotKey_Refund.Text = "显示退款窗口";
            this.chk_HotKey_Refund.TextColorDisabled = System.Drawing.Color.Gray;
            this.chk_HotKey_Refund.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // chk_HotKey_Pay
            // 
            this.chk_HotKey_Pay.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_HotKey_Pay.Checked = false;
            this.chk_HotKey_Pay.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.chk_HotKey_Pay.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.chk_HotKey_Pay.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.chk_HotKey_Pay.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.chk_HotKey_Pay.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.chk_HotKey_Pay.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.chk_HotKey_Pay.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.chk_HotKey_Pay.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.chk_HotKey_Pay.CheckRectWidth = 14;
            this.chk_HotKey_Pay.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chk_HotKey_Pay.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chk_HotKey_Pay.InnerPaddingWidth = 2;
            this.chk_HotKey_Pay.InnerRectInflate = 3;
            this.chk_HotKey_Pay.Location = new System.Drawing.Point(114, 58);
            this.chk_HotKey_Pay.Name = "chk_HotKey_Pay";
            this.chk_HotKey_Pay.Size = new System.Drawing.Size(108, 23);
            this.chk_HotKey_Pay.SpaceBetweenCheckMarkAndText = 3;
            this.chk_HotKey_Pay.TabIndex = 27;
            this.chk_HotKey_Pay.Text = "显示收银窗口";
            this.chk_HotKey_Pay.TextColorDisabled = System.Drawing.Color.Gray;
            this.chk_HotKey_Pay.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // dSkinTabPage3
            // 
            this.dSkinTabPage3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage3.Controls.Add(this.dSkinPanel1);
            this.dSkinTabPage3.Controls.Add(this.btn_Network_Save);
            this.dSkinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage3.Location = new System.Drawing.Point(0, 40);
            this.dSkinTabPage3.Name = "dSkinTabPage3";
            this.dSkinTabPage3.Size = new System.Drawing.Size(500, 330);
            this.dSkinTabPage3.TabIndex = 2;
            this.dSkinTabPage3.TabItemImage = null;
            this.dSkinTabPage3.Text = "代理设置";
            this.dSkinTabPage3.Visible = false;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.btn_network_test);
            this.dSkinPanel1.Controls.Add(this.tb_network_port);
            this.dSkinPanel1.Controls.Add(this.tb_network_ip);
            this.dSkinPanel1.DUIControls.Add(this.cb_proxy);
            this.dSkinPanel1.DUIControls.Add(this.duiLabel1);
            this.dSkinPanel1.DUIControls.Add(this.duiLabel2);
            this.dSkinPanel1.DUIControls.Add(this.duiLabel3);
            this.dSkinPanel1.DUIControls.Add(this.lb_network_status);
            this.dSkinPanel1.Location = new System.Drawing.Point(78, 43);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(344, 183);
            this.dSkinPanel1.TabIndex = 48;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // tb_network_port
            // 
            this.tb_network_port.BitmapCache = false;
            this.tb_network_port.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(212)))), ((int)(((byte)(216)))));
            this.tb_network_port.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_network_port.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_network_port.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_network_port.Location = new System.Drawing.Point(116, 95);
            this.tb_network_port.MaxLength = 6;
            this.tb_network_port.Name = "tb_network_port";
            this.tb_network_port.Size = new System.Drawing.Size(65, 25);
            this.tb_network_port.TabIndex = 44;
            this.tb_network_port.Text = "808";
            this.tb_network_port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_network_port.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_network_port.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_network_port.WaterText = "";
            this.tb_network_port.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // tb_network_ip
            // 
            this.tb_network_ip.BitmapCache = false;
            this.tb_network_ip.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(212)))), ((int)(((byte)(216)))));
            this.tb_network_ip.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_network_ip.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_network_ip.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(53)))));
            this.tb_network_ip.Location = new System.Drawing.Point(116, 55);
            this.tb_network_ip.MaxLength = 20;
            this.tb_network_ip.Name = "tb_network_ip";
            this.tb_network_ip.Size = new System.Drawing.Size(172, 25);
            this.tb_network_ip.TabIndex = 43;
            this.tb_network_ip.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_network_ip.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_network_ip.WaterText = "";
            this.tb_network_ip.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // cb_proxy
            // 
            this.cb_proxy.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_proxy.Checked = false;
            this.cb_proxy.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.cb_proxy.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.cb_proxy.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.cb_proxy.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.cb_proxy.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.cb_proxy.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.cb_proxy.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.cb_proxy.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.cb_proxy.CheckRectWidth = 14;
            this.cb_proxy.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cb_proxy.DesignModeCanResize = false;
            this.cb_proxy.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cb_proxy.InnerPaddingWidth = 2;
            this.cb_proxy.InnerRectInflate = 3;
            this.cb_proxy.Location = new System.Drawing.Point(36, 16);
            this.cb_proxy.Name = "cb_proxy";
            this.cb_proxy.Size = new System.Drawing.Size(122, 23);
            this.cb_proxy.SpaceBetweenCheckMarkAndText = 3;
            this.cb_proxy.Text = "启用代理服务器";
            this.cb_proxy.TextColorDisabled = System.Drawing.Color.Gray;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel1.Location = new System.Drawing.Point(36, 60);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(60, 20);
            this.duiLabel1.Text = "代理地址";
            this.duiLabel1.Virtualization = true;
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel2.Location = new System.Drawing.Point(36, 100);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(60, 20);
            this.duiLabel2.Text = "代理端口";
            this.duiLabel2.Virtualization = true;
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel3.Location = new System.Drawing.Point(36, 143);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(60, 20);
            this.duiLabel3.Text = "网络状态";
            this.duiLabel3.Virtualization = true;
            // 
            // lb_network_status
            // 
            this.lb_network_status.AutoSize = true;
            this.lb_network_status.DesignModeCanResize = false;
            this.lb_network_status.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lb_network_status.ForeColor = System.Drawing.Color.Salmon;
            this.lb_network_status.Location = new System.Drawing.Point(116, 143);
            this.lb_network_status.Name = "lb_network_status";
            this.lb_network_status.Size = new System.Drawing.Size(142, 20);
            this.lb_network_status.Text = "点击测试按钮开始检测";
            // 
            // lb_change_passwrod
            // 
            this.lb_change_passwrod.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_change_passwrod.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_change_passwrod.ForeColor = System.Drawing.Color.Gray;
            this.lb_change_passwrod.Location = new System.Drawing.Point(284, 75);
            this.lb_change_passwrod.Name = "lb_change_passwrod";
            this.lb_change_passwrod.Size = new System.Drawing.Size(54, 18);
            this.lb_change_passwrod.TabIndex = 49;
            this.lb_change_passwrod.Text = "修改密码";
            this.lb_change_passwrod.Visible = false;
            this.lb_change_passwrod.Click += new System.EventHandler(this.lb_change_passwrod_Click);
            // 
            // btn_Autorun
            // 
            this.btn_Autorun.BackColor = System.Drawing.Color.Transparent;
            this.btn_Autorun.BitmapCache = false;
            this.btn_Autorun.Checked = false;
            this.btn_Autorun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Autorun.Location = new System.Drawing.Point(385, 22);
            this.btn_Autorun.Name = "btn_Autorun";
            this.btn_Autorun.RightBottom = null;
            this.btn_Autorun.SetStatus = false;
            this.btn_Autorun.Size = new System.Drawing.Size(40, 25);
            this.btn_Autorun.TabIndex = 48;
            // 
            // btn_Save
            // 
            this.btn_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_Save.ButtonBorderWidth = 1;
            this.btn_Save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Save.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Save.ForeColor = System.Drawing.Color.White;
            this.btn_Save.HoverColor = System.Drawing.Color.Empty;
            this.btn_Save.HoverImage = null;
            this.btn_Save.Location = new System.Drawing.Point(164, 244);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.NormalImage = null;
            this.btn_Save.PressColor = System.Drawing.Color.Empty;
            this.btn_Save.PressedImage = null;
            this.btn_Save.Radius = 10;
            this.btn_Save.ShowButtonBorder = false;
            this.btn_Save.Size = new System.Drawing.Size(160, 38);
            this.btn_Save.TabIndex = 45;
            this.btn_Save.Text = "保存";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Save.TextPadding = 0;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_FormPos_Visible
            // 
            this.btn_FormPos_Visible.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btn_FormPos_Visible.BackColor = System.Drawing.Color.Transparent;
            this.btn_FormPos_Visible.BitmapCache = false;
            this.btn_FormPos_Visible.Checked = true;
            this.btn_FormPos_Visible.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_FormPos_Visible.Location = new System.Drawing.Point(385, 163);
            this.btn_FormPos_Visible.Name = "btn_FormPos_Visible";
            this.btn_FormPos_Visible.RightBottom = null;
            this.btn_FormPos_Visible.SetStatus = true;
            this.btn_FormPos_Visible.Size = new System.Drawing.Size(40, 25);
            this.btn_FormPos_Visible.TabIndex = 42;
            // 
            // btn_pay_money_protect
            // 
            this.btn_pay_money_protect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btn_pay_money_protect.BackColor = System.Drawing.Color.Transparent;
            this.btn_pay_money_protect.BitmapCache = false;
            this.btn_pay_money_protect.Checked = false;
            this.btn_pay_money_protect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pay_money_protect.Location = new System.Drawing.Point(385, 116);
            this.btn_pay_money_protect.Name = "btn_pay_money_protect";
            this.btn_pay_money_protect.RightBottom = null;
            this.btn_pay_money_protect.SetStatus = false;
            this.btn_pay_money_protect.Size = new System.Drawing.Size(40, 25);
            this.btn_pay_money_protect.TabIndex = 35;
            // 
            // btn_refund_pwd
            // 
            this.btn_refund_pwd.BackColor = System.Drawing.Color.Transparent;
            this.btn_refund_pwd.BitmapCache = false;
            this.btn_refund_pwd.Checked = false;
            this.btn_refund_pwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_refund_pwd.Location = new System.Drawing.Point(385, 69);
            this.btn_refund_pwd.Name = "btn_refund_pwd";
            this.btn_refund_pwd.RightBottom = null;
            this.btn_refund_pwd.SetStatus = false;
            this.btn_refund_pwd.Size = new System.Drawing.Size(40, 25);
            this.btn_refund_pwd.TabIndex = 34;
            this.btn_refund_pwd.CheckedChange += new System.EventHandler(this.btn_refund_pwd_CheckedChange);
            // 
            // btn_HotKey_Save
            // 
            this.btn_HotKey_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_HotKey_Save.ButtonBorderWidth = 1;
            this.btn_HotKey_Save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_HotKey_Save.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_HotKey_Save.ForeColor = System.Drawing.Color.White;
            this.btn_HotKey_Save.HoverColor = System.Drawing.Color.Empty;
            this.btn_HotKey_Save.HoverImage = null;
            this.btn_HotKey_Save.Location = new System.Drawing.Point(171, 269);
            this.btn_HotKey_Save.Name = "btn_HotKey_Save";
            this.btn_HotKey_Save.NormalImage = null;
            this.btn_HotKey_Save.PressColor = System.Drawing.Color.Empty;
            this.btn_HotKey_Save.PressedImage = null;
            this.btn_HotKey_Save.Radius = 10;
            this.btn_HotKey_Save.ShowButtonBorder = false;
            this.btn_HotKey_Save.Size = new System.Drawing.Size(160, 38);
            this.btn_HotKey_Save.TabIndex = 26;
            this.btn_HotKey_Save.Text = "保存";
            this.btn_HotKey_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_HotKey_Save.TextPadding = 0;
            this.btn_HotKey_Save.Click += new System.EventHandler(this.Btn_HotKey_Save_Click);
            // 
            // btn_network_test
            // 
            this.btn_network_test.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_network_test.ButtonBorderWidth = 1;
            this.btn_network_test.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_network_test.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_network_test.ForeColor = System.Drawing.Color.White;
            this.btn_network_test.HoverColor = System.Drawing.Color.Empty;
            this.btn_network_test.HoverImage = null;
            this.btn_network_test.Location = new System.Drawing.Point(228, 95);
            this.btn_network_test.Name = "btn_network_test";
            this.btn_network_test.NormalImage = null;
            this.btn_network_test.PressColor = System.Drawing.Color.Empty;
            this.btn_network_test.PressedImage = null;
            this.btn_network_test.Radius = 2;
            this.btn_network_test.ShowButtonBorder = false;
            this.btn_network_test.Size = new System.Drawing.Size(60, 25);
            this.btn_network_test.TabIndex = 45;
            this.btn_network_test.Text = "测试";
            this.btn_network_test.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_network_test.TextPadding = 0;
            this.btn_network_test.Click += new System.EventHandler(this.btn_network_test_Click);
            // 
            // btn_Network_Save
            // 
            this.btn_Network_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_Network_Save.ButtonBorderWidth = 1;
            this.btn_Network_Save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Network_Save.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Network_Save.ForeColor = System.Drawing.Color.White;
            this.btn_Network_Save.HoverColor = System.Drawing.Color.Empty;
            this.btn_Network_Save.HoverImage = null;
            this.btn_Network_Save.Location = new System.Drawing.Point(171, 269);
            this.btn_Network_Save.Name = "btn_Network_Save";
            this.btn_Network_Save.NormalImage = null;
            this.btn_Network_Save.PressColor = System.Drawing.Color.Empty;
            this.btn_Network_Save.PressedImage = null;
            this.btn_Network_Save.Radius = 10;
            this.btn_Network_Save.ShowButtonBorder = false;
            this.btn_Network_Save.Size = new System.Drawing.Size(160, 38);
            this.btn_Network_Save.TabIndex = 27;
            this.btn_Network_Save.Text = "保存";
            this.btn_Network_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Network_Save.TextPadding = 0;
            this.btn_Network_Save.Click += new System.EventHandler(this.btn_Network_Save_Click);
            // 
            // ucSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TabControlCashier);
            this.Name = "ucSettings";
            this.Size = new System.Drawing.Size(500, 370);
            this.TabControlCashier.ResumeLayout(false);
            this.dSkinTabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.dSkinTabPage2.ResumeLayout(false);
            this.dSkinTabPage2.PerformLayout();
            this.dSkinTabPage3.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
        private DSkin.Controls.DSkinTabControl TabControlCashier;
        private DSkin.Controls.DSkinTabPage dSkinTabPage1;
        private SwitchButton btn_refund_pwd;
        private SwitchButton btn_pay_money_protect;
        private DSkin.Controls.DSkinTabPage dSkinTabPage2;
        private ButtonEx btn_HotKey_Save;
        private DSkin.Controls.DSkinTabPage dSkinTabPage3;
        private ButtonEx btn_Network_Save;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinTextBox tb_Hotkey_record;
        private DSkin.Controls.DSkinTextBox tb_Hotkey_recorddetail;
        private DSkin.Controls.DSkinTextBox tb_Hotkey_refund;
        private DSkin.Controls.DSkinTextBox tb_Hotkey_pay;
        private DSkin.Controls.DSkinCheckBox chk_HotKey_Record;
        private DSkin.Controls.DSkinCheckBox chk_HotKey_RecordDetail;
        private DSkin.Controls.DSkinCheckBox chk_HotKey_Refund;
        private DSkin.Controls.DSkinCheckBox chk_HotKey_Pay;
        private ButtonEx btn_network_test;
        private DSkin.Controls.DSkinTextBox tb_network_port;
        private DSkin.Controls.DSkinTextBox tb_network_ip;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.DirectUI.DuiCheckBox cb_proxy;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.DirectUI.DuiLabel lb_network_status;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private SwitchButton btn_FormPos_Visible;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinPanel panel1;
        private ButtonEx btn_Save;
        private SwitchButton btn_Autorun;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinTextBox tb_Hotkey_bank;
        private DSkin.Controls.DSkinTextBox tb_Hotkey_mobile;
        private DSkin.Controls.DSkinLabel lb_Hotkey_bank;
        private DSkin.Controls.DSkinLabel lb_Hotkey_mobile;
        private DSkin.Controls.DSkinLabel lb_change_passwrod;
    }
}
