// Stand-in for DSkin (WinForms skin library, not available here): the skinned form.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.Forms
{
    public partial class DSkinForm : Form
    {
        private Point moveStart;
        private bool moving;

        public DSkinForm()
        {
            // Skin forms take translucent colours (the loading overlay does).
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public CaptionBoxButton CloseBox { get; } = new CaptionBoxButton();
        public CaptionBoxButton MaxBox { get; } = new CaptionBoxButton();
        public CaptionBoxButton MinBox { get; } = new CaptionBoxButton();
        public CaptionBoxButton NormalBox { get; } = new CaptionBoxButton();
        public MoveModes MoveMode { get; set; } = MoveModes.Title;

        /// <summary>Runs step every 20 ms on the UI thread until it returns false.</summary>
        public void DoEffect(Func<bool> step)
        {
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                if (IsDisposed || !step())
                {
                    timer.Stop();
                    timer.Dispose();
                }
            };
            timer.Start();
        }

        /// <summary>Drags the form with the mouse until the button is released.</summary>
        public void MoveForm()
        {
            if (MoveMode == MoveModes.No || MoveMode == MoveModes.None)
                return;
            moveStart = Cursor.Position;
            moving = true;
            Capture = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (moving && (MouseButtons & MouseButtons.Left) != 0)
            {
                var now = Cursor.Position;
                Location = new Point(Location.X + now.X - moveStart.X, Location.Y + now.Y - moveStart.Y);
                moveStart = now;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            moving = false;
            Capture = false;
            base.OnMouseUp(e);
        }
    }

    /// <summary>The look of one caption button (close, maximise, minimise, restore).</summary>
    public class CaptionBoxButton
    {
        public Color HoverBackColor { get; set; }
        public Color NormalColor { get; set; }
        public Color PressBackColor { get; set; }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public int Radius { get; set; }
        public string ToolTip { get; set; }
        public Image HoverImage { get; set; }
        public Image NormalImage { get; set; }
        public Image PressImage { get; set; }
        public Size Size { get; set; }
    }
}
