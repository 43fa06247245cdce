/*
 * Shows a notification window that slides up into the bottom-right corner of the primary screen's
 * working area while fading in, then slides down, fades out and closes when its button is clicked.
 * The Load handler and the button handler each pass a step function to DoEffect. Each step
 * function moves the form a fifth of the remaining distance, sets Opacity from that distance, and
 * returns true to continue or false once it has reached its target.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Text;

namespace ICRHandle
{
    public class NotificationForm : BaseForm
    {
        private IContainer components;

        private DSkinLabel dSkLabel_Content;

        private DSkinButton dskButtonClose;

        public NotificationForm(string content)
        {
            InitializeComponent();
            // Only an empty string keeps the designer text; null is assigned as is.
            if (content != "")
            {
                dSkLabel_Content.Text = content;
            }
        }

        private void NotificationForm_Load(object sender, EventArgs e)
        {
            Opacity = 0.0;
            System.Drawing.Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            int screenSizeWidth = Screen.PrimaryScreen.WorkingArea.Width - Width;
            int screenSizeHeight = Screen.PrimaryScreen.WorkingArea.Height;
            // Starts transparent and right-aligned, with its top on the working area's bottom
            // edge.
            Location = new System.Drawing.Point(screenSizeWidth, screenSizeHeight);
            int formEndTop = Screen.PrimaryScreen.WorkingArea.Height - Height;
            DoEffect(() =>
            {
                if (Top > formEndTop)
                {
                    // Opacity is the share of the climb already done, read before this step's
                    // move: with a 200 px climb and 50 px still to go, it is 1 - 50/200 = 0.75.
                    Opacity = 1.0 - (double)(Top - formEndTop) / (workingArea.Height - formEndTop);
                    // Below 5 px, a fifth rounds down to 0 under integer division, so the rest of
                    // the gap is closed in one step to land exactly on formEndTop.
                    if (Top - formEndTop < 5)
                    {
                        Top -= Top - formEndTop;
                    }
                    else
                    {
                        // Each step moves a fifth of the remaining gap, easing in; 40 px left
                        // moves 8.
                        Top -= (Top - formEndTop) / 5;
                    }
                    return true;
                }
                else
                {
                    // The form has reached its end position, so it becomes fully opaque, the
                    // shadow is turned on only now, and returning false ends the effect.
                    Opacity = 1.0;
                    ShowShadow = true;
                }
                return false;
            });
        }

        private void DskButtonClose_Click(object sender, EventArgs e)
        {
            // The target is the full screen bottom, past the working area.
            int formEndTop = Screen.PrimaryScreen.Bounds.Height;
            DoEffect(() =>
            {
                // Stopping 4 px short keeps each fifth at least 1 px; a 5 px gap moves exactly 1.
                if (Top < formEndTop - 4)
                {
                    // Opacity is the remaining distance over the form height: 100 px left on a 200
                    // px form gives 0.5.
                    Opacity = (double)(formEndTop - Top) / Height;
                    Top += (formEndTop - Top) / 5;
                    return true;
                }
                else
                {
                    // Within 4 px of the target, the form is hidden and then closed.
                    Opacity = 0.0;
                    ShowShadow = false;
                    Close();
                }
                return false;
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The constructor calls this before it applies the content, so the label's designer text
        /// stays when the content is an empty string.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationForm));
            this.dSkLabel_Content = new DSkin.Controls.DSkinLabel();
            this.dskButtonClose = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // dSkLabel_Content
            // 
            this.dSkLabel_Content.BackColor = System.Drawing.Color.White;
            this.dSkLabel_Content.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dSkLabel_Content.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkLabel_Content.Location = new System.Drawing.Point(3, 33);
            this.dSkLabel_Content.Name = "dSkLabel_Content";
            this.dSkLabel_Content.Size = new System.Drawing.Size(207, 21);
            this.dSkLabel_Content.TabIndex = 5;
            this.dSkLabel_Content.Text = "你好，我是右下角弹出的消息框";
            this.dSkLabel_Content.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkLabel_Content.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // 
            // dskButtonClose
            // 
            this.dskButtonClose.AdaptImage = true;
            this.dskButtonClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dskButtonClose.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(140)))), ((int)(((byte)(222)))));
            this.dskButtonClose.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(140)))), ((int)(((byte)(222)))));
            this.dskButtonClose.ButtonBorderWidth = 1;
            this.dskButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dskButtonClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dskButtonClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dskButtonClose.ForeColor = System.Drawing.Color.White;
            this.dskButtonClose.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(140)))), ((int)(((byte)(222)))));
            this.dskButtonClose.HoverImage = null;
            this.dskButtonClose.Location = new System.Drawing.Point(190, 161);
            this.dskButtonClose.Name = "dskButtonClose";
            this.dskButtonClose.NormalImage = null;
            this.dskButtonClose.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(140)))), ((int)(((byte)(222)))));
            this.dskButtonClose.PressedImage = null;
            this.dskButtonClose.Radius = 4;
            this.dskButtonClose.ShowButtonBorder = true;
            this.dskButtonClose.Size = new System.Drawing.Size(76, 34);
            this.dskButtonClose.TabIndex = 18;
            this.dskButtonClose.Text = "我知道了";
            this.dskButtonClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dskButtonClose.TextPadding = 0;
            this.dskButtonClose.Click += new System.EventHandler(this.DskButtonClose_Click);
            // 
            // NotificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(273, 200);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("frmNotification.CloseBox.HoverImage")));
            this.CloseBox.NormalColor = System.Drawing.Color.Gray;
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("frmNotification.CloseBox.NormalImage")));
            this.CloseBox.PressImage = ((System.Drawing.Image)(resources.GetObject("frmNotification.CloseBox.PressImage")));
            this.CloseBox.Size = new System.Drawing.Size(16, 16);
            this.Controls.Add(this.dskButtonClose);
            this.Controls.Add(this.dSkLabel_Content);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("frmNotification.MaxBox.HoverImage")));
            this.MaxBox.NormalColor = System.Drawing.Color.Gray;
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("frmNotification.MaxBox.NormalImage")));
            this.MaxBox.PressImage = ((System.Drawing.Image)(resources.GetObject("frmNotification.MaxBox.PressImage")));
            this.MaxBox.Size = new System.Drawing.Size(16, 16);
            this.MinBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("frmNotification.MinBox.HoverImage")));
            this.MinBox.NormalColor = System.Drawing.Color.Gray;
            this.MinBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("frmNotification.MinBox.NormalImage")));
            this.MinBox.PressImage = ((System.Drawing.Image)(resources.GetObject("frmNotification.MinBox.PressImage")));
            this.MinBox.Size = new System.Drawing.Size(16, 16);
            this.MoveMode = DSkin.Forms.MoveModes.None;
            this.Name = "frmNotification";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("frmNotification.NormalBox.HoverImage")));
            this.NormalBox.NormalColor = System.Drawing.Color.Gray;
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("frmNotification.NormalBox.NormalImage")));
            this.NormalBox.PressImage = ((System.Drawing.Image)(resources.GetObject("frmNotification.NormalBox.PressImage")));
            this.NormalBox.Size = new System.Drawing.Size(16, 16);
            this.ShowIcon = false;
            this.ShowSystemButtons = false;
            this.Text = "收到一条新消息";
            this.Load += new System.EventHandler(this.NotificationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
