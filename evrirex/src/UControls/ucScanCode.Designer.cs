namespace evrirex.UControls
{
    partial class ucScanCode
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.rb_scancode_usb = new DSkin.Controls.DSkinRadioButton();
            this.rb_scancode_com = new DSkin.Controls.DSkinRadioButton();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.tb_keySplit_time = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.cb_scancode_com = new DSkin.Controls.DSkinComboBox();
            this.btn_Save = new ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.cb_scancode_com.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.Location = new System.Drawing.Point(127, 94);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(92, 21);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "扫码设备类型";
            // 
            // rb_scancode_usb
            // 
            this.rb_scancode_usb.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rb_scancode_usb.Checked = true;
            this.rb_scancode_usb.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.rb_scancode_usb.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rb_scancode_usb.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rb_scancode_usb.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.rb_scancode_usb.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.rb_scancode_usb.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.rb_scancode_usb.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.rb_scancode_usb.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rb_scancode_usb.CheckRectWidth = 14;
            this.rb_scancode_usb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rb_scancode_usb.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rb_scancode_usb.InnerPaddingWidth = 2;
            this.rb_scancode_usb.InnerRectInflate = 4;
            this.rb_scancode_usb.Location = new System.Drawing.Point(235, 91);
            this.rb_scancode_usb.Name = "rb_scancode_usb";
            this.rb_scancode_usb.Size = new System.Drawing.Size(54, 24);
            this.rb_scancode_usb.SpaceBetweenCheckMarkAndText = 3;
            this.rb_scancode_usb.TabIndex = 1;
            this.rb_scancode_usb.Text = "USB";
            this.rb_scancode_usb.TextColorDisabled = System.Drawing.Color.Gray;
            this.rb_scancode_usb.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // rb_scancode_com
            // 
            this.rb_scancode_com.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rb_scancode_com.Checked = false;
            this.rb_scancode_com.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.rb_scancode_com.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rb_scancode_com.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rb_scancode_com.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.rb_scancode_com.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.rb_scancode_com.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.rb_scancode_com.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.rb_scancode_com.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rb_scancode_com.CheckRectWidth = 14;
            this.rb_scancode_com.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.rb_scancode_com.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rb_scancode_com.InnerPaddingWidth = 2;
            this.rb_scancode_com.InnerRectInflate = 4;
            this.rb_scancode_com.Location = new System.Drawing.Point(306, 91);
            this.rb_scancode_com.Name = "rb_scancode_com";
            this.rb_scancode_com.Size = new System.Drawing.Size(55, 24);
            this.rb_scancode_com.SpaceBetweenCheckMarkAndText = 3;
            this.rb_scancode_com.TabIndex = 2;
            this.rb_scancode_com.Text = "串口";
            this.rb_scancode_com.TextColorDisabled = System.Drawing.Color.Gray;
            this.rb_scancode_com.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.rb_scancode_com.CheckStateChanged += new System.EventHandler(this.rb_scancode_com_CheckStateChanged);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.Location = new System.Drawing.Point(127, 146);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(92, 21);
            this.dSkinLabel2.TabIndex = 3;
            this.dSkinLabel2.Text = "扫码超时时间";
            // 
            // tb_keySplit_time
            // 
            this.tb_keySplit_time.BitmapCache = false;
            this.tb_keySplit_time.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_keySplit_time.Location = new System.Drawing.Point(235, 141);
            this.tb_keySplit_time.Name = "tb_keySplit_time";
            this.tb_keySplit_time.Size = new System.Drawing.Size(65, 26);
            this.tb_keySplit_time.TabIndex = 4;
            this.tb_keySplit_time.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_keySplit_time.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_keySplit_time.WaterText = "";
            this.tb_keySplit_time.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.Location = new System.Drawing.Point(306, 146);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(34, 21);
            this.dSkinLabel3.TabIndex = 5;
            this.dSkinLabel3.Text = "毫秒";
            // 
            // cb_scancode_com
            // 
            this.cb_scancode_com.AutoDrawSelecedItem = false;
            this.cb_scancode_com.ButtonBorderWidth = 1;
            this.cb_scancode_com.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_scancode_com.DisplayMember = null;
            this.cb_scancode_com.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_scancode_com.HoverColor = System.Drawing.Color.Empty;
            this.cb_scancode_com.HoverImage = null;
            this.cb_scancode_com.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_scancode_com.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cb_scancode_com.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cb_scancode_com.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cb_scancode_com.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cb_scancode_com.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cb_scancode_com.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_scancode_com.InnerListBox.Name = "";
            this.cb_scancode_com.InnerListBox.ScrollBarWidth = 12;
            this.cb_scancode_com.InnerListBox.TabIndex = 0;
            this.cb_scancode_com.InnerListBox.Value = 0D;
            this.cb_scancode_com.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(191)))), ((int)(((byte)(103)))));
            this.cb_scancode_com.Location = new System.Drawing.Point(367, 90);
            this.cb_scancode_com.Name = "cb_scancode_com";
            this.cb_scancode_com.NormalImage = null;
            this.cb_scancode_com.PaddingLeft = 2;
            this.cb_scancode_com.PressColor = System.Drawing.Color.Empty;
            this.cb_scancode_com.PressedImage = null;
            this.cb_scancode_com.Radius = 0;
            this.cb_scancode_com.SelectedIndex = -1;
            this.cb_scancode_com.ShowArrow = true;
            this.cb_scancode_com.ShowButtonBorder = true;
            this.cb_scancode_com.Size = new System.Drawing.Size(71, 25);
            this.cb_scancode_com.TabIndex = 6;
            this.cb_scancode_com.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_scancode_com.TextPadding = 3;
            this.cb_scancode_com.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_scancode_com.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_scancode_com.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_scancode_com.ToolStripDropDown.Name = "";
            this.cb_scancode_com.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_scancode_com.ToolStripDropDown.Resizable = false;
            this.cb_scancode_com.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cb_scancode_com.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_scancode_com.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_scancode_com.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cb_scancode_com.ValueMember = null;
            this.cb_scancode_com.Visible = false;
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
            this.btn_Save.Location = new System.Drawing.Point(164, 296);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.NormalImage = null;
            this.btn_Save.PressColor = System.Drawing.Color.Empty;
            this.btn_Save.PressedImage = null;
            this.btn_Save.Radius = 10;
            this.btn_Save.ShowButtonBorder = false;
            this.btn_Save.Size = new System.Drawing.Size(160, 38);
            this.btn_Save.TabIndex = 26;
            this.btn_Save.Text = "保存";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Save.TextPadding = 0;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // ucScanCode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.cb_scancode_com);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.tb_keySplit_time);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.rb_scancode_com);
            this.Controls.Add(this.rb_scancode_usb);
            this.Controls.Add(this.dSkinLabel1);
            this.Name = "ucScanCode";
            this.Size = new System.Drawing.Size(488, 370);
            ((System.ComponentModel.ISupportInitialize)(this.cb_scancode_com.InnerListBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinRadioButton rb_scancode_usb;
        private DSkin.Controls.DSkinRadioButton rb_scancode_com;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinTextBox tb_keySplit_time;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinComboBox cb_scancode_com;
        private ButtonEx btn_Save;
    }
}
