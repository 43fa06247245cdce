/*
 * Shows a short, topmost, borderless text tip that closes itself. DisplayTips measures the text
 * and sizes the form to fit it. It then places the form in a target rectangle, which defaults to
 * the primary screen's working area. It draws an optional frame and the text into a bitmap and
 * shows a copy of that bitmap as the background. Once the form is loaded, the timer counts ticks
 * and closes the form when the count reaches stayTicks.
 */
using DSkin.Forms;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;

namespace ICRHandle
{
    public class DisplayTipsForm : BaseForm
    {
        private readonly int stayTicks = 10;    //Tip停留时间

        /// <summary>
        /// Counts the ticks since the tip was drawn; DisplayTips and the closing tick both reset it
        /// to 0, so a redrawn tip stays its full time.
        /// </summary>
        private int index;
        private Bitmap bmp;
        private Graphics g;
        private IContainer components;
        private Timer timerShow;

        public DisplayTipsForm()
        {
            InitializeComponent();

            TopMost = true;
            ShowInTaskbar = false;
            BorderColor = Color.Transparent;
            InnerBorderColor = Color.Transparent;
            StartPosition = FormStartPosition.Manual;
            this.DuiBackgroundRender.RenderBorders = false;
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="content">内容</param>
        /// <param name="rect">位置</param>
        /// <param name="font">字体</param>
        /// <param name="foreColor">前景色</param>
        /// <param name="alpha">不透明度</param>
        /// <param name="middle">放于中间位置</param>
        /// <param name="frame">边框</param>
        public void DisplayTips(string content, Rectangle rect = new Rectangle(), Font font = null, Color foreColor = new Color(), int alpha = 255, bool middle = false, bool frame = true)
        {
            // Empty content returns before anything is sized or drawn, so the form keeps its
            // previous tip.
            if (content.Length <= 0)
                return;

            // A font made here is disposed once the text is drawn.
            bool ownFont = font == null;
            if (font == null)
                font = new Font("微软雅黑", 24);

            // Only default(Color) marks an omitted colour and switches to white; an explicit
            // Transparent or Black is kept, because named colours do not equal the default value.
            if (foreColor == new Color())
                foreColor = Color.White;

            int x = 50;
            int y = 50;

            // This 50x50 bitmap exists only to get a Graphics object for measuring the text. It is
            // disposed and replaced once the size is known.
            bmp = new Bitmap(x, y);
            using (g = Graphics.FromImage(bmp))
            {
                SizeF Sizef = g.MeasureString(content, font);

                // Adds 10 px of width and 5 px of height around the measured text. A measurement
                // of 120.4 x 31.6 rounds to 120 x 32, giving a 130 x 37 bitmap and client area.
                x = Convert.ToInt32(Sizef.Width) + 10;
                y = Convert.ToInt32(Sizef.Height) + 5;

                g.Dispose();
            }

            bmp.Dispose();
            bmp = new Bitmap(x, y);

            ClientSize = new Size(x, y);

            // An empty rectangle means the caller gave no target area.
            if (rect == new Rectangle())
                rect = Screen.PrimaryScreen.WorkingArea;

            // With middle set, the tip is centred both ways. Otherwise the vertical centring gap
            // is divided by 3 and then multiplied by 5 in integer steps, which places the tip
            // lower. For a 1040-high area and a 37-high tip, the gap is 501, 501 / 3 is 167, and
            // 167 * 5 is 835.
            if (middle)
                Location = new Point(rect.Location.X + (rect.Width - x) / 2, rect.Location.Y + (rect.Height - y) / 2);
            else
                Location = new Point(rect.Location.X + (rect.Width - x) / 2, rect.Location.Y + (((rect.Height - y) / 2) / 3) * 5);

            using (g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.Bilinear;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                g.Clear(Color.Transparent);

                if (frame)
                {
                    // The whole client area first gets a white fill with alpha 1. A black panel
                    // with alpha 120 is inset by 1 px over it, and a light grey outline is inset
                    // by 2 px.
                    using (var brush = new SolidBrush(Color.FromArgb(alpha: 1, Color.White)))
                        g.FillRectangle(brush, ClientRectangle);
                    using (var brush = new SolidBrush(Color.FromArgb(120, Color.Black)))
                        g.FillRectangle(brush, 1, 1, x - 2, y - 2);
                    using (var pen = new Pen(Color.FromArgb(0xE0, 0xE0, 0xE0)))
                        g.DrawRectangle(pen, 2, 2, x - 4, y - 4);
                }

                StringFormat Align = new StringFormat
                {
                    Alignment = StringAlignment.Center
                };

                rect = new Rectangle(0, 3, x, y);

                // The alpha parameter applies only to the text colour, not to the frame.
                using (var brush = new SolidBrush(Color.FromArgb(alpha, foreColor)))
                    g.DrawString(content, font, brush, rect, Align);
                if (ownFont)
                    font.Dispose();

                g.Dispose();
            }

            // A clone becomes the background so that the working bitmap can be disposed straight
            // away; the background it replaces is disposed too.
            Image shown = BackgroundImage;
            BackgroundImage = (Bitmap)bmp.Clone();
            shown?.Dispose();
            bmp.Dispose();

            // Repaints at once, so the new image shows even when the form is already visible.
            Refresh();

            index = 0;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisplayTipsForm_Load(object sender, EventArgs e)
        {
            // This replaces the designer's 1000 ms interval. With stayTicks at 10, the tip closes
            // after about one second.
            timerShow.Interval = 100;
            timerShow.Enabled = true;
        }

        /// <summary>
        /// Timer轮询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimerShow_Tick(object sender, EventArgs e)
        {
            Application.DoEvents();

            index++;
            if (index >= stayTicks)
            {
                // The timer is stopped before Close, so no further tick runs while the form
                // closes.
                timerShow.Enabled = false;
                this.index = 0;
                this.Close();
            }
        }

        #region 代码由生成器生成

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器生成的代码，初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            timerShow = new Timer(components);
            SuspendLayout();

            timerShow.Interval = 1000;
            timerShow.Tick += new EventHandler(TimerShow_Tick);

            ActiveFocus = false;
            BackColor = Color.Transparent;
            BackgroundImageLayout = ImageLayout.Center;
            CaptionBackColors = new Color[0];
            CaptionHeight = 4;
            CaptionShowMode = DSkin.TextShowModes.Default;
            ClientSize = new Size(300, 100);
            CloseBox.HoverBackColor = Color.FromArgb(0x14, 5, 0, 0);
            CloseBox.NormalColor = Color.White;
            ControlBox = false;
            DrawIcon = false;
            MaxBox.HoverBackColor = Color.FromArgb(0x14, 5, 0, 0);
            MaxBox.NormalColor = Color.White;
            MaxBox.PressBackColor = Color.FromArgb(0x50, 10, 0, 0);
            MinBox.HoverBackColor = Color.FromArgb(0x14, 5, 0, 0);
            MinBox.NormalColor = Color.White;
            MinBox.PressBackColor = Color.FromArgb(0x50, 10, 0, 0);
            Name = "DisplayTipsForm";
            NormalBox.HoverBackColor = Color.FromArgb(0x14, 5, 0, 0);
            NormalBox.NormalColor = Color.White;
            NormalBox.PressBackColor = Color.FromArgb(0x50, 10, 0, 0);
            ShowIcon = false;
            ShowInTaskbar = false;
            ShowSystemButtons = false;
            StartPosition = FormStartPosition.Manual;
            Text = "";
            Load += new EventHandler(DisplayTipsForm_Load);
            ResumeLayout(false);
        }

        #endregion
    }
}
