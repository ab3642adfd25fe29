/*
 * Shows one goods record as a 335x30 row of four labels (code, name, price, count). A green border
 * marks the row while it is selected.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using evrirex.Model;

namespace evrirex.UControls
{
    public class Goods_Item : DuiBaseControl
    {
        public DSkin.DirectUI.DuiLabel label_count;
        public DSkin.DirectUI.DuiLabel label_name;
        public DSkin.DirectUI.DuiLabel label_code;
        public DSkin.DirectUI.DuiLabel label_price;
        private System.ComponentModel.IContainer components = null;

        private Goods _goods = null;
        public Goods goods {
            get {
                return this._goods;
            }
            // Copies the record's fields into the labels at set time, so later changes to the
            // Goods object do not show until it is set again.
            set {
                _goods = value;
                this.label_code.Text = _goods.goods_code;
                this.label_name.Text = _goods.goods_name;
                this.label_price.Text = _goods.goods_price;
                // count is turned into text with ToString, while the other three fields are
                // assigned as they are.
                this.label_count.Text = _goods.count.ToString();
            }
        }
        public Goods_Item()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles IsSelectedChanged, which is hooked up in InitializeComponent, so the border
        /// follows the selection state.
        /// </summary>
        private void Goods_Item_IsSelectedChanged(object sender, EventArgs e)
        {
            if (IsSelected)
            {
                this.Borders.AllColor = Color.FromArgb(6, 191, 103);
            }
            else
            {
                this.Borders.AllColor = Color.Transparent;
            }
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
            this.label_code = new DSkin.DirectUI.DuiLabel();
            this.label_name = new DSkin.DirectUI.DuiLabel();
            this.label_price = new DSkin.DirectUI.DuiLabel();
            this.label_count = new DSkin.DirectUI.DuiLabel();
            // 
            // label_code
            // 
            this.label_code.AutoSize = true;
            this.label_code.DesignModeCanResize = false;
            this.label_code.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_code.Location = new System.Drawing.Point(0, 6);
            this.label_code.Name = "label_code";
            this.label_code.Size = new System.Drawing.Size(99, 18);
            this.label_code.Text = "6901754141008";
            // 
            // label_name
            // 
            this.label_name.AutoEllipsis = true;
            this.label_name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_name.Location = new System.Drawing.Point(110, 6);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(99, 18);
            this.label_name.Text = "Dui设计模式";
            // 
            // label_price
            // 
            this.label_price.AutoSize = true;
            this.label_price.DesignModeCanResize = false;
            this.label_price.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_price.Location = new System.Drawing.Point(230, 6);
            this.label_price.Name = "label_price";
            this.label_price.Size = new System.Drawing.Size(74, 18);
            this.label_price.Text = "Dui设计模式";
            // 
            // label_count
            // 
            this.label_count.AutoSize = true;
            this.label_count.DesignModeCanResize = false;
            this.label_count.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_count.Location = new System.Drawing.Point(290, 6);
            this.label_count.Name = "label_count";
            this.label_count.Size = new System.Drawing.Size(74, 18);
            this.label_count.Text = "Dui设计模式";
            // 
            // Goods_Item
            // 
            this.Controls.Add(this.label_code);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.label_price);
            this.Controls.Add(this.label_count);
            this.Size = new System.Drawing.Size(335, 30);
            this.IsSelectedChanged += new System.EventHandler(this.Goods_Item_IsSelectedChanged);
        }
    }
}
