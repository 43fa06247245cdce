namespace ICRHandle
{
    partial class TaskListForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dButtonQuery = new DSkin.DirectUI.DuiButton();
            this.dPanelMain = new DSkin.Controls.DSkinPanel();
            this.dGridListData = new DSkin.Controls.DSkinGridList();
            this.dPanelOperation = new DSkin.Controls.DSkinPanel();
            this.dComboBoxHardware = new DSkin.Controls.DCSkinComboBox();
            this.dButtonOK = new DSkin.Controls.DSkinButton();
            this.dButtonCancel = new DSkin.Controls.DSkinButton();
            this.dLabelQueryData = new DSkin.Controls.DSkinLabel();
            this.dPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGridListData)).BeginInit();
            this.dPanelOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // dButtonQuery
            // 
            this.dButtonQuery.BaseColor = System.Drawing.Color.FromArgb(192, 255, 160);
            this.dButtonQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dButtonQuery.HoverColor = System.Drawing.Color.FromArgb(100, 192, 255, 160);
            this.dButtonQuery.Location = new System.Drawing.Point(25, 17);
            this.dButtonQuery.Name = "dButtonQuery";
            this.dButtonQuery.PressColor = System.Drawing.Color.FromArgb(50, 192, 255, 160);
            this.dButtonQuery.Size = new System.Drawing.Size(101, 38);
            this.dButtonQuery.Text = "查询";
            this.dButtonQuery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dPanelMain
            // 
            this.dPanelMain.BackColor = System.Drawing.Color.FromArgb(180, 255, 255, 255);
            this.dPanelMain.Controls.Add(this.dGridListData);
            this.dPanelMain.Controls.Add(this.dPanelOperation);
            this.dPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dPanelMain.Location = new System.Drawing.Point(0, 29);
            this.dPanelMain.Name = "dPanelMain";
            this.dPanelMain.RightBottom = null;
            this.dPanelMain.Size = new System.Drawing.Size(850, 396);
            this.dPanelMain.TabIndex = 13;
            this.dPanelMain.Text = "dSkinPanel1";
            // 
            // dGridListData
            // 
            this.dGridListData.BackPageButton.AdaptImage = true;
            this.dGridListData.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dGridListData.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dGridListData.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.BackPageButton.Location = new System.Drawing.Point(694, 4);
            this.dGridListData.BackPageButton.Name = "BtnBackPage";
            this.dGridListData.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dGridListData.BackPageButton.Radius = 0;
            this.dGridListData.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.dGridListData.BackPageButton.Text = "上一页";
            this.dGridListData.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dGridListData.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.Borders.AllColor = System.Drawing.Color.Silver;
            this.dGridListData.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dGridListData.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dGridListData.Borders.RightColor = System.Drawing.Color.Silver;
            this.dGridListData.Borders.TopColor = System.Drawing.Color.Silver;
            this.dGridListData.ColumnHeight = 30;
            this.dGridListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGridListData.DoubleItemsBackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dGridListData.EnabledOrder = false;
            this.dGridListData.EnablePage = false;
            this.dGridListData.FirstPageButton.AdaptImage = true;
            this.dGridListData.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dGridListData.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dGridListData.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.FirstPageButton.Location = new System.Drawing.Point(646, 4);
            this.dGridListData.FirstPageButton.Name = "BtnFistPage";
            this.dGridListData.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dGridListData.FirstPageButton.Radius = 0;
            this.dGridListData.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.dGridListData.FirstPageButton.Text = "首页";
            this.dGridListData.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dGridListData.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.GoPageButton.AdaptImage = true;
            this.dGridListData.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dGridListData.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.dGridListData.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dGridListData.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.dGridListData.GoPageButton.Name = "BtnGoPage";
            this.dGridListData.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dGridListData.GoPageButton.Radius = 0;
            this.dGridListData.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.dGridListData.GoPageButton.Text = "跳转";
            this.dGridListData.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dGridListData.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.GridLineColor = System.Drawing.Color.Silver;
            this.dGridListData.HeaderFont = new System.Drawing.Font("微软雅黑", 9F);
            this.dGridListData.HScrollBar.AutoSize = false;
            this.dGridListData.HScrollBar.Fillet = true;
            this.dGridListData.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.HScrollBar.Location = new System.Drawing.Point(0, 324);
            this.dGridListData.HScrollBar.Maximum = 151;
            this.dGridListData.HScrollBar.Name = "";
            this.dGridListData.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dGridListData.HScrollBar.ScrollBarLenght = 697;
            this.dGridListData.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.dGridListData.HScrollBar.Size = new System.Drawing.Size(850, 12);
            this.dGridListData.HScrollBar.Visible = false;
            this.dGridListData.LastPageButton.AdaptImage = true;
            this.dGridListData.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dGridListData.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dGridListData.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.LastPageButton.Location = new System.Drawing.Point(802, 4);
            this.dGridListData.LastPageButton.Name = "BtnLastPage";
            this.dGridListData.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dGridListData.LastPageButton.Radius = 0;
            this.dGridListData.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.dGridListData.LastPageButton.Text = "末页";
            this.dGridListData.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dGridListData.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.Location = new System.Drawing.Point(0, 0);
            this.dGridListData.Name = "dGridListData";
            this.dGridListData.NextPageButton.AdaptImage = true;
            this.dGridListData.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dGridListData.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dGridListData.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.NextPageButton.Location = new System.Drawing.Point(748, 4);
            this.dGridListData.NextPageButton.Name = "BtnNextPage";
            this.dGridListData.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dGridListData.NextPageButton.Radius = 0;
            this.dGridListData.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.dGridListData.NextPageButton.Text = "下一页";
            this.dGridListData.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dGridListData.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.SelectedItem = null;
            this.dGridListData.Size = new System.Drawing.Size(850, 326);
            this.dGridListData.TabIndex = 12;
            this.dGridListData.Text = "dSkinGridList1";
            this.dGridListData.VScrollBar.AutoSize = false;
            this.dGridListData.VScrollBar.BitmapCache = true;
            this.dGridListData.VScrollBar.Fillet = true;
            this.dGridListData.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.VScrollBar.LargeChange = 1000;
            this.dGridListData.VScrollBar.Location = new System.Drawing.Point(837, 1);
            this.dGridListData.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.dGridListData.VScrollBar.Maximum = 10000;
            this.dGridListData.VScrollBar.Name = "";
            this.dGridListData.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.dGridListData.VScrollBar.Size = new System.Drawing.Size(12, 293);
            this.dGridListData.VScrollBar.SmallChange = 500;
            this.dGridListData.VScrollBar.Visible = false;
            // 
            // dPanelOperation
            // 
            this.dPanelOperation.BackColor = System.Drawing.Color.Transparent;
            this.dPanelOperation.Borders.AllColor = System.Drawing.Color.DarkGray;
            this.dPanelOperation.Borders.BottomColor = System.Drawing.Color.DarkGray;
            this.dPanelOperation.Borders.LeftColor = System.Drawing.Color.DarkGray;
            this.dPanelOperation.Borders.RightColor = System.Drawing.Color.DarkGray;
            this.dPanelOperation.Borders.TopColor = System.Drawing.Color.DarkGray;
            this.dPanelOperation.Controls.Add(this.dComboBoxHardware);
            this.dPanelOperation.Controls.Add(this.dButtonOK);
            this.dPanelOperation.Controls.Add(this.dButtonCancel);
            this.dPanelOperation.Controls.Add(this.dLabelQueryData);
            this.dPanelOperation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dPanelOperation.Location = new System.Drawing.Point(0, 326);
            this.dPanelOperation.Name = "dPanelOperation";
            this.dPanelOperation.RightBottom = null;
            this.dPanelOperation.Size = new System.Drawing.Size(850, 70);
            this.dPanelOperation.TabIndex = 11;
            this.dPanelOperation.Text = "dSkinPanel1";
            // 
            // dComboBoxHardware
            // 
            this.dComboBoxHardware.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dComboBoxHardware.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dComboBoxHardware.FormattingEnabled = true;
            this.dComboBoxHardware.Location = new System.Drawing.Point(108, 13);
            this.dComboBoxHardware.Name = "dComboBoxHardware";
            this.dComboBoxHardware.Size = new System.Drawing.Size(200, 34);
            this.dComboBoxHardware.TabIndex = 30;
            this.dComboBoxHardware.WaterText = "";
            // 
            // dButtonOK
            // 
            this.dButtonOK.AdaptImage = true;
            this.dButtonOK.BaseColor = System.Drawing.Color.FromArgb(0, 149, 135);
            this.dButtonOK.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 149, 135);
            this.dButtonOK.ButtonBorderWidth = 1;
            this.dButtonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dButtonOK.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dButtonOK.ForeColor = System.Drawing.Color.White;
            this.dButtonOK.HoverColor = System.Drawing.Color.Empty;
            this.dButtonOK.HoverImage = null;
            this.dButtonOK.Location = new System.Drawing.Point(593, 15);
            this.dButtonOK.Name = "dButtonOK";
            this.dButtonOK.NormalImage = null;
            this.dButtonOK.PressColor = System.Drawing.Color.Empty;
            this.dButtonOK.PressedImage = null;
            this.dButtonOK.Radius = 5;
            this.dButtonOK.ShowButtonBorder = true;
            this.dButtonOK.Size = new System.Drawing.Size(108, 40);
            this.dButtonOK.TabIndex = 29;
            this.dButtonOK.Text = "确认";
            this.dButtonOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonOK.TextPadding = 0;
            this.dButtonOK.Click += new System.EventHandler(this.DButtonOK_Click);
            // 
            // dButtonCancel
            // 
            this.dButtonCancel.AdaptImage = true;
            this.dButtonCancel.BaseColor = System.Drawing.Color.FromArgb(254, 86, 35);
            this.dButtonCancel.ButtonBorderColor = System.Drawing.Color.FromArgb(254, 86, 35);
            this.dButtonCancel.ButtonBorderWidth = 1;
            this.dButtonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dButtonCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dButtonCancel.ForeColor = System.Drawing.Color.White;
            this.dButtonCancel.HoverColor = System.Drawing.Color.Empty;
            this.dButtonCancel.HoverImage = null;
            this.dButtonCancel.Location = new System.Drawing.Point(716, 15);
            this.dButtonCancel.Name = "dButtonCancel";
            this.dButtonCancel.NormalImage = null;
            this.dButtonCancel.PressColor = System.Drawing.Color.Empty;
            this.dButtonCancel.PressedImage = null;
            this.dButtonCancel.Radius = 5;
            this.dButtonCancel.ShowButtonBorder = true;
            this.dButtonCancel.Size = new System.Drawing.Size(100, 40);
            this.dButtonCancel.TabIndex = 27;
            this.dButtonCancel.Text = "取消";
            this.dButtonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonCancel.TextPadding = 0;
            this.dButtonCancel.Click += new System.EventHandler(this.DButtonCancel_Click);
            // 
            // dLabelQueryData
            // 
            this.dLabelQueryData.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelQueryData.Location = new System.Drawing.Point(19, 18);
            this.dLabelQueryData.Name = "dLabelQueryData";
            this.dLabelQueryData.Size = new System.Drawing.Size(88, 24);
            this.dLabelQueryData.TabIndex = 17;
            this.dLabelQueryData.Text = "设备参数：";
            // 
            // TaskListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 425);
            this.CloseBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.CloseBox.Radius = 3;
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.dPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IsLayeredWindowForm = false;
            this.MaxBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.MaxBox.NormalColor = System.Drawing.Color.White;
            this.MaxBox.PressBackColor = System.Drawing.Color.FromArgb(80, 10, 0, 0);
            this.MaxBox.Radius = 3;
            this.MaxBox.ToolTip = "最大化";
            this.MinBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.MinBox.NormalColor = System.Drawing.Color.White;
            this.MinBox.PressBackColor = System.Drawing.Color.FromArgb(80, 10, 0, 0);
            this.MinBox.Radius = 3;
            this.MinBox.ToolTip = "最小化";
            this.MinimizeBox = false;
            this.Name = "TaskListForm";
            this.NormalBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.NormalBox.NormalColor = System.Drawing.Color.White;
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(80, 10, 0, 0);
            this.NormalBox.Radius = 3;
            this.NormalBox.ToolTip = "还原";
            this.ShowInTaskbar = false;
            this.Text = "工单确认";
            this.Load += new System.EventHandler(this.TaskListForm_Load);
            this.dPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGridListData)).EndInit();
            this.dPanelOperation.ResumeLayout(false);
            this.dPanelOperation.PerformLayout();
            this.ResumeLayout(false);
        }

        private DSkin.DirectUI.DuiButton dButtonQuery;
        private DSkin.Controls.DSkinPanel dPanelMain;
        private DSkin.Controls.DSkinPanel dPanelOperation;
        private DSkin.Controls.DCSkinComboBox dComboBoxHardware;
        private DSkin.Controls.DSkinButton dButtonOK;
        private DSkin.Controls.DSkinButton dButtonCancel;
        private DSkin.Controls.DSkinLabel dLabelQueryData;
        private DSkin.Controls.DSkinGridList dGridListData;
    }
}
