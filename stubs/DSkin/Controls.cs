// Stand-in for DSkin (WinForms skin library, not available here): the skinned controls, each on
// the WinForms control it stands for. Properties that only set a look are stored (Looks.cs).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public partial class DSkinButton : Button
    {
        public DSkinButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        public Color BaseColor { get => BackColor; set => BackColor = value; }
    }

    public partial class DSkinLabel : Label
    {
        /// <summary>Draws the text even when the font is taller than the label, as a skin label does.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.NoClipping | TextFormatFlags.WordBreak;
            string align = TextAlign.ToString();
            flags |= align.StartsWith("Top") ? TextFormatFlags.Top : align.StartsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            flags |= align.EndsWith("Center") ? TextFormatFlags.HorizontalCenter : align.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.Left;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }

    public partial class DSkinTextBox : TextBox { }

    public partial class DSkinPanel : Panel { }

    public partial class DSkinDateTimePicker : DateTimePicker { }

    public partial class DSkinNumericUpDown : NumericUpDown { }

    public partial class DCSkinComboBox : ComboBox
    {
        /// <summary>The skin combo draws its own items (its designer sets an owner-draw mode).</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        /// <summary>In a drop-down list the text chooses the item that has it.</summary>
        public override string Text
        {
            get => DropDownStyle == ComboBoxStyle.DropDownList && SelectedIndex >= 0 ? GetItemText(SelectedItem) : base.Text;
            set
            {
                if (DropDownStyle == ComboBoxStyle.DropDownList && FindStringExact(value) >= 0)
                    SelectedIndex = FindStringExact(value);
                else
                    base.Text = value;
            }
        }
    }

    public partial class DSkinComboBox : ComboBox { }

    public partial class DSkinNewDatetimePicker : DateTimePicker
    {
        public DSkinNewDatetimePicker()
        {
            base.Format = DateTimePickerFormat.Custom;
        }

        public DateTime DateTime { get => Value; set => Value = value; }

        /// <summary>The date format shown, such as "yyyy-MM-dd".</summary>
        public new string Format { get => CustomFormat; set => CustomFormat = value; }
    }

    /// <summary>A panel whose DirectUI controls are its child controls.</summary>
    public partial class DSkinBaseControl : Panel
    {
        public ControlCollection DUIControls => Controls;
    }

    /// <summary>A vertical list of DirectUI items that scrolls.</summary>
    public partial class DSkinListBox : FlowLayoutPanel
    {
        public DSkinListBox()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            Items = new ItemCollection(this);
        }

        public ItemCollection Items { get; }

        public class ItemCollection : IEnumerable
        {
            private readonly DSkinListBox owner;

            public ItemCollection(DSkinListBox owner)
            {
                this.owner = owner;
            }

            public int Count => owner.Controls.Count;
            public DuiBaseControl this[int index] => (DuiBaseControl)owner.Controls[index];
            public int IndexOf(DuiBaseControl item) => owner.Controls.IndexOf(item);

            public void Add(DuiBaseControl item)
            {
                owner.Controls.Add(item);
                owner.ScrollControlIntoView(item);
            }

            public void RemoveAt(int index)
            {
                var item = owner.Controls[index];
                owner.Controls.RemoveAt(index);
                item.Dispose();
            }

            public void Clear()
            {
                while (owner.Controls.Count > 0)
                    RemoveAt(0);
            }

            public IEnumerator GetEnumerator() => owner.Controls.GetEnumerator();
        }
    }

    /// <summary>A spinning wait indicator with its text below.</summary>
    public partial class DSkinProgressIndicator : Control
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        private int step;

        public DSkinProgressIndicator()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            ForeColor = Color.White;
            timer.Tick += (s, e) => { step = (step + 1) % 12; Invalidate(); };
        }

        public float Percentage { get; set; }

        public bool AutoStart
        {
            get => timer.Enabled;
            set => timer.Enabled = value;
        }

        public override string Text
        {
            get => base.Text;
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int size = Math.Min(Width, Height) / 2;
            var centre = new Point(Width / 2, size / 2 + 4);
            for (int i = 0; i < 12; i++)
            {
                double angle = Math.PI * 2 * i / 12;
                int alpha = 40 + 215 * ((i + 12 - step) % 12) / 12;
                using (var brush = new SolidBrush(Color.FromArgb(alpha, ForeColor)))
                    e.Graphics.FillEllipse(brush, centre.X + (int)(Math.Cos(angle) * size / 2) - 3, centre.Y + (int)(Math.Sin(angle) * size / 2) - 3, 6, 6);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, size + 8, Width, Height - size - 8), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A tab button. Only CustomTabItem, which no screen shows, derives from it: the members it compiles with.</summary>
    public partial class DSkinTabItem : Control
    {
        public bool Selected { get; set; }
        public Image Image { get; set; }
        public Point ImageOffset { get; set; }
        public Size ImageSize { get; set; }
        public Color BaseColor { get => BackColor; set => BackColor = value; }

        protected virtual void OnStartPaint(EventArgs e) { }
    }
}
