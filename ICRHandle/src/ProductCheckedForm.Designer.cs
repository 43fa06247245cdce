using System.Windows.Forms;
using System.Drawing;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;

namespace ICRHandle
{
    partial class ProductCheckedForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductCheckedForm));
            dPanelOperation = new DSkinPanel();
            dButtonOK = new DSkinButton();
            dButtonCancel = new DSkinButton();
            dButtonSelect = new DSkinButton();
            dLabelQueryData = new DSkinLabel();
            dTextBoxQueryData = new DSkinTextBox();
            dButtonQuery = new DuiButton();
            dGridListData = new DSkinGridList();
            dPanelMain = new DSkinPanel();
            dPanelData = new DSkinPanel();
            dPanelOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dGridListData).BeginInit();
            dPanelMain.SuspendLayout();
            dPanelData.SuspendLayout();
            SuspendLayout();

            // 
            // dPanelOperation
            // 
            dPanelOperation.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            dPanelOperation.BackColor = Color.Transparent;
            dPanelOperation.Borders.BottomColor = Color.DarkGray;
            dPanelOperation.Borders.LeftColor = Color.DarkGray;
            dPanelOperation.Borders.RightColor = Color.DarkGray;
            dPanelOperation.Borders.TopColor = Color.DarkGray;
            dPanelOperation.Borders.AllColor = Color.DarkGray;
            dPanelOperation.Controls.Add(dButtonOK);
            dPanelOperation.Controls.Add(dButtonCancel);
            dPanelOperation.Controls.Add(dButtonSelect);
            dPanelOperation.Controls.Add(dLabelQueryData);
            dPanelOperation.Controls.Add(dTextBoxQueryData);
            dPanelOperation.Location = new Point(3,3);
            dPanelOperation.Name = "dPanelOperation";
            dPanelOperation.RightBottom = null;
            dPanelOperation.Size = new Size(292 + 552,60);
            dPanelOperation.TabIndex = 11;
            dPanelOperation.Text = "dSkinPanel1";
            // 
            // dButtonOK
            // 
            dButtonOK.AdaptImage = true;
            dButtonOK.BaseColor = Color.FromArgb(0,149,135);
            dButtonOK.ButtonBorderColor = Color.FromArgb(0,149,135);
            dButtonOK.ButtonBorderWidth = 1;
            dButtonOK.DialogResult = DialogResult.None;
            dButtonOK.Font = new Font("微软雅黑",12F);
            dButtonOK.ForeColor = Color.White;
            dButtonOK.HoverColor = Color.Empty;
            dButtonOK.HoverImage = null;
            dButtonOK.Location = new Point(575,10);
            dButtonOK.Name = "dButtonOK";
            dButtonOK.NormalImage = null;
            dButtonOK.PressColor = Color.Empty;
            dButtonOK.PressedImage = null;
            dButtonOK.Radius = 5;
            dButtonOK.ShowButtonBorder = true;
            dButtonOK.Size = new Size(108,40);
            dButtonOK.TabIndex = 29;
            dButtonOK.Text = "确认";
            dButtonOK.TextAlign = ContentAlignment.MiddleCenter;
            dButtonOK.TextPadding = 0;
            dButtonOK.Click += new System.EventHandler(DButtonOK_Click);
            // 
            // dButtonCancel
            // 
            dButtonCancel.AdaptImage = true;
            dButtonCancel.BaseColor = Color.FromArgb(254,86,35);
            dButtonCancel.ButtonBorderColor = Color.FromArgb(254,86,35);
            dButtonCancel.ButtonBorderWidth = 1;
            dButtonCancel.DialogResult = DialogResult.None;
            dButtonCancel.Font = new Font("微软雅黑",12F);
            dButtonCancel.ForeColor = Color.White;
            dButtonCancel.HoverColor = Color.Empty;
            dButtonCancel.HoverImage = null;
            dButtonCancel.Location = new Point(700,10);
            dButtonCancel.Name = "dButtonCancel";
            dButtonCancel.NormalImage = null;
            dButtonCancel.PressColor = Color.Empty;
            dButtonCancel.PressedImage = null;
            dButtonCancel.Radius = 5;
            dButtonCancel.ShowButtonBorder = true;
            dButtonCancel.Size = new Size(100,40);
            dButtonCancel.TabIndex = 27;
            dButtonCancel.Text = "取消";
            dButtonCancel.TextAlign = ContentAlignment.MiddleCenter;
            dButtonCancel.TextPadding = 0;
            dButtonCancel.Click += new System.EventHandler(DButtonCancel_Click);
            // 
            // dButtonSelect
            // 
            dButtonSelect.AdaptImage = true;
            dButtonSelect.BaseColor = Color.FromArgb(35,159,253);
            dButtonSelect.ButtonBorderColor = Color.FromArgb(35,159,253);
            dButtonSelect.ButtonBorderWidth = 1;
            dButtonSelect.DialogResult = DialogResult.None;
            dButtonSelect.Font = new Font("微软雅黑",12F,FontStyle.Regular,GraphicsUnit.Point,((byte)(134)));
            dButtonSelect.ForeColor = Color.White;
            dButtonSelect.HoverColor = Color.Empty;
            dButtonSelect.HoverImage = null;
            dButtonSelect.Location = new Point(450,10);
            dButtonSelect.Name = "dButtonSelect";
            dButtonSelect.NormalImage = null;
            dButtonSelect.PressColor = Color.Empty;
            dButtonSelect.PressedImage = null;
            dButtonSelect.Radius = 5;
            dButtonSelect.ShowButtonBorder = true;
            dButtonSelect.Size = new Size(100,40);
            dButtonSelect.TabIndex = 28;
            dButtonSelect.Text = "查询";
            dButtonSelect.TextAlign = ContentAlignment.MiddleCenter;
            dButtonSelect.TextPadding = 0;
            dButtonSelect.Click += new System.EventHandler(DButtonSelect_Click);
            // 
            // dLabelQueryData
            // 
            dLabelQueryData.Font = new Font("微软雅黑",12F);
            dLabelQueryData.Location = new Point(19,20);
            dLabelQueryData.Name = "dLabelQueryData";
            dLabelQueryData.Size = new Size(72,24);
            dLabelQueryData.TabIndex = 17;
            dLabelQueryData.Text = "查询内容";
            // 
            // dTextBoxQueryData
            // 
            this.dTextBoxQueryData.BitmapCache = false;
            this.dTextBoxQueryData.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxQueryData.Location = new Point(94, 15);
            this.dTextBoxQueryData.Name = "dTextBoxQueryData";
            this.dTextBoxQueryData.Size = new Size(337, 33);
            this.dTextBoxQueryData.TabIndex = 0;
            this.dTextBoxQueryData.TransparencyKey = Color.Empty;
            this.dTextBoxQueryData.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxQueryData.WaterText = "";
            this.dTextBoxQueryData.WaterTextOffset = new Point(0, 0);
            // 
            // dButtonQuery
            // 
            this.dButtonQuery.BaseColor = Color.FromArgb(192, 255, 160);
            this.dButtonQuery.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dButtonQuery.HoverColor = Color.FromArgb(100, 192, 255, 160);
            this.dButtonQuery.Location = new Point(25, 17);
            this.dButtonQuery.Name = "dButtonQuery";
            this.dButtonQuery.PressColor = Color.FromArgb(50, 192, 255, 160);
            this.dButtonQuery.Size = new Size(101, 38);
            this.dButtonQuery.Text = "查询";
            this.dButtonQuery.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dGridListData
            // 
            this.dGridListData.BackPageButton.AdaptImage = true;
            this.dGridListData.BackPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.dGridListData.BackPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.dGridListData.BackPageButton.Cursor = Cursors.Hand;
            this.dGridListData.BackPageButton.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.BackPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.dGridListData.BackPageButton.Location = new Point(688, 4);
            this.dGridListData.BackPageButton.Name = "BtnBackPage";
            this.dGridListData.BackPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.dGridListData.BackPageButton.Radius = 0;
            this.dGridListData.BackPageButton.Size = new Size(50, 24);
            this.dGridListData.BackPageButton.Text = "上一页";
            this.dGridListData.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.dGridListData.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.Borders.AllColor = Color.Silver;
            this.dGridListData.Borders.BottomColor = Color.Silver;
            this.dGridListData.Borders.LeftColor = Color.Silver;
            this.dGridListData.Borders.RightColor = Color.Silver;
            this.dGridListData.Borders.TopColor = Color.Silver;
            this.dGridListData.ColumnHeight = 40;
            this.dGridListData.Dock = DockStyle.Fill;
            this.dGridListData.DoubleItemsBackColor = Color.FromArgb(245, 245, 245);
            this.dGridListData.EnabledOrder = false;
            this.dGridListData.FirstPageButton.AdaptImage = true;
            this.dGridListData.FirstPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.dGridListData.FirstPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.dGridListData.FirstPageButton.Cursor = Cursors.Hand;
            this.dGridListData.FirstPageButton.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.FirstPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.dGridListData.FirstPageButton.Location = new Point(640, 4);
            this.dGridListData.FirstPageButton.Name = "BtnFistPage";
            this.dGridListData.FirstPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.dGridListData.FirstPageButton.Radius = 0;
            this.dGridListData.FirstPageButton.Size = new Size(44, 24);
            this.dGridListData.FirstPageButton.Text = "首页";
            this.dGridListData.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.dGridListData.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.ForeColor = Color.Gray;
            this.dGridListData.GoPageButton.AdaptImage = true;
            this.dGridListData.GoPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.dGridListData.GoPageButton.ButtonBorderColor = Color.FromArgb(30, 0, 0, 0);
            this.dGridListData.GoPageButton.Cursor = Cursors.Hand;
            this.dGridListData.GoPageButton.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.GoPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.dGridListData.GoPageButton.Location = new Point(290, 4);
            this.dGridListData.GoPageButton.Name = "BtnGoPage";
            this.dGridListData.GoPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.dGridListData.GoPageButton.Radius = 0;
            this.dGridListData.GoPageButton.Size = new Size(44, 24);
            this.dGridListData.GoPageButton.Text = "跳转";
            this.dGridListData.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.dGridListData.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.GridLineColor = Color.Silver;
            this.dGridListData.GridLineShowMode = GridLineShowModes.ShowAll;
            this.dGridListData.HeaderFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.HeaderForeColor = Color.FromArgb(64, 64, 64);
            this.dGridListData.HScrollBar.AutoSize = false;
            this.dGridListData.HScrollBar.Fillet = true;
            this.dGridListData.HScrollBar.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.HScrollBar.Location = new Point(0, 56);
            this.dGridListData.HScrollBar.Name = "";
            this.dGridListData.HScrollBar.Orientation = Orientation.Horizontal;
            this.dGridListData.HScrollBar.ScrollBarPartitionWidth = new Padding(5, 5, 5, 5);
            this.dGridListData.HScrollBar.Size = new Size(844, 12);
            this.dGridListData.HScrollBar.Visible = false;
            this.dGridListData.LastPageButton.AdaptImage = true;
            this.dGridListData.LastPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.dGridListData.LastPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.dGridListData.LastPageButton.Cursor = Cursors.Hand;
            this.dGridListData.LastPageButton.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.LastPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.dGridListData.LastPageButton.Location = new Point(796, 4);
            this.dGridListData.LastPageButton.Name = "BtnLastPage";
            this.dGridListData.LastPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.dGridListData.LastPageButton.Radius = 0;
            this.dGridListData.LastPageButton.Size = new Size(44, 24);
            this.dGridListData.LastPageButton.Text = "末页";
            this.dGridListData.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.dGridListData.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.Location = new Point(0, 0);
            this.dGridListData.Name = "dGridListData";
            this.dGridListData.NextPageButton.AdaptImage = true;
            this.dGridListData.NextPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.dGridListData.NextPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.dGridListData.NextPageButton.Cursor = Cursors.Hand;
            this.dGridListData.NextPageButton.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.NextPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.dGridListData.NextPageButton.Location = new Point(742, 4);
            this.dGridListData.NextPageButton.Name = "BtnNextPage";
            this.dGridListData.NextPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.dGridListData.NextPageButton.Radius = 0;
            this.dGridListData.NextPageButton.Size = new Size(50, 24);
            this.dGridListData.NextPageButton.Text = "下一页";
            this.dGridListData.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.dGridListData.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.RowHeight = 40;
            this.dGridListData.SelectedItem = null;
            this.dGridListData.Size = new Size(844, 327);
            this.dGridListData.TabIndex = 12;
            this.dGridListData.Text = "dGridListData";
            this.dGridListData.VScrollBar.AutoSize = false;
            this.dGridListData.VScrollBar.BitmapCache = true;
            this.dGridListData.VScrollBar.Fillet = true;
            this.dGridListData.VScrollBar.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.VScrollBar.LargeChange = 1000;
            this.dGridListData.VScrollBar.Location = new Point(831, 1);
            this.dGridListData.VScrollBar.Margin = new Padding(1, 1, 1, 1);
            this.dGridListData.VScrollBar.Maximum = 10000;
            this.dGridListData.VScrollBar.Name = "";
            this.dGridListData.VScrollBar.ScrollBarPartitionWidth = new Padding(5, 5, 5, 5);
            this.dGridListData.VScrollBar.Size = new Size(12, 252);
            this.dGridListData.VScrollBar.SmallChange = 500;
            this.dGridListData.VScrollBar.Visible = false;
            this.dGridListData.AcceptTask += new System.EventHandler<AcceptTaskEventArgs>(this.DSkGridListData_AcceptTask);
            // 
            // dPanelMain
            // 
            dPanelMain.BackColor = Color.FromArgb(180,255,255,255);
            dPanelMain.Controls.Add(dPanelData);
            dPanelMain.Controls.Add(dPanelOperation);
            dPanelMain.Dock = DockStyle.Fill;
            dPanelMain.Location = new Point(0,29);
            dPanelMain.Name = "dPanelMain";
            dPanelMain.RightBottom = null;
            dPanelMain.Size = new Size(850,396);
            dPanelMain.TabIndex = 13;
            dPanelMain.Text = "dSkinPanel1";
            // 
            // dPanelData
            // 
            dPanelData.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            dPanelData.BackColor = Color.Transparent;
            dPanelData.Controls.Add(dGridListData);
            dPanelData.Location = new Point(3,66);
            dPanelData.Name = "dPanelData";
            dPanelData.RightBottom = null;
            dPanelData.Size = new Size(844,327);
            dPanelData.TabIndex = 13;
            dPanelData.Text = "dSkinPanel1";
            // 
            // ProductCheckedForm
            // 
            AutoScaleDimensions = new SizeF(8F,20F);
            AutoScaleMode = AutoScaleMode.Font;
            this.CaptionBackColors = new Color[0];
            ClientSize = new Size(850,425);
            this.CloseBox.HoverBackColor = Color.FromArgb(20, 5, 0, 0);
            this.CloseBox.NormalColor = Color.White;
            this.CloseBox.Radius = 3;
            this.CloseBox.ToolTip = "关闭";
            Controls.Add(dPanelMain);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            this.IsLayeredWindowForm = false;
            this.MaxBox.HoverBackColor = Color.FromArgb(20, 5, 0, 0);
            this.MaxBox.NormalColor = Color.White;
            this.MaxBox.PressBackColor = Color.FromArgb(80, 10, 0, 0);
            this.MaxBox.Radius = 3;
            this.MaxBox.ToolTip = "最大化";
            this.MinBox.HoverBackColor = Color.FromArgb(20, 5, 0, 0);
            this.MinBox.NormalColor = Color.White;
            this.MinBox.PressBackColor = Color.FromArgb(80, 10, 0, 0);
            this.MinBox.Radius = 3;
            this.MinBox.ToolTip = "最小化";
            MinimizeBox = false;
            Name = "ProductCheckedForm";
            this.NormalBox.HoverBackColor = Color.FromArgb(20, 5, 0, 0);
            this.NormalBox.NormalColor = Color.White;
            this.NormalBox.PressBackColor = Color.FromArgb(80, 10, 0, 0);
            this.NormalBox.Radius = 3;
            this.NormalBox.ToolTip = "还原";
            ShowInTaskbar = false;
            Text = "产品选择";
            Load += new System.EventHandler(ProductCheckedForm_Load);
            dPanelOperation.ResumeLayout(false);
            dPanelOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dGridListData).EndInit();
            dPanelMain.ResumeLayout(false);
            dPanelData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DSkinPanel dPanelOperation;
        private DSkinTextBox dTextBoxQueryData;
        private DSkinLabel dLabelQueryData;
        private DuiButton dButtonQuery;

        private DSkinGridList dGridListData;
        private DSkinPanel dPanelMain;
        private DSkinButton dButtonOK;
        private DSkinButton dButtonCancel;
        private DSkinButton dButtonSelect;
        private DSkinPanel dPanelData;
    }
}
