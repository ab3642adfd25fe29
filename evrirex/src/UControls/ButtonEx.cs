/*
 * Builds a button with a fixed look on top of the DSkin button: a 160x38 size, no border, white
 * text on a green base colour and a 15-pixel font with a fallback family.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;

namespace evrirex.UControls
{
    public class ButtonEx : DSkinButton
    {
        private System.ComponentModel.IContainer components = null;

        public ButtonEx()
        {
            InitializeComponent();
            // InitializeComponent has already set 206x111, so this line must come after it or the
            // designer size would win.
            this.Size = new Size(160, 38);
            this.ShowButtonBorder = false;
            try
            {
                // If building this font throws, the catch builds a 15-pixel font from a second
                // family so the constructor still finishes.
                this.Font = new System.Drawing.Font("微软雅黑", 15, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            }
            catch (Exception)
            {
                this.Font = new Font(new FontFamily("宋体"), 15, GraphicsUnit.Pixel);
            }
            this.ForeColor = Color.White;
            // The same green marks a selected Goods_Item border.
            this.BaseColor = Color.FromArgb(6,191,103);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(206, 111);
            this.ResumeLayout(false);
        }
    }
}
