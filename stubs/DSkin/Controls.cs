// Stand-in for the DSkin WinForms skin library (commercial, not served): the DSkin.Controls types
// the project uses, each a plain WinForms control with DSkin's extra members. Styling members only
// hold their value.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DSkin.Controls
{
    /// <summary>
    /// Most appearance settings, such as colors, images, radii and borders, never reach any
    /// painting code here (only DSkinButton.BaseColor passes through to BackColor); the only added
    /// behaviour is in the text box, check box and radio button, which make Mono's key and check
    /// events match what Windows raises.
    /// </summary>
    public enum ePageImagePosition { Left }

    public class DSkinUserControl : UserControl
    {
        public DSkinUserControl() { DUIControls = new DuiControlCollection(this); }
        public DuiControlCollection DUIControls { get; }
        public bool BitmapCache { get; set; }
        public Image RightBottom { get; set; }
    }

    public class DSkinPanel : Panel
    {
        public DSkinPanel() { DUIControls = new DuiControlCollection(this); }
        public DuiControlCollection DUIControls { get; }
        public Image RightBottom { get; set; }
        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();
    }

    public class ControlHost : Panel
    {
        public Color TransparencyKey { get; set; }
    }

    public class DSkinLabel : Label
    {
        public DSkinLabel() { AutoSize = true; }
        public Borders Borders { get; } = new Borders();
        public Color EffectColor { get; set; }
        public int EffectValue { get; set; }
    }

    public class DSkinButton : Button
    {
        public Color BaseColor { get { return BackColor; } set { BackColor = value; } }
        public Borders Borders { get; } = new Borders();
        public int ButtonBorderWidth { get; set; }
        public Color HoverColor { get; set; }
        public Image HoverImage { get; set; }
        public Image NormalImage { get; set; }
        public Image PressedImage { get; set; }
        public Color PressColor { get; set; }
        public int Radius { get; set; }
        public bool ShowButtonBorder { get; set; }
        public int TextPadding { get; set; }
    }

    public class DSkinTextBox : TextBox
    {
        public bool BitmapCache { get; set; }
        public Color BorderColor { get; set; }
        public Color FocusedBorderColor { get; set; }
        public Color HoverBorderColor { get; set; }
        public Color TransparencyKey { get; set; }
        public Font WaterFont { get; set; }
        public string WaterText { get; set; }
        public Point WaterTextOffset { get; set; }

        //Mono 的 KeyEventArgs.KeyValue 含修饰键（.NET 只取键码），单独松开 Ctrl/Shift/Alt 时
        //会被当作普通键；这里不再传出这几个键的 KeyUp，效果与 Windows 上一致
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Menu)
                return;
            base.OnKeyUp(e);
        }
    }

    public class DSkinCheckBox : CheckBox
    {
        //同 .NET：代码设置 Checked 也引发 CheckStateChanged（Mono 的 CheckBox 这时只引发 CheckedChanged）
        public new bool Checked { get { return base.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public Color CheckFlagColor { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColor { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinRadioButton : RadioButton
    {
        public Color CheckFlagColor { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColor { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }

        //与 Checked 同步
        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
        }

        //Checked 变化时（包括被同组按钮取消）触发
        public event EventHandler CheckStateChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            CheckStateChanged?.Invoke(this, e);
        }
    }

    public class DSkinComboBox : ComboBox
    {
        public bool AutoDrawSelecedItem { get; set; }
        public int ButtonBorderWidth { get; set; }
        public DialogResult DialogResult { get; set; }
        public Color HoverColor { get; set; }
        public Image HoverImage { get; set; }
        public Image NormalImage { get; set; }
        public Image PressedImage { get; set; }
        public Color PressColor { get; set; }
        public int Radius { get; set; }
        public bool ShowButtonBorder { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public int TextPadding { get; set; }
        public int PaddingLeft { get; set; }
        public bool ShowArrow { get; set; }
        public Color ItemHoverBackColor { get; set; }
        public bool IsDrawText { get; set; }
        public InnerListBox InnerListBox { get; } = new InnerListBox();
        public DropDownSettings ToolStripDropDown { get; } = new DropDownSettings();
    }

    public class DSkinTabControl : TabControl
    {
        public bool BitmapCache { get; set; }
        public Color[] HoverBackColors { get; set; }
        public Color[] NormalBackColors { get; set; }
        public Color[] SelectedBackColors { get; set; }
        public Point ImgTxtOffset { get; set; }
        public Image ItemBackgroundImage { get; set; }
        public Image ItemBackgroundImageHover { get; set; }
        public Image ItemBackgroundImageSelected { get; set; }
        public Color PageDownTxtColor { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Color SelectedBottomLineColor { get; set; }
        public uint SelectedBottomLineHeight { get; set; }
        public Color UpdownBtnArrowNormalColor { get; set; }
        public Color UpdownBtnArrowPressColor { get; set; }
        public Color UpdownBtnBackColor { get; set; }
        public Color UpdownBtnBorderColor { get; set; }
    }

    public class DSkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    public class DSkinNumericUpDown : NumericUpDown
    {
        public Color ArrowColor { get; set; }
        public bool BitmapCache { get; set; }
        public Borders Borders { get; } = new Borders();
        public Color ButtonBaseColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public Image RightBottom { get; set; }
    }

    public class DSkinTrackBar : TrackBar
    {
        public int InnerPadding { get; set; }
        public bool IsEllipsePointButton { get; set; }
        public Color MainLineBorderColor { get; set; }
        public int MainLineBorderWidth { get; set; }
        public object MainLineBrushDown { get; set; }
        public object MainLineBrushUp { get; set; }
        public Color MainLineColorDown { get; set; }
        public Color MainLineColorUp { get; set; }
        public int MainLineWidth { get; set; }
        public Color PointButtonBorderColor { get; set; }
        public int PointButtonBorderWidth { get; set; }
        public Color PointButtonHoverColor { get; set; }
        public Color PointButtonNormalColor { get; set; }
        public Color PointButtonPressColor { get; set; }
        public Image PointButtonHoverImage { get; set; }
        public Image PointButtonNormalImage { get; set; }
        public Image PointButtonPressImage { get; set; }
        public Size PointButtonSize { get; set; }
    }

    public class DSkinDataGridView : DataGridView
    {
    }
}
