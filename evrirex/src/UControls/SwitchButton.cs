/*
 * A two-state switch drawn as a picture that fills a 55x32 user control. The public isCheck field
 * holds the state and both properties share it. Checked raises CheckedChange, but SetStatus only
 * swaps the image and repaints. A click flips the state through Checked, so user clicks always
 * raise the event.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evrirex.UControls
{
    public class SwitchButton : DSkinUserControl
    {

        #region 事件 

        public event EventHandler CheckedChange;

        #endregion 事件

        #region 变量

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool isCheck = false;

        private System.ComponentModel.IContainer components = null;

        #endregion 变量

        #region 自定义属性 

        /// <summary>
        /// 设置状态
        /// </summary>
        public bool SetStatus
        {
            get
            {
                return isCheck;
            }
            // Changes the state without raising CheckedChange, for callers that must not trigger
            // handlers.
            set
            {
                isCheck = value;
                if (isCheck)
                    this.duiPictureBox1.Image = evrirex.Properties.Resources.开关_开;
                else
                    this.duiPictureBox1.Image = evrirex.Properties.Resources.开关_关;
                Invalidate();
            }
        }

        /// <summary>
        /// 设置状态
        /// </summary>
        public bool Checked
        {
            get
            {
                return isCheck;
            }

            // The event fires on every set, even when the value does not change, and it fires
            // before the image is swapped, so handlers already read the new Checked value.
            set
            {
                isCheck = value;
                if (CheckedChange != null)
                    CheckedChange(this, EventArgs.Empty);
                if (isCheck)
                    this.duiPictureBox1.Image = evrirex.Properties.Resources.开关_开;
                else
                    this.duiPictureBox1.Image = evrirex.Properties.Resources.开关_关;
            }
        }

        #endregion 自定义属性

        DSkin.DirectUI.DuiPictureBox duiPictureBox1;

        #region 事件处理区 

        /// <summary>
        /// 开关选择事件--单击切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SwitchButton_Click(object sender, EventArgs e)
        {
            // Routing through Checked, not SetStatus, is what makes a click raise CheckedChange.
            this.Checked = !isCheck;
        }

        #endregion 事件处理区





        #region 初始化

        /// <summary>
        /// 初始化
        /// </summary>
        public SwitchButton()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//不闪烁
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // These styles give the control double-buffered painting and a transparent background
            // that is redrawn on resize.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.BorderStyle = BorderStyle.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = Cursors.Hand;
            this.Size = new Size(55, 32);
        }

        #endregion 初始化

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture is docked to fill and stretched, so the image follows whatever size the
        /// control is given.
        /// </summary>
        private void InitializeComponent()
        {
            duiPictureBox1 = new DuiPictureBox();
            this.SuspendLayout();
            
            duiPictureBox1.AutoSize = false;
            duiPictureBox1.DesignModeCanMove = false;
            duiPictureBox1.DesignModeCanResize = false;
            this.duiPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            duiPictureBox1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            duiPictureBox1.Images = null;
            duiPictureBox1.Location = new Point(0, 0);
            duiPictureBox1.Name = "duiPictureBox1";
            duiPictureBox1.Size = new Size(55, 32);
            duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            DUIControls.Add(duiPictureBox1);

            this.Name = "SwitchButton";
            this.Size = new System.Drawing.Size(55, 32);
            this.Click += new EventHandler(this.SwitchButton_Click);
            this.ResumeLayout(false);

        }
    }
}
