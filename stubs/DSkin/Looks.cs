// Stand-in for DSkin (WinForms skin library, not available here): properties and objects that only
// set a look. They are stored; the WinForms control underneath draws itself.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin;

namespace DSkin.Controls
{
    public class BackgroundRender
    {
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
    }

    public class ComboDropDown
    {
        public Color BorderColor { get; set; }
        public ToolStripLayoutStyle LayoutStyle { get; set; }
        public Size MinimumSize { get; set; }
        public string Name { get; set; }
        public Padding Padding { get; set; }
        public bool Resizable { get; set; }
        public Color ResizeGridColor { get; set; }
        public Size ResizeGridSize { get; set; }
        public Size Size { get; set; }
        public ResizeGridLocation WhereIsResizeGrid { get; set; }
    }

    public class ComboInnerListBox : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Color BackColor { get; set; }
        public Borders Borders { get; } = new Borders();
        public Point Location { get; set; }
        public string Name { get; set; }
        public int ScrollBarWidth { get; set; }
        public Color SelectedItemBackColor { get; set; }
        public Color SelectedItemForeColor { get; set; }
        public int TabIndex { get; set; }
        public double Value { get; set; }
    }

    public partial class DCSkinComboBox
    {
        public string WaterText { get; set; }
    }

    public partial class DSkinButton
    {
        public bool AdaptImage { get; set; }
        public Color ButtonBorderColor { get; set; }
        public int ButtonBorderWidth { get; set; }
        public Color HoverColor { get; set; }
        public Image HoverImage { get; set; }
        public Image NormalImage { get; set; }
        public Color PressColor { get; set; }
        public Image PressedImage { get; set; }
        public int Radius { get; set; }
        public bool ShowButtonBorder { get; set; }
        public int TextPadding { get; set; }
    }

    public partial class DSkinComboBox
    {
        public bool AutoDrawSelecedItem { get; set; }
        public int ButtonBorderWidth { get; set; }
        public DialogResult DialogResult { get; set; }
        public Color HoverColor { get; set; }
        public Image HoverImage { get; set; }
        public ComboInnerListBox InnerListBox { get; } = new ComboInnerListBox();
        public bool IsDrawText { get; set; }
        public Color ItemHoverBackColor { get; set; }
        public Image NormalImage { get; set; }
        public int PaddingLeft { get; set; }
        public Color PressColor { get; set; }
        public Image PressedImage { get; set; }
        public int Radius { get; set; }
        public bool ShowArrow { get; set; }
        public bool ShowButtonBorder { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public int TextPadding { get; set; }
        public ComboDropDown ToolStripDropDown { get; } = new ComboDropDown();
    }

    public partial class DSkinGridList
    {
        public GridPageButton BackPageButton { get; } = new GridPageButton();
        public Borders Borders { get; } = new Borders();
        public Color DoubleItemsBackColor { get; set; }
        public bool EnablePage { get; set; }
        public bool EnabledOrder { get; set; }
        public GridPageButton FirstPageButton { get; } = new GridPageButton();
        public GridPageButton GoPageButton { get; } = new GridPageButton();
        public Color GridLineColor { get; set; }
        public GridLineShowModes GridLineShowMode { get; set; }
        public GridScrollBar HScrollBar { get; } = new GridScrollBar();
        public GridPageButton LastPageButton { get; } = new GridPageButton();
        public GridPageButton NextPageButton { get; } = new GridPageButton();
        public GridScrollBar VScrollBar { get; } = new GridScrollBar();
    }

    public partial class DSkinLabel
    {
        public Padding TextInnerPadding { get; set; }
        public TextRenderingHint TextRenderMode { get; set; }
    }

    public partial class DSkinListBox
    {
        public ListBoxScrollBar InnerScrollBar { get; } = new ListBoxScrollBar();
    }

    public partial class DSkinNewDatetimePicker
    {
        public Borders Borders { get; } = new Borders();
        public bool DrawFocusRectangle { get; set; }
        public DSkin.Controls.NewDatetimePickerShowType ShowType { get; set; }
        public ContentAlignment TextAlign { get; set; }
    }

    public partial class DSkinNumericUpDown
    {
        public bool BitmapCache { get; set; }
        public Borders Borders { get; } = new Borders();
        public Image RightBottom { get; set; }
    }

    public partial class DSkinPanel
    {
        public Borders Borders { get; } = new Borders();
        public Image RightBottom { get; set; }
    }

    public partial class DSkinTabItem
    {
        public BackgroundRender BackgroundRender { get; } = new BackgroundRender();
        public Borders Borders { get; } = new Borders();
        public Color ButtonBorderColor { get; set; }
        public int ButtonBorderWidth { get; set; }
        public Color EffectColor { get; set; }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public int Radius { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowButtonBorder { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public Padding TextInnerPadding { get; set; }
    }

    public partial class DSkinTextBox
    {
        public bool BitmapCache { get; set; }
        public Color TransparencyKey { get; set; }
        public Font WaterFont { get; set; }
        public string WaterText { get; set; }
        public Point WaterTextOffset { get; set; }
    }

    public class DuiBackgroundRender
    {
        public bool RenderBorders { get; set; }
    }

    public class GridPageButton
    {
        public bool AdaptImage { get; set; }
        public Color BaseColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public Cursor Cursor { get; set; }
        public Font Font { get; set; }
        public Color HoverColor { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Color PressColor { get; set; }
        public int Radius { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public TextRenderingHint TextRenderMode { get; set; }
    }

    public class GridScrollBar
    {
        public bool AutoSize { get; set; }
        public bool BitmapCache { get; set; }
        public bool Fillet { get; set; }
        public Font Font { get; set; }
        public int LargeChange { get; set; }
        public Point Location { get; set; }
        public Padding Margin { get; set; }
        public int Maximum { get; set; }
        public string Name { get; set; }
        public Orientation Orientation { get; set; }
        public int ScrollBarLenght { get; set; }
        public Padding ScrollBarPartitionWidth { get; set; }
        public Size Size { get; set; }
        public int SmallChange { get; set; }
        public bool Visible { get; set; }
    }

    public class ListBoxScrollBar
    {
        public Color ArrowHoverColor { get; set; }
        public Color ArrowNormalColor { get; set; }
        public Color ArrowPressColor { get; set; }
        public bool Fillet { get; set; }
    }

}

namespace DSkin.DirectUI
{
    public partial class DuiProgressBar
    {
        public Color[] ForeColors { get; set; }
        public float ForeColorsAngle { get; set; }
        public bool IsDrawText { get; set; }
        public TextEffects TextEffect { get; set; }
    }

}

namespace DSkin.Forms
{
    public partial class DSkinForm
    {
        public bool ActiveFocus { get; set; }
        public Color BorderColor { get; set; }
        public bool CanResize { get; set; }
        public Color[] CaptionBackColors { get; set; }
        public bool CaptionCenter { get; set; }
        public Color CaptionColor { get; set; }
        public int CaptionHeight { get; set; }
        public TextShowModes CaptionShowMode { get; set; }
        public bool DoubleClickMaximized { get; set; }
        public bool DragChangeBackImage { get; set; }
        public bool DrawIcon { get; set; }
        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();
        public bool EnableAnimation { get; set; }
        public int HaloSize { get; set; }
        public Color InnerBorderColor { get; set; }
        public bool IsLayeredWindowForm { get; set; }
        public int Radius { get; set; }
        public bool ShowShadow { get; set; }
        public bool ShowSystemButtons { get; set; }
    }

}
