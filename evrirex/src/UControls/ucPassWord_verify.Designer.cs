namespace evrirex.UControls
{
    partial class ucPassWord_verify
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPassWord_verify));
            this.tb_password_2 = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_save = new ButtonEx();
            this.btn_cancel = new ButtonEx();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_password_2
            // 
            this.tb_password_2.BitmapCache = false;
            this.tb_password_2.BorderColor = System.Drawing.Color.FromArgb(203, 212, 216);
            this.tb_password_2.FocusedBorderColor = System.Drawing.Color.FromArgb(49, 51, 53);
            this.tb_password_2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_password_2.HoverBorderColor = System.Drawing.Color.FromArgb(49, 51, 53);
            this.tb_password_2.Location = new System.Drawing.Point(46, 70);
            this.tb_password_2.MaxLength = 15;
            this.tb_password_2.Name = "tb_password_2";
            this.tb_password_2.PasswordChar = '*';
            this.tb_password_2.Size = new System.Drawing.Size(162, 25);
            this.tb_password_2.TabIndex = 1;
            this.tb_password_2.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_password_2.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_password_2.WaterText = "";
            this.tb_password_2.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel8.Location = new System.Drawing.Point(46, 45);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(99, 19);
            this.dSkinLabel8.TabIndex = 48;
            this.dSkinLabel8.Text = "请输入退款密码";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Controls.Add(this.dSkinLabel8);
            this.dSkinPanel1.Controls.Add(this.btn_save);
            this.dSkinPanel1.Controls.Add(this.btn_cancel);
            this.dSkinPanel1.Controls.Add(this.tb_password_2);
            this.dSkinPanel1.DuiBackgroundRender.Radius = 10;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new System.Drawing.Point(15, 20);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(268, 178);
            this.dSkinPanel1.TabIndex = 0;
            // 
            // btn_save
            // 
            this.btn_save.BaseColor = System.Drawing.Color.FromArgb(6, 191, 103);
            this.btn_save.ButtonBorderWidth = 1;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_save.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.HoverColor = System.Drawing.Color.Empty;
            this.btn_save.HoverImage = null;
            this.btn_save.Location = new System.Drawing.Point(46, 124);
            this.btn_save.Name = "btn_save";
            this.btn_save.NormalImage = null;
            this.btn_save.PressColor = System.Drawing.Color.Empty;
            this.btn_save.PressedImage = null;
            this.btn_save.Radius = 5;
            this.btn_save.ShowButtonBorder = false;
            this.btn_save.Size = new System.Drawing.Size(80, 30);
            this.btn_save.TabIndex = 53;
            this.btn_save.Text = "确定";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_save.TextPadding = 0;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BaseColor = System.Drawing.Color.FromArgb(6, 191, 103);
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.White;
            this.btn_cancel.HoverColor = System.Drawing.Color.Empty;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.Location = new System.Drawing.Point(143, 124);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.Empty;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.Radius = 5;
            this.btn_cancel.ShowButtonBorder = false;
            this.btn_cancel.Size = new System.Drawing.Size(80, 30);
            this.btn_cancel.TabIndex = 52;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // ucPassWord_verify
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(150, 255, 255, 255);
            this.Controls.Add(this.dSkinPanel1);
            this.Name = "ucPassWord_verify";
            this.Size = new System.Drawing.Size(298, 218);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ButtonEx btn_save;
        private ButtonEx btn_cancel;
        private DSkin.Controls.DSkinTextBox tb_password_2;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
    }
}
