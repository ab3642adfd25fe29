// Stand-in for the DSkin WinForms skin library (commercial, not served): the helper types its
// controls expose, over plain System.Windows.Forms. Styling members only hold their value.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin
{
    public enum ResizeGridLocation { RightBottom, BottomRight }

    /// <summary>边框（只保存值）</summary>
    public class Borders
    {
        private Color all;
        private int allWidth;
        public Color AllColor { get { return all; } set { all = TopColor = BottomColor = LeftColor = RightColor = value; } }
        public Color TopColor { get; set; }
        public Color BottomColor { get; set; }
        public Color LeftColor { get; set; }
        public Color RightColor { get; set; }
        public int AllWidth { get { return allWidth; } set { allWidth = TopWidth = BottomWidth = LeftWidth = RightWidth = value; } }
        public int TopWidth { get; set; }
        public int BottomWidth { get; set; }
        public int LeftWidth { get; set; }
        public int RightWidth { get; set; }
    }

    /// <summary>DUIControls：加到宿主控件里，放到最底层</summary>
    public class DuiControlCollection
    {
        private readonly Control owner;
        public DuiControlCollection(Control owner) { this.owner = owner; }
        /// <summary>
        /// In this stub the item becomes an ordinary child window at the back of the z-order,
        /// unlike DSkin, where DUIControls holds windowless DirectUI elements that the host paints
        /// itself.
        /// </summary>
        public void Add(Control x)
        {
            owner.Controls.Add(x);
            x.SendToBack();
        }
    }

    /// <summary>下拉框的内部列表（设计器写入的项只保存在这里，显示的是下拉框自己的 Items）</summary>
    public class InnerListBox : ISupportInitialize
    {
        public List<object> Items { get; } = new List<object>();
        public Color BackColor { get; set; }
        public Borders Borders { get; } = new Borders();
        public Point Location { get; set; }
        public string Name { get; set; }
        public int ScrollBarWidth { get; set; }
        public int TabIndex { get; set; }
        public double Value { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>下拉框的弹出层（只保存值）</summary>
    public class DropDownSettings
    {
        public ToolStripLayoutStyle LayoutStyle { get; set; }
        public Size MinimumSize { get; set; }
        public string Name { get; set; }
        public Padding Padding { get; set; }
        public Size Size { get; set; }
        public Color BorderColor { get; set; }
        public bool Resizable { get; set; }
        public Color ResizeGridColor { get; set; }
        public Size ResizeGridSize { get; set; }
        public ResizeGridLocation WhereIsResizeGrid { get; set; }
    }

    /// <summary>面板背景（只保存值）</summary>
    public class DuiBackgroundRender
    {
        public int Radius { get; set; }
        public bool RenderBorders { get; set; }
    }
}

// 只在 using 中出现的命名空间
namespace DSkin.Drawing { public static class DrawingPlaceholder { } }
namespace DSkin.Interop { public static class InteropPlaceholder { } }
namespace DSkin.Shadow { public static class ShadowPlaceholder { } }
namespace DSkin.Core.Render { public static class RenderPlaceholder { } }
