namespace ICRHandle
{
    partial class OrderModifyForm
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderModifyForm));
            this.dPanelForm = new DSkin.Controls.DSkinPanel();
            this.dLabelLineCode = new DSkin.Controls.DSkinLabel();
            this.dTextBoxLineCode = new DSkin.Controls.DSkinTextBox();
            this.dNudPlanNumber = new DSkin.Controls.DSkinNumericUpDown();
            this.dDtpExpiredDate = new DSkin.Controls.DSkinDateTimePicker();
            this.dLabelExpiredDate = new DSkin.Controls.DSkinLabel();
            this.dDtpProduceDate = new DSkin.Controls.DSkinDateTimePicker();
            this.dComboBoxTeamInfo = new DSkin.Controls.DCSkinComboBox();
            this.dComboBoxProductInfo = new DSkin.Controls.DCSkinComboBox();
            this.dLabelTeamInfo = new DSkin.Controls.DSkinLabel();
            this.dLabelPlanNumber = new DSkin.Controls.DSkinLabel();
            this.dLabelProduceDate = new DSkin.Controls.DSkinLabel();
            this.dLabelProductInfo = new DSkin.Controls.DSkinLabel();
            this.dLabelBatchNo = new DSkin.Controls.DSkinLabel();
            this.dLabelOrderNo = new DSkin.Controls.DSkinLabel();
            this.dLabelOrderSN = new DSkin.Controls.DSkinLabel();
            this.dTextBoxBatchNo = new DSkin.Controls.DSkinTextBox();
            this.dTextBoxOrderNo = new DSkin.Controls.DSkinTextBox();
            this.dTextBoxOrderSN = new DSkin.Controls.DSkinTextBox();
            this.dPanelMain = new DSkin.Controls.DSkinPanel();
            this.dButtonCancel = new DSkin.Controls.DSkinButton();
            this.dButtonSave = new DSkin.Controls.DSkinButton();
            this.dPanelForm.SuspendLayout();
            this.dPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dPanelForm
            // 
            this.dPanelForm.BackColor = System.Drawing.Color.Transparent;
            this.dPanelForm.Controls.Add(this.dLabelLineCode);
            this.dPanelForm.Controls.Add(this.dTextBoxLineCode);
            this.dPanelForm.Controls.Add(this.dNudPlanNumber);
            this.dPanelForm.Controls.Add(this.dDtpExpiredDate);
            this.dPanelForm.Controls.Add(this.dLabelExpiredDate);
            this.dPanelForm.Controls.Add(this.dDtpProduceDate);
            this.dPanelForm.Controls.Add(this.dComboBoxTeamInfo);
            this.dPanelForm.Controls.Add(this.dComboBoxProductInfo);
            this.dPanelForm.Controls.Add(this.dLabelTeamInfo);
            this.dPanelForm.Controls.Add(this.dLabelPlanNumber);
            this.dPanelForm.Controls.Add(this.dLabelProduceDate);
            this.dPanelForm.Controls.Add(this.dLabelProductInfo);
            this.dPanelForm.Controls.Add(this.dLabelBatchNo);
            this.dPanelForm.Controls.Add(this.dLabelOrderNo);
            this.dPanelForm.Controls.Add(this.dLabelOrderSN);
            this.dPanelForm.Controls.Add(this.dTextBoxBatchNo);
            this.dPanelForm.Controls.Add(this.dTextBoxOrderNo);
            this.dPanelForm.Controls.Add(this.dTextBoxOrderSN);
            this.dPanelForm.Location = new System.Drawing.Point(3, 3);
            this.dPanelForm.Name = "dPanelForm";
            this.dPanelForm.RightBottom = null;
            this.dPanelForm.Size = new System.Drawing.Size(586, 355);
            this.dPanelForm.TabIndex = 0;
            this.dPanelForm.Text = "dSkinPanel1";
            // 
            // dLabelLineCode
            // 
            this.dLabelLineCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelLineCode.Location = new System.Drawing.Point(3, 314);
            this.dLabelLineCode.Name = "dLabelLineCode";
            this.dLabelLineCode.Size = new System.Drawing.Size(88, 24);
            this.dLabelLineCode.TabIndex = 30;
            this.dLabelLineCode.Text = "产线信息：";
            // 
            // dTextBoxLineCode
            // 
            this.dTextBoxLineCode.BitmapCache = false;
            this.dTextBoxLineCode.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxLineCode.Location = new System.Drawing.Point(94, 310);
            this.dTextBoxLineCode.Name = "dTextBoxLineCode";
            this.dTextBoxLineCode.Size = new System.Drawing.Size(476, 33);
            this.dTextBoxLineCode.TabIndex = 7;
            this.dTextBoxLineCode.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxLineCode.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxLineCode.WaterText = "";
            this.dTextBoxLineCode.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dNudPlanNumber
            // 
            this.dNudPlanNumber.BitmapCache = false;
            this.dNudPlanNumber.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(169)))), ((int)(((byte)(254)))));
            this.dNudPlanNumber.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(169)))), ((int)(((byte)(254)))));
            this.dNudPlanNumber.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(169)))), ((int)(((byte)(254)))));
            this.dNudPlanNumber.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(169)))), ((int)(((byte)(254)))));
            this.dNudPlanNumber.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(169)))), ((int)(((byte)(254)))));
            this.dNudPlanNumber.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dNudPlanNumber.Location = new System.Drawing.Point(385, 264);
            this.dNudPlanNumber.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.dNudPlanNumber.Name = "dNudPlanNumber";
            this.dNudPlanNumber.Padding = new System.Windows.Forms.Padding(1);
            this.dNudPlanNumber.RightBottom = ((System.Drawing.Image)(resources.GetObject("dNudPlanNumber.RightBottom")));
            this.dNudPlanNumber.Size = new System.Drawing.Size(185, 32);
            this.dNudPlanNumber.TabIndex = 6;
            // 
            // dDtpExpiredDate
            // 
            this.dDtpExpiredDate.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dDtpExpiredDate.Location = new System.Drawing.Point(385, 213);
            this.dDtpExpiredDate.Name = "dDtpExpiredDate";
            this.dDtpExpiredDate.Size = new System.Drawing.Size(185, 33);
            this.dDtpExpiredDate.TabIndex = 5;
            // 
            // dLabelExpiredDate
            // 
            this.dLabelExpiredDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelExpiredDate.Location = new System.Drawing.Point(294, 217);
            this.dLabelExpiredDate.Name = "dLabelExpiredDate";
            this.dLabelExpiredDate.Size = new System.Drawing.Size(88, 24);
            this.dLabelExpiredDate.TabIndex = 26;
            this.dLabelExpiredDate.Text = "有效日期：";
            // 
            // dDtpProduceDate
            // 
            this.dDtpProduceDate.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dDtpProduceDate.Location = new System.Drawing.Point(94, 213);
            this.dDtpProduceDate.Name = "dDtpProduceDate";
            this.dDtpProduceDate.Size = new System.Drawing.Size(185, 33);
            this.dDtpProduceDate.TabIndex = 4;
            // 
            // dComboBoxTeamInfo
            // 
            this.dComboBoxTeamInfo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dComboBoxTeamInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dComboBoxTeamInfo.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dComboBoxTeamInfo.FormattingEnabled = true;
            this.dComboBoxTeamInfo.Location = new System.Drawing.Point(94, 263);
            this.dComboBoxTeamInfo.Name = "dComboBoxTeamInfo";
            this.dComboBoxTeamInfo.Size = new System.Drawing.Size(185, 34);
            this.dComboBoxTeamInfo.TabIndex = 8;
            this.dComboBoxTeamInfo.WaterText = "";
            // 
            // dComboBoxProductInfo
            // 
            this.dComboBoxProductInfo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dComboBoxProductInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dComboBoxProductInfo.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dComboBoxProductInfo.FormattingEnabled = true;
            this.dComboBoxProductInfo.Location = new System.Drawing.Point(94, 163);
            this.dComboBoxProductInfo.Name = "dComboBoxProductInfo";
            this.dComboBoxProductInfo.Size = new System.Drawing.Size(476, 34);
            this.dComboBoxProductInfo.TabIndex = 3;
            this.dComboBoxProductInfo.WaterText = "";
            // 
            // dLabelTeamInfo
            // 
            this.dLabelTeamInfo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelTeamInfo.Location = new System.Drawing.Point(3, 268);
            this.dLabelTeamInfo.Name = "dLabelTeamInfo";
            this.dLabelTeamInfo.Size = new System.Drawing.Size(88, 24);
            this.dLabelTeamInfo.TabIndex = 19;
            this.dLabelTeamInfo.Text = "生产班组：";
            // 
            // dLabelPlanNumber
            // 
            this.dLabelPlanNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelPlanNumber.Location = new System.Drawing.Point(296, 268);
            this.dLabelPlanNumber.Name = "dLabelPlanNumber";
            this.dLabelPlanNumber.Size = new System.Drawing.Size(88, 24);
            this.dLabelPlanNumber.TabIndex = 19;
            this.dLabelPlanNumber.Text = "计划数量：";
            // 
            // dLabelProduceDate
            // 
            this.dLabelProduceDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelProduceDate.Location = new System.Drawing.Point(5, 217);
            this.dLabelProduceDate.Name = "dLabelProduceDate";
            this.dLabelProduceDate.Size = new System.Drawing.Size(88, 24);
            this.dLabelProduceDate.TabIndex = 19;
            this.dLabelProduceDate.Text = "生产日期：";
            // 
            // dLabelProductInfo
            // 
            this.dLabelProductInfo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelProductInfo.Location = new System.Drawing.Point(5, 168);
            this.dLabelProductInfo.Name = "dLabelProductInfo";
            this.dLabelProductInfo.Size = new System.Drawing.Size(88, 24);
            this.dLabelProductInfo.TabIndex = 19;
            this.dLabelProductInfo.Text = "产品信息：";
            // 
            // dLabelBatchNo
            // 
            this.dLabelBatchNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelBatchNo.Location = new System.Drawing.Point(5, 118);
            this.dLabelBatchNo.Name = "dLabelBatchNo";
            this.dLabelBatchNo.Size = new System.Drawing.Size(88, 24);
            this.dLabelBatchNo.TabIndex = 19;
            this.dLabelBatchNo.Text = "批次编号：";
            // 
            // dLabelOrderNo
            // 
            this.dLabelOrderNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelOrderNo.Location = new System.Drawing.Point(5, 68);
            this.dLabelOrderNo.Name = "dLabelOrderNo";
            this.dLabelOrderNo.Size = new System.Drawing.Size(88, 24);
            this.dLabelOrderNo.TabIndex = 19;
            this.dLabelOrderNo.Text = "工单编号：";
            // 
            // dLabelOrderSN
            // 
            this.dLabelOrderSN.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelOrderSN.Location = new System.Drawing.Point(5, 18);
            this.dLabelOrderSN.Name = "dLabelOrderSN";
            this.dLabelOrderSN.Size = new System.Drawing.Size(88, 24);
            this.dLabelOrderSN.TabIndex = 19;
            this.dLabelOrderSN.Text = "工单序列：";
            // 
            // dTextBoxBatchNo
            // 
            this.dTextBoxBatchNo.BitmapCache = false;
            this.dTextBoxBatchNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxBatchNo.Location = new System.Drawing.Point(94, 113);
            this.dTextBoxBatchNo.Name = "dTextBoxBatchNo";
            this.dTextBoxBatchNo.Size = new System.Drawing.Size(476, 33);
            this.dTextBoxBatchNo.TabIndex = 2;
            this.dTextBoxBatchNo.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxBatchNo.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxBatchNo.WaterText = "";
            this.dTextBoxBatchNo.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dTextBoxOrderNo
            // 
            this.dTextBoxOrderNo.BitmapCache = false;
            this.dTextBoxOrderNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxOrderNo.Location = new System.Drawing.Point(94, 63);
            this.dTextBoxOrderNo.Name = "dTextBoxOrderNo";
            this.dTextBoxOrderNo.Size = new System.Drawing.Size(476, 33);
            this.dTextBoxOrderNo.TabIndex = 0;
            this.dTextBoxOrderNo.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxOrderNo.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxOrderNo.WaterText = "";
            this.dTextBoxOrderNo.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dTextBoxOrderSN
            // 
            this.dTextBoxOrderSN.BitmapCache = false;
            this.dTextBoxOrderSN.Enabled = false;
            this.dTextBoxOrderSN.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxOrderSN.Location = new System.Drawing.Point(94, 13);
            this.dTextBoxOrderSN.Name = "dTextBoxOrderSN";
            this.dTextBoxOrderSN.Size = new System.Drawing.Size(476, 33);
            this.dTextBoxOrderSN.TabIndex = 20;
            this.dTextBoxOrderSN.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxOrderSN.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxOrderSN.WaterText = "";
            this.dTextBoxOrderSN.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dPanelMain
            // 
            this.dPanelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dPanelMain.Controls.Add(this.dButtonCancel);
            this.dPanelMain.Controls.Add(this.dButtonSave);
            this.dPanelMain.Controls.Add(this.dPanelForm);
            this.dPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dPanelMain.Location = new System.Drawing.Point(0, 29);
            this.dPanelMain.Name = "dPanelMain";
            this.dPanelMain.RightBottom = null;
            this.dPanelMain.Size = new System.Drawing.Size(600, 421);
            this.dPanelMain.TabIndex = 21;
            this.dPanelMain.Text = "dSkinPanel1";
            // 
            // dButtonCancel
            // 
            this.dButtonCancel.AdaptImage = true;
            this.dButtonCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(86)))), ((int)(((byte)(35)))));
            this.dButtonCancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(86)))), ((int)(((byte)(35)))));
            this.dButtonCancel.ButtonBorderWidth = 1;
            this.dButtonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dButtonCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dButtonCancel.ForeColor = System.Drawing.Color.White;
            this.dButtonCancel.HoverColor = System.Drawing.Color.Empty;
            this.dButtonCancel.HoverImage = null;
            this.dButtonCancel.Location = new System.Drawing.Point(473, 370);
            this.dButtonCancel.Name = "dButtonCancel";
            this.dButtonCancel.NormalImage = null;
            this.dButtonCancel.PressColor = System.Drawing.Color.Empty;
            this.dButtonCancel.PressedImage = null;
            this.dButtonCancel.Radius = 5;
            this.dButtonCancel.ShowButtonBorder = true;
            this.dButtonCancel.Size = new System.Drawing.Size(100, 40);
            this.dButtonCancel.TabIndex = 21;
            this.dButtonCancel.Text = "取消";
            this.dButtonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonCancel.TextPadding = 0;
            this.dButtonCancel.Click += new System.EventHandler(this.DButtonCancel_Click);
            // 
            // dButtonSave
            // 
            this.dButtonSave.AdaptImage = true;
            this.dButtonSave.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(159)))), ((int)(((byte)(253)))));
            this.dButtonSave.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(159)))), ((int)(((byte)(253)))));
            this.dButtonSave.ButtonBorderWidth = 1;
            this.dButtonSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dButtonSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dButtonSave.ForeColor = System.Drawing.Color.White;
            this.dButtonSave.HoverColor = System.Drawing.Color.Empty;
            this.dButtonSave.HoverImage = null;
            this.dButtonSave.Location = new System.Drawing.Point(355, 370);
            this.dButtonSave.Name = "dButtonSave";
            this.dButtonSave.NormalImage = null;
            this.dButtonSave.PressColor = System.Drawing.Color.Empty;
            this.dButtonSave.PressedImage = null;
            this.dButtonSave.Radius = 5;
            this.dButtonSave.ShowButtonBorder = true;
            this.dButtonSave.Size = new System.Drawing.Size(100, 40);
            this.dButtonSave.TabIndex = 22;
            this.dButtonSave.Text = "保存";
            this.dButtonSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonSave.TextPadding = 0;
            this.dButtonSave.Click += new System.EventHandler(this.DButtonSave_Click);
            // 
            // OrderModifyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionCenter = true;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.CloseBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.CloseBox.Radius = 3;
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.dPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IsLayeredWindowForm = false;
            this.MaxBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MaxBox.NormalColor = System.Drawing.Color.White;
            this.MaxBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MaxBox.Radius = 3;
            this.MaxBox.ToolTip = "最大化";
            this.MinBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MinBox.NormalColor = System.Drawing.Color.White;
            this.MinBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MinBox.Radius = 3;
            this.MinBox.ToolTip = "最小化";
            this.MinimizeBox = false;
            this.Name = "OrderModifyForm";
            this.NormalBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.NormalBox.NormalColor = System.Drawing.Color.White;
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.NormalBox.Radius = 3;
            this.NormalBox.ToolTip = "还原";
            this.ShowInTaskbar = false;
            this.Text = "编辑工单";
            this.Load += new System.EventHandler(this.OrderModifyForm_Load);
            this.dPanelForm.ResumeLayout(false);
            this.dPanelForm.PerformLayout();
            this.dPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel dPanelForm;
        private DSkin.Controls.DSkinLabel dLabelProduceDate;
        private DSkin.Controls.DSkinLabel dLabelProductInfo;
        private DSkin.Controls.DSkinLabel dLabelBatchNo;
        private DSkin.Controls.DSkinLabel dLabelOrderNo;
        private DSkin.Controls.DSkinLabel dLabelOrderSN;
        private DSkin.Controls.DSkinTextBox dTextBoxBatchNo;
        private DSkin.Controls.DSkinTextBox dTextBoxOrderNo;
        private DSkin.Controls.DSkinTextBox dTextBoxOrderSN;
        private DSkin.Controls.DSkinLabel dLabelPlanNumber;
        private DSkin.Controls.DCSkinComboBox dComboBoxProductInfo;
        private DSkin.Controls.DSkinDateTimePicker dDtpExpiredDate;
        private DSkin.Controls.DSkinLabel dLabelExpiredDate;
        private DSkin.Controls.DSkinDateTimePicker dDtpProduceDate;
        private DSkin.Controls.DCSkinComboBox dComboBoxTeamInfo;
        private DSkin.Controls.DSkinLabel dLabelTeamInfo;
        private DSkin.Controls.DSkinLabel dLabelLineCode;
        private DSkin.Controls.DSkinTextBox dTextBoxLineCode;
        private DSkin.Controls.DSkinNumericUpDown dNudPlanNumber;
        private DSkin.Controls.DSkinPanel dPanelMain;
        private DSkin.Controls.DSkinButton dButtonCancel;
        private DSkin.Controls.DSkinButton dButtonSave;
    }
}
