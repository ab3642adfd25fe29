namespace evrirex.UControls
{
    public partial class ucTipInformation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTipInformation));
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.ComboBox_voice_list = new DSkin.Controls.DSkinComboBox();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.btn_pay_close = new evrirex.UControls.SwitchButton();
            this.btn_voice = new evrirex.UControls.SwitchButton();
            this.PanelVoice = new DSkin.Controls.DSkinPanel();
            this.TrackBarSpeed = new DSkin.Controls.DSkinTrackBar();
            this.TrackBarVoice = new DSkin.Controls.DSkinTrackBar();
            this.lb_tips_voice = new DSkin.DirectUI.DuiLabel();
            this.lb_tips_speed = new DSkin.DirectUI.DuiLabel();
            this.lb_voice_list = new DSkin.DirectUI.DuiLabel();
            this.ComboBox_Voice_Mode = new DSkin.Controls.DSkinComboBox();
            this.duiLabel5 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel6 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.panel_close_time = new DSkin.Controls.DSkinPanel();
            this.tb_autoclose_time = new DSkin.Controls.DSkinTextBox();
            this.duiLabel7 = new DSkin.DirectUI.DuiLabel();
            this.btn_playvoice_test = new evrirex.UControls.ButtonEx();
            this.btn_save = new evrirex.UControls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_voice_list.InnerListBox)).BeginInit();
            this.PanelVoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_Voice_Mode.InnerListBox)).BeginInit();
            this.panel_close_time.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.Black;
            this.dSkinLabel2.Location = new System.Drawing.Point(63, 137);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(58, 19);
            this.dSkinLabel2.TabIndex = 18;
            this.dSkinLabel2.Text = "播报方式";
            this.dSkinLabel2.Visible = false;
            // 
            // ComboBox_voice_list
            // 
            this.ComboBox_voice_list.AutoDrawSelecedItem = false;
            this.ComboBox_voice_list.ButtonBorderWidth = 1;
            this.ComboBox_voice_list.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_voice_list.DisplayMember = null;
            this.ComboBox_voice_list.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_voice_list.HoverColor = System.Drawing.Color.Empty;
            this.ComboBox_voice_list.HoverImage = null;
            this.ComboBox_voice_list.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_voice_list.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ComboBox_voice_list.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ComboBox_voice_list.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ComboBox_voice_list.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ComboBox_voice_list.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ComboBox_voice_list.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_voice_list.InnerListBox.Name = "";
            this.ComboBox_voice_list.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_voice_list.InnerListBox.TabIndex = 0;
            this.ComboBox_voice_list.InnerListBox.Value = 0D;
            this.ComboBox_voice_list.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ComboBox_voice_list.Location = new System.Drawing.Point(121, 71);
            this.ComboBox_voice_list.Name = "ComboBox_voice_list";
            this.ComboBox_voice_list.NormalImage = null;
            this.ComboBox_voice_list.PaddingLeft = 2;
            this.ComboBox_voice_list.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_voice_list.PressedImage = null;
            this.ComboBox_voice_list.Radius = 0;
            this.ComboBox_voice_list.SelectedIndex = -1;
            this.ComboBox_voice_list.ShowArrow = true;
            this.ComboBox_voice_list.ShowButtonBorder = true;
            this.ComboBox_voice_list.Size = new System.Drawing.Size(277, 25);
            this.ComboBox_voice_list.TabIndex = 36;
            this.ComboBox_voice_list.TabStop = false;
            this.ComboBox_voice_list.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_voice_list.TextPadding = 3;
            this.ComboBox_voice_list.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboBox_voice_list.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboBox_voice_list.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ComboBox_voice_list.ToolStripDropDown.Name = "";
            this.ComboBox_voice_list.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ComboBox_voice_list.ToolStripDropDown.Resizable = false;
            this.ComboBox_voice_list.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboBox_voice_list.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboBox_voice_list.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ComboBox_voice_list.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ComboBox_voice_list.ValueMember = null;
            this.ComboBox_voice_list.Visible = false;
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.IsMoveParentPaint = false;
            this.duiLabel2.Location = new System.Drawing.Point(0, 0);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(55, 19);
            this.duiLabel2.Text = "微软TTS";
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.IsMoveParentPaint = false;
            this.duiLabel3.Location = new System.Drawing.Point(0, 19);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(58, 19);
            this.duiLabel3.Text = "文件播报";
            // 
            // duiLabel4
            // 
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel4.IsMoveParentPaint = false;
            this.duiLabel4.Location = new System.Drawing.Point(0, 38);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(58, 19);
            this.duiLabel4.Text = "网络播报";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.Black;
            this.dSkinLabel3.Location = new System.Drawing.Point(18, 15);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(32, 19);
            this.dSkinLabel3.TabIndex = 37;
            this.dSkinLabel3.Text = "音量";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.Black;
            this.dSkinLabel4.Location = new System.Drawing.Point(18, 44);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(32, 19);
            this.dSkinLabel4.TabIndex = 38;
            this.dSkinLabel4.Text = "语速";
            // 
            // btn_pay_close
            // 
            this.btn_pay_close.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btn_pay_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_pay_close.BitmapCache = false;
            this.btn_pay_close.Checked = false;
            this.btn_pay_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pay_close.Location = new System.Drawing.Point(407, 42);
            this.btn_pay_close.Name = "btn_pay_close";
            this.btn_pay_close.RightBottom = null;
            this.btn_pay_close.SetStatus = false;
            this.btn_pay_close.Size = new System.Drawing.Size(40, 25);
            this.btn_pay_close.TabIndex = 35;
            this.btn_pay_close.CheckedChange += new System.EventHandler(this.btn_paysuccess_call_CheckedChange);
            // 
            // btn_voice
            // 
            this.btn_voice.BackColor = System.Drawing.Color.Transparent;
            this.btn_voice.BitmapCache = false;
            this.btn_voice.Checked = false;
            this.btn_voice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_voice.Location = new System.Drawing.Point(407, 87);
            this.btn_voice.Name = "btn_voice";
            this.btn_voice.RightBottom = null;
            this.btn_voice.SetStatus = false;
            this.btn_voice.Size = new System.Drawing.Size(40, 25);
            this.btn_voice.TabIndex = 35;
            this.btn_voice.CheckedChange += new System.EventHandler(this.btn_voice_CheckedChange);
            // 
            // PanelVoice
            // 
            this.PanelVoice.BackColor = System.Drawing.Color.Transparent;
            this.PanelVoice.Controls.Add(this.TrackBarSpeed);
            this.PanelVoice.Controls.Add(this.TrackBarVoice);
            this.PanelVoice.Controls.Add(this.ComboBox_voice_list);
            this.PanelVoice.Controls.Add(this.dSkinLabel3);
            this.PanelVoice.Controls.Add(this.dSkinLabel4);
            this.PanelVoice.DUIControls.Add(this.lb_tips_voice);
            this.PanelVoice.DUIControls.Add(this.lb_tips_speed);
            this.PanelVoice.DUIControls.Add(this.lb_voice_list);
            this.PanelVoice.Location = new System.Drawing.Point(45, 162);
            this.PanelVoice.Name = "PanelVoice";
            this.PanelVoice.RightBottom = ((System.Drawing.Image)(resources.GetObject("PanelVoice.RightBottom")));
            this.PanelVoice.Size = new System.Drawing.Size(419, 110);
            this.PanelVoice.TabIndex = 42;
            this.PanelVoice.Text = "dSkinPanel1";
            this.PanelVoice.Visible = false;
            // 
            // TrackBarSpeed
            // 
            this.TrackBarSpeed.InnerPadding = 8;
            this.TrackBarSpeed.IsEllipsePointButton = true;
            this.TrackBarSpeed.Location = new System.Drawing.Point(115, 41);
            this.TrackBarSpeed.MainLineBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.TrackBarSpeed.MainLineBorderWidth = 1;
            this.TrackBarSpeed.MainLineBrushDown = null;
            this.TrackBarSpeed.MainLineBrushUp = null;
            this.TrackBarSpeed.MainLineColorDown = System.Drawing.Color.White;
            this.TrackBarSpeed.MainLineColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.TrackBarSpeed.MainLineWidth = 3;
            this.TrackBarSpeed.Maximum = 1;
            this.TrackBarSpeed.Minimum = -1;
            this.TrackBarSpeed.Name = "TrackBarSpeed";
            this.TrackBarSpeed.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TrackBarSpeed.PointButtonBorderColor = System.Drawing.Color.Black;
            this.TrackBarSpeed.PointButtonBorderWidth = 1;
            this.TrackBarSpeed.PointButtonHoverColor = System.Drawing.Color.White;
            this.TrackBarSpeed.PointButtonHoverImage = null;
            this.TrackBarSpeed.PointButtonNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.TrackBarSpeed.PointButtonNormalImage = null;
            this.TrackBarSpeed.PointButtonPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.TrackBarSpeed.PointButtonPressImage = null;
            this.TrackBarSpeed.PointButtonSize = new System.Drawing.Size(6, 6);
            this.TrackBarSpeed.Size = new System.Drawing.Size(216, 20);
            this.TrackBarSpeed.TabIndex = 41;
            this.TrackBarSpeed.Text = "dSkinTrackBar2";
            this.TrackBarSpeed.Value = 0;
            this.TrackBarSpeed.ValueChanged += new System.EventHandler(this.TrackBarSpeed_ValueChanged);
            // 
            // TrackBarVoice
            // 
            this.TrackBarVoice.InnerPadding = 8;
            this.TrackBarVoice.IsEllipsePointButton = true;
            this.TrackBarVoice.Location = new System.Drawing.Point(115, 15);
            this.TrackBarVoice.MainLineBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.TrackBarVoice.MainLineBorderWidth = 1;
            this.TrackBarVoice.MainLineBrushDown = null;
            this.TrackBarVoice.MainLineBrushUp = null;
            this.TrackBarVoice.MainLineColorDown = System.Drawing.Color.White;
            this.TrackBarVoice.MainLineColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.TrackBarVoice.MainLineWidth = 3;
            this.TrackBarVoice.Maximum = 100;
            this.TrackBarVoice.Minimum = 0;
            this.TrackBarVoice.Name = "TrackBarVoice";
            this.TrackBarVoice.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TrackBarVoice.PointButtonBorderColor = System.Drawing.Color.Black;
            this.TrackBarVoice.PointButtonBorderWidth = 1;
            this.TrackBarVoice.PointButtonHoverColor = System.Drawing.Color.White;
            this.TrackBarVoice.PointButtonHoverImage = null;
            this.TrackBarVoice.PointButtonNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.TrackBarVoice.PointButtonNormalImage = null;
            this.TrackBarVoice.PointButtonPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.TrackBarVoice.PointButtonPressImage = null;
            this.TrackBarVoice.PointButtonSize = new System.Drawing.Size(6, 6);
            this.TrackBarVoice.Size = new System.Drawing.Size(216, 20);
            this.TrackBarVoice.TabIndex = 0;
            this.TrackBarVoice.TabStop = false;
            this.TrackBarVoice.Text = "dSkinTrackBar1";
            this.TrackBarVoice.Value = 100;
            this.TrackBarVoice.ValueChanged += new System.EventHandler(this.TrackBarVoice_ValueChanged);
            // 
            // lb_tips_voice
            // 
            this.lb_tips_voice.AutoSize = true;
            this.lb_tips_voice.DesignModeCanResize = false;
            this.lb_tips_voice.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_tips_voice.Location = new System.Drawing.Point(346, 16);
            this.lb_tips_voice.Name = "lb_tips_voice";
            this.lb_tips_voice.Size = new System.Drawing.Size(40, 19);
            this.lb_tips_voice.Text = "100%";
            this.lb_tips_voice.Virtualization = true;
            // 
            // lb_tips_speed
            // 
            this.lb_tips_speed.AutoSize = true;
            this.lb_tips_speed.DesignModeCanResize = false;
            this.lb_tips_speed.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_tips_speed.Location = new System.Drawing.Point(346, 40);
            this.lb_tips_speed.Name = "lb_tips_speed";
            this.lb_tips_speed.Size = new System.Drawing.Size(32, 19);
            this.lb_tips_speed.Text = "正常";
            this.lb_tips_speed.Virtualization = true;
            // 
            // lb_voice_list
            // 
            this.lb_voice_list.AutoSize = true;
            this.lb_voice_list.DesignModeCanResize = false;
            this.lb_voice_list.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_voice_list.Location = new System.Drawing.Point(18, 77);
            this.lb_voice_list.Name = "lb_voice_list";
            this.lb_voice_list.Size = new System.Drawing.Size(45, 19);
            this.lb_voice_list.Text = "语音包";
            this.lb_voice_list.Virtualization = true;
            this.lb_voice_list.Visible = false;
            // 
            // ComboBox_Voice_Mode
            // 
            this.ComboBox_Voice_Mode.AutoDrawSelecedItem = true;
            this.ComboBox_Voice_Mode.ButtonBorderWidth = 1;
            this.ComboBox_Voice_Mode.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_Voice_Mode.DisplayMember = null;
            this.ComboBox_Voice_Mode.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_Voice_Mode.HoverColor = System.Drawing.Color.Empty;
            this.ComboBox_Voice_Mode.HoverImage = null;
            this.ComboBox_Voice_Mode.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_Voice_Mode.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ComboBox_Voice_Mode.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ComboBox_Voice_Mode.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ComboBox_Voice_Mode.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ComboBox_Voice_Mode.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ComboBox_Voice_Mode.InnerListBox.Items.Add(this.duiLabel2);
            this.ComboBox_Voice_Mode.InnerListBox.Items.Add(this.duiLabel3);
            this.ComboBox_Voice_Mode.InnerListBox.Items.Add(this.duiLabel4);
            this.ComboBox_Voice_Mode.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_Voice_Mode.InnerListBox.Name = "";
            this.ComboBox_Voice_Mode.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_Voice_Mode.InnerListBox.TabIndex = 0;
            this.ComboBox_Voice_Mode.InnerListBox.Value = 0D;
            this.ComboBox_Voice_Mode.IsDrawText = false;
            this.ComboBox_Voice_Mode.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.ComboBox_Voice_Mode.Items.Add(this.duiLabel2);
            this.ComboBox_Voice_Mode.Items.Add(this.duiLabel3);
            this.ComboBox_Voice_Mode.Items.Add(this.duiLabel4);
            this.ComboBox_Voice_Mode.Location = new System.Drawing.Point(170, 131);
            this.ComboBox_Voice_Mode.Name = "ComboBox_Voice_Mode";
            this.ComboBox_Voice_Mode.NormalImage = null;
            this.ComboBox_Voice_Mode.PaddingLeft = 2;
            this.ComboBox_Voice_Mode.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_Voice_Mode.PressedImage = null;
            this.ComboBox_Voice_Mode.Radius = 0;
            this.ComboBox_Voice_Mode.SelectedIndex = -1;
            this.ComboBox_Voice_Mode.ShowArrow = true;
            this.ComboBox_Voice_Mode.ShowButtonBorder = true;
            this.ComboBox_Voice_Mode.Size = new System.Drawing.Size(116, 25);
            this.ComboBox_Voice_Mode.TabIndex = 42;
            this.ComboBox_Voice_Mode.TabStop = false;
            this.ComboBox_Voice_Mode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_Voice_Mode.TextPadding = 3;
            this.ComboBox_Voice_Mode.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboBox_Voice_Mode.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboBox_Voice_Mode.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ComboBox_Voice_Mode.ToolStripDropDown.Name = "";
            this.ComboBox_Voice_Mode.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ComboBox_Voice_Mode.ToolStripDropDown.Resizable = false;
            this.ComboBox_Voice_Mode.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ComboBox_Voice_Mode.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboBox_Voice_Mode.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ComboBox_Voice_Mode.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ComboBox_Voice_Mode.ValueMember = null;
            this.ComboBox_Voice_Mode.Visible = false;
            this.ComboBox_Voice_Mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Voice_Mode_SelectedIndexChanged);
            // 
            // duiLabel5
            // 
            this.duiLabel5.AutoSize = true;
            this.duiLabel5.DesignModeCanResize = false;
            this.duiLabel5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel5.Location = new System.Drawing.Point(48, 44);
            this.duiLabel5.Name = "duiLabel5";
            this.duiLabel5.Size = new System.Drawing.Size(145, 22);
            this.duiLabel5.Text = "支付成功后自动关闭";
            this.duiLabel5.Virtualization = true;
            // 
            // duiLabel6
            // 
            this.duiLabel6.AutoSize = true;
            this.duiLabel6.DesignModeCanResize = false;
            this.duiLabel6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel6.Location = new System.Drawing.Point(48, 90);
            this.duiLabel6.Name = "duiLabel6";
            this.duiLabel6.Size = new System.Drawing.Size(67, 22);
            this.duiLabel6.Text = "语音播报";
            this.duiLabel6.Virtualization = true;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.Location = new System.Drawing.Point(80, 10);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(18, 19);
            this.duiLabel1.Text = "秒";
            this.duiLabel1.Virtualization = true;
            // 
            // panel_close_time
            // 
            this.panel_close_time.BackColor = System.Drawing.Color.Transparent;
            this.panel_close_time.Controls.Add(this.tb_autoclose_time);
            this.panel_close_time.DUIControls.Add(this.duiLabel1);
            this.panel_close_time.Location = new System.Drawing.Point(240, 35);
            this.panel_close_time.Name = "panel_close_time";
            this.panel_close_time.RightBottom = ((System.Drawing.Image)(resources.GetObject("panel_close_time.RightBottom")));
            this.panel_close_time.Size = new System.Drawing.Size(111, 39);
            this.panel_close_time.TabIndex = 44;
            this.panel_close_time.Text = "dSkinPanel1";
            this.panel_close_time.Visible = false;
            // 
            // tb_autoclose_time
            // 
            this.tb_autoclose_time.BitmapCache = false;
            this.tb_autoclose_time.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.tb_autoclose_time.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_autoclose_time.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.tb_autoclose_time.Location = new System.Drawing.Point(28, 7);
            this.tb_autoclose_time.MaxLength = 5;
            this.tb_autoclose_time.Name = "tb_autoclose_time";
            this.tb_autoclose_time.Size = new System.Drawing.Size(48, 25);
            this.tb_autoclose_time.TabIndex = 0;
            this.tb_autoclose_time.Text = "5";
            this.tb_autoclose_time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_autoclose_time.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_autoclose_time.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_autoclose_time.WaterText = "";
            this.tb_autoclose_time.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // duiLabel7
            // 
            this.duiLabel7.Borders.AllWidth = 0;
            this.duiLabel7.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.duiLabel7.Borders.BottomWidth = 0;
            this.duiLabel7.Borders.LeftWidth = 0;
            this.duiLabel7.Borders.RightWidth = 0;
            this.duiLabel7.Borders.TopWidth = 0;
            this.duiLabel7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel7.Location = new System.Drawing.Point(0, 80);
            this.duiLabel7.Name = "duiLabel7";
            this.duiLabel7.Size = new System.Drawing.Size(500, 16);
            // 
            // btn_playvoice_test
            // 
            this.btn_playvoice_test.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_playvoice_test.ButtonBorderWidth = 1;
            this.btn_playvoice_test.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_playvoice_test.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_playvoice_test.ForeColor = System.Drawing.Color.White;
            this.btn_playvoice_test.HoverColor = System.Drawing.Color.Empty;
            this.btn_playvoice_test.HoverImage = null;
            this.btn_playvoice_test.Location = new System.Drawing.Point(316, 131);
            this.btn_playvoice_test.Name = "btn_playvoice_test";
            this.btn_playvoice_test.NormalImage = null;
            this.btn_playvoice_test.PressColor = System.Drawing.Color.Empty;
            this.btn_playvoice_test.PressedImage = null;
            this.btn_playvoice_test.Radius = 2;
            this.btn_playvoice_test.ShowButtonBorder = false;
            this.btn_playvoice_test.Size = new System.Drawing.Size(60, 25);
            this.btn_playvoice_test.TabIndex = 46;
            this.btn_playvoice_test.Text = "测试";
            this.btn_playvoice_test.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_playvoice_test.TextPadding = 0;
            this.btn_playvoice_test.Visible = false;
            this.btn_playvoice_test.Click += new System.EventHandler(this.btn_playvoice_test_Click);
            // 
            // btn_save
            // 
            this.btn_save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.btn_save.ButtonBorderWidth = 1;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_save.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.HoverColor = System.Drawing.Color.Empty;
            this.btn_save.HoverImage = null;
            this.btn_save.Location = new System.Drawing.Point(163, 299);
            this.btn_save.Name = "btn_save";
            this.btn_save.NormalImage = null;
            this.btn_save.PressColor = System.Drawing.Color.Empty;
            this.btn_save.PressedImage = null;
            this.btn_save.Radius = 10;
            this.btn_save.ShowButtonBorder = false;
            this.btn_save.Size = new System.Drawing.Size(160, 38);
            this.btn_save.TabIndex = 40;
            this.btn_save.Text = "保存";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_save.TextPadding = 0;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // ucTipInformation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_pay_close);
            this.Controls.Add(this.btn_voice);
            this.Controls.Add(this.btn_playvoice_test);
            this.Controls.Add(this.ComboBox_Voice_Mode);
            this.Controls.Add(this.panel_close_time);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.PanelVoice);
            this.Controls.Add(this.dSkinLabel2);
            this.DUIControls.Add(this.duiLabel5);
            this.DUIControls.Add(this.duiLabel6);
            this.DUIControls.Add(this.duiLabel7);
            this.Name = "ucTipInformation";
            this.Size = new System.Drawing.Size(486, 370);
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_voice_list.InnerListBox)).EndInit();
            this.PanelVoice.ResumeLayout(false);
            this.PanelVoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_Voice_Mode.InnerListBox)).EndInit();
            this.panel_close_time.ResumeLayout(false);
            this.panel_close_time.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinComboBox ComboBox_voice_list;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.DirectUI.DuiLabel duiLabel4;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private SwitchButton btn_pay_close;
        private SwitchButton btn_voice;
        private DSkin.Controls.DSkinPanel PanelVoice;
        private ButtonEx btn_save;
        private DSkin.Controls.DSkinTrackBar TrackBarSpeed;
        private DSkin.Controls.DSkinTrackBar TrackBarVoice;
        private DSkin.DirectUI.DuiLabel lb_tips_voice;
        private DSkin.DirectUI.DuiLabel lb_tips_speed;
        private DSkin.Controls.DSkinComboBox ComboBox_Voice_Mode;
        private DSkin.DirectUI.DuiLabel duiLabel5;
        private DSkin.DirectUI.DuiLabel duiLabel6;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel lb_voice_list;
        private DSkin.Controls.DSkinPanel panel_close_time;
        private DSkin.Controls.DSkinTextBox tb_autoclose_time;
        private DSkin.DirectUI.DuiLabel duiLabel7;
        private ButtonEx btn_playvoice_test;
    }
}
