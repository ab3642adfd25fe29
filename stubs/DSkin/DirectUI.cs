// Stand-in for the DSkin WinForms skin library (commercial, not served): the DSkin.DirectUI types
// the project uses, as plain WinForms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiBaseControl : Control
    {
        private bool isSelected;
        public Borders Borders { get; } = new Borders();
        public event EventHandler IsSelectedChanged;
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected == value) return;
                isSelected = value;
                IsSelectedChanged?.Invoke(this, EventArgs.Empty);
                Invalidate();
            }
        }

        //画出边框（选中状态靠它显示）
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only the top color and the top width are used here, drawn as one rectangle around
            // all four sides, unlike DSkin's Borders, which give each side its own color and
            // width.
            if (Borders.TopColor.A == 0)
                return;
            using (Pen pen = new Pen(Borders.TopColor, Math.Max(1, Borders.TopWidth)))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    public class DuiLabel : Label
    {
        public Borders Borders { get; } = new Borders();
        public bool DesignModeCanResize { get; set; }
        public bool IsMoveParentPaint { get; set; }
        public bool Virtualization { get; set; }

        //作为下拉项时显示的文字
        public override string ToString() { return Text; }
    }

    public class DuiCheckBox : DSkin.Controls.DSkinCheckBox
    {
        public bool DesignModeCanResize { get; set; }
    }

    public class DuiPictureBox : PictureBox
    {
        public bool DesignModeCanMove { get; set; }
        public bool DesignModeCanResize { get; set; }
        public object Images { get; set; }

        //点击传给父控件
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Parent != null)
                InvokeOnClick(Parent, e);
        }
    }
}
