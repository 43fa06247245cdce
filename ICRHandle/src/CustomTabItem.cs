/*
 * A DSkin tab item that restyles itself each time painting starts, copying either its selected or
 * its normal background color, text color and image into BackColor, ForeColor and Image before the
 * base paint runs. InitializeComponent only sets the starting look and layout.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DSkin.Controls;
using DSkin.Common;

namespace ICRHandle
{
    /// <summary>
    /// 自定义选项卡类
    /// </summary>
    public class CustomTabItem: DSkinTabItem
    {
        /// <summary>
        /// 选中颜色
        /// </summary>
        [Category("Customs"), Description("选项选中时显示的背景颜色。")]
        public Color SelectedBackColor { get; set; }= Color.FromArgb(160, 255, 255, 255);
        /// <summary>
        /// 未选中颜色
        /// </summary>
        [Category("Customs"), Description("选项未选中时显示的背景颜色。")]
        public Color NormaledBackColor { get; set; } = Color.FromArgb(180, 0, 0, 0);
        /// <summary>
        /// 选中字体颜色
        /// </summary>
        [Category("Customs"), Description("选项选中时显示的字体颜色。")]
        public Color SelectedForeColor { get; set; } = Color.FromArgb(255, 0, 51, 102);
        /// <summary>
        /// 未选中字体颜色
        /// </summary>
        [Category("Customs"), Description("选项未选中时显示的字体颜色。")]
        public Color NormaledForeColor { get; set; } = Color.FromArgb(160, 255, 255, 255);
        /// <summary>
        /// 选中图片
        /// </summary>
        [Category("Customs"), Description("选项选中时显示的图片。")]
        public Image SelectedImage { get; set; }
        /// <summary>
        /// 未选中图片
        /// </summary>
        [Category("Customs"), Description("选项未选中时显示的图片。")]
        public Image NormaledImage { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomTabItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starting look is an 80 by 80 square with no border or rounding. The 30 by 30 image is
        /// offset 10 down and the text padded 40 from the top, so the image sits above the label.
        /// </summary>
        private void InitializeComponent()
        {
            this.BackColor = Color.FromArgb(180, 0, 0, 0);
            this.BackgroundImageLayout = ImageLayout.None;
            this.BackgroundRender.BorderColor = Color.Transparent;
            this.BackgroundRender.BorderWidth = 0;
            this.BaseColor = Color.Empty;
            this.Borders.AllWidth = 0;
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.ButtonBorderColor = Color.Empty;
            this.ButtonBorderWidth = 0;
            this.EffectColor = Color.Transparent;
            this.Font = new Font("宋体", 9F,FontStyle.Regular,GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = Color.White;
            this.HoverColor = Color.Empty;
            this.ImageOffset = new Point(0, 10);
            this.ImageSize = new Size(30, 30);
            this.Location = new Point(0, 0);
            this.Name = "CustomTabItem";
            this.PressColor = Color.Empty;
            this.Radius = 0;
            this.RoundStyle = RoundStyle.None;
            this.ShowBorder = false;
            this.ShowButtonBorder = true;
            this.Size = new Size(80, 80);
            this.Tag = "display";
            this.Text = "显示";
            this.TextAlign = ContentAlignment.MiddleCenter;
            this.TextInnerPadding = new Padding(0, 40, 0, 0);
        }


        /// <summary>
        /// The values are set before calling the base method so that it draws with the
        /// state-matched colors and image; a BackColor, ForeColor or Image set directly is replaced
        /// whenever this runs.
        /// </summary>
        protected override void OnStartPaint(System.EventArgs e)
        {
            if (Selected)
            {
                // A null SelectedImage leaves the item showing no image while selected.
                Image = SelectedImage;
                BackColor = SelectedBackColor;
                ForeColor = SelectedForeColor;
            }
            else
            {
                BackColor = NormaledBackColor;
                ForeColor = NormaledForeColor;
                Image = NormaledImage;
            }
            base.OnStartPaint(e);
        }
    }
}
