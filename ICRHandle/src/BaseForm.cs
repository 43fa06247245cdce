/*
 * Provides the common base for the program's borderless, fixed-size windows. The constructor
 * applies the designer settings and the shared program icon, and turns the shadow off. On load,
 * the window is centred over its owner when one is set, and on the screen otherwise.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ICRHandle
{
    /// <summary>
    /// 基本窗体
    /// </summary>
    public class BaseForm : DSkin.Forms.DSkinForm
    {
        private IContainer components;

        public BaseForm()
        {
            InitializeComponent();

            this.Icon = Program.Icon ;
            this.ShowShadow = false;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (this.Owner != null)
            {
                this.StartPosition = FormStartPosition.Manual;
                // Centring uses integer halves. For example, an owner at (100, 100) sized 800 x
                // 600 and this 284 x 262 form give (100 + 400 - 142, 100 + 300 - 131) = (358,
                // 269).
                this.Location = new Point(Owner.Location.X + (Owner.Width / 2) - (this.Width / 2),
                                          Owner.Location.Y + (Owner.Height / 2) - (this.Height / 2));
            }
            else
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
        }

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

        #region 代码由设计器生成

        /// <summary>
        /// 设计器生成的代码，初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            CanResize = false;
            CaptionBackColors = new Color[0];
            CaptionColor = Color.White;
            ClientSize = new Size(284, 262);
            CloseBox.HoverBackColor = Color.FromArgb(0x14, 5, 0, 0);
            CloseBox.NormalColor = Color.Gray;
            DoubleClickMaximized = false;
            DragChangeBackImage = false;
            DrawIcon = false;
            EnableAnimation = false;
            Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.None;
            HaloSize = 0;
            MaxBox.HoverBackColor = Color.FromArgb(0x14, 5, 0, 0);
            MaxBox.NormalColor = Color.Gray;
            MaxBox.PressBackColor = Color.FromArgb(0x50, 10, 0, 0);
            MaximizeBox = false;
            MinBox.HoverBackColor = Color.FromArgb(0x14, 5, 0, 0);
            MinBox.NormalColor = Color.Gray;
            MinBox.PressBackColor = Color.FromArgb(0x50, 10, 0, 0);
            Name = "BaseForm";
            NormalBox.HoverBackColor = Color.FromArgb(0x14, 5, 0, 0);
            NormalBox.NormalColor = Color.Gray;
            NormalBox.PressBackColor = Color.FromArgb(0x50, 10, 0, 0);
            Padding = new Padding(-4, -1, -4, -4);
            Text = "";
            ResumeLayout(false);
        }

        #endregion
    }
}
