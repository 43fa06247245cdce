/*
 * A dialog for editing the batch number, production date and expiry date held in the shared static
 * OrderManager.OrderInfo. On load it takes its colours from its owner and copies the three values
 * into its controls. Save checks the input, writes the values back and sets DialogResult to OK.
 * Cancel sets DialogResult to Cancel and leaves the shared data unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HandyProcess;

namespace ICRHandle
{
    public class OrderInsertForm : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinButton dButtonCancel;
        private DSkin.Controls.DSkinButton dButtonSave;
        private DSkin.Controls.DSkinDateTimePicker dDtpExpiredDate;
        private DSkin.Controls.DSkinLabel dLabelExpiredDate;
        private DSkin.Controls.DSkinDateTimePicker dDtpProduceDate;
        private DSkin.Controls.DSkinLabel dLabelProduceDate;
        private DSkin.Controls.DSkinLabel dLabelBatchNo;
        private DSkin.Controls.DSkinTextBox dTextBoxBatchNo;
        private DSkin.Controls.DSkinPanel dPanelForm;
        private DSkin.Controls.DSkinPanel dPanelMain;
        public OrderInsertForm()
        {
            this.InitializeComponent();
        }

        private void OrderInsertForm_Load(object sender, EventArgs e)
        {
            //获取父窗体的背景颜色和背景，使其看起来像是一个整体
            if (Owner != null)
            {
                // Forces the owner's colour to full opacity, so an owner colour with alpha 180
                // becomes opaque here.
                BackColor = Color.FromArgb(255, Owner.BackColor);
                BackgroundImage = Owner.BackgroundImage;
            }
            else
            {
                BackColor = Color.FromArgb(48, 166, 106);
            }
            // The fields are filled from the shared model, so each load shows the last saved
            // values.
            dTextBoxBatchNo.Text = OrderManager.OrderInfo.BatchNo;
            dDtpProduceDate.Value = OrderManager.OrderInfo.ProduceDate;
            dDtpExpiredDate.Value= OrderManager.OrderInfo.ExpiredDate;
        }

        private void DButtonSave_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected; text made of spaces passes.
            if (dTextBoxBatchNo.Text == "")
            {
                MessageBoxTips.Show("请填写正确的批次信息！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, -1d);
                return;
            }
            // Only the date parts are compared, so 09:00 and 17:00 on the same day are rejected.
            if (dDtpProduceDate.Value.Date == dDtpExpiredDate.Value.Date)
            {
                MessageBoxTips.Show("生产日期与有效日期不能为同一天！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, -1d);
                return;
            }
            // The shared model is written only after both checks pass; a rejected save leaves it
            // unchanged.
            OrderManager.OrderInfo.BatchNo = dTextBoxBatchNo.Text;
            OrderManager.OrderInfo.ProduceDate = dDtpProduceDate.Value;
            OrderManager.OrderInfo.ExpiredDate = dDtpExpiredDate.Value;
            DialogResult = DialogResult.OK;
        }

        private void DButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// components is never assigned here, so only base disposal runs unless it is set
        /// elsewhere.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Builds the controls, places them inside the nested panels, and wires the Load and button
        /// Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.dButtonCancel = new DSkin.Controls.DSkinButton();
            this.dButtonSave = new DSkin.Controls.DSkinButton();
            this.dDtpExpiredDate = new DSkin.Controls.DSkinDateTimePicker();
            this.dLabelExpiredDate = new DSkin.Controls.DSkinLabel();
            this.dDtpProduceDate = new DSkin.Controls.DSkinDateTimePicker();
            this.dLabelProduceDate = new DSkin.Controls.DSkinLabel();
            this.dLabelBatchNo = new DSkin.Controls.DSkinLabel();
            this.dTextBoxBatchNo = new DSkin.Controls.DSkinTextBox();
            this.dPanelForm = new DSkin.Controls.DSkinPanel();
            this.dPanelMain = new DSkin.Controls.DSkinPanel();
            this.dPanelForm.SuspendLayout();
            this.dPanelMain.SuspendLayout();
            this.SuspendLayout();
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
            this.dButtonCancel.Location = new System.Drawing.Point(266, 179);
            this.dButtonCancel.Name = "dButtonCancel";
            this.dButtonCancel.NormalImage = null;
            this.dButtonCancel.PressColor = System.Drawing.Color.Empty;
            this.dButtonCancel.PressedImage = null;
            this.dButtonCancel.Radius = 5;
            this.dButtonCancel.ShowButtonBorder = true;
            this.dButtonCancel.Size = new System.Drawing.Size(80, 35);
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
            this.dButtonSave.Location = new System.Drawing.Point(180, 179);
            this.dButtonSave.Name = "dButtonSave";
            this.dButtonSave.NormalImage = null;
            this.dButtonSave.PressColor = System.Drawing.Color.Empty;
            this.dButtonSave.PressedImage = null;
            this.dButtonSave.Radius = 5;
            this.dButtonSave.ShowButtonBorder = true;
            this.dButtonSave.Size = new System.Drawing.Size(80, 35);
            this.dButtonSave.TabIndex = 22;
            this.dButtonSave.Text = "确定";
            this.dButtonSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonSave.TextPadding = 0;
            this.dButtonSave.Click += new System.EventHandler(this.DButtonSave_Click);
            // 
            // dDtpExpiredDate
            // 
            this.dDtpExpiredDate.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dDtpExpiredDate.Location = new System.Drawing.Point(94, 117);
            this.dDtpExpiredDate.Name = "dDtpExpiredDate";
            this.dDtpExpiredDate.Size = new System.Drawing.Size(249, 33);
            this.dDtpExpiredDate.TabIndex = 5;
            // 
            // dLabelExpiredDate
            // 
            this.dLabelExpiredDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelExpiredDate.Location = new System.Drawing.Point(3, 121);
            this.dLabelExpiredDate.Name = "dLabelExpiredDate";
            this.dLabelExpiredDate.Size = new System.Drawing.Size(88, 24);
            this.dLabelExpiredDate.TabIndex = 26;
            this.dLabelExpiredDate.Text = "有效日期：";
            // 
            // dDtpProduceDate
            // 
            this.dDtpProduceDate.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dDtpProduceDate.Location = new System.Drawing.Point(94, 66);
            this.dDtpProduceDate.Name = "dDtpProduceDate";
            this.dDtpProduceDate.Size = new System.Drawing.Size(249, 33);
            this.dDtpProduceDate.TabIndex = 4;
            // 
            // dLabelProduceDate
            // 
            this.dLabelProduceDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelProduceDate.Location = new System.Drawing.Point(5, 70);
            this.dLabelProduceDate.Name = "dLabelProduceDate";
            this.dLabelProduceDate.Size = new System.Drawing.Size(88, 24);
            this.dLabelProduceDate.TabIndex = 19;
            this.dLabelProduceDate.Text = "生产日期：";
            // 
            // dLabelBatchNo
            // 
            this.dLabelBatchNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelBatchNo.Location = new System.Drawing.Point(5, 19);
            this.dLabelBatchNo.Name = "dLabelBatchNo";
            this.dLabelBatchNo.Size = new System.Drawing.Size(88, 24);
            this.dLabelBatchNo.TabIndex = 19;
            this.dLabelBatchNo.Text = "批次编号：";
            // 
            // dTextBoxBatchNo
            // 
            this.dTextBoxBatchNo.BitmapCache = false;
            this.dTextBoxBatchNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxBatchNo.Location = new System.Drawing.Point(94, 14);
            this.dTextBoxBatchNo.Name = "dTextBoxBatchNo";
            this.dTextBoxBatchNo.Size = new System.Drawing.Size(249, 33);
            this.dTextBoxBatchNo.TabIndex = 2;
            this.dTextBoxBatchNo.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxBatchNo.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxBatchNo.WaterText = "";
            this.dTextBoxBatchNo.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dPanelForm
            // 
            this.dPanelForm.BackColor = System.Drawing.Color.Transparent;
            this.dPanelForm.Controls.Add(this.dDtpExpiredDate);
            this.dPanelForm.Controls.Add(this.dLabelExpiredDate);
            this.dPanelForm.Controls.Add(this.dDtpProduceDate);
            this.dPanelForm.Controls.Add(this.dLabelProduceDate);
            this.dPanelForm.Controls.Add(this.dLabelBatchNo);
            this.dPanelForm.Controls.Add(this.dTextBoxBatchNo);
            this.dPanelForm.Location = new System.Drawing.Point(3, 3);
            this.dPanelForm.Name = "dPanelForm";
            this.dPanelForm.RightBottom = null;
            this.dPanelForm.Size = new System.Drawing.Size(586, 170);
            this.dPanelForm.TabIndex = 0;
            this.dPanelForm.Text = "dSkinPanel1";
            // 
            // dPanelMain
            // 
            this.dPanelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dPanelMain.Controls.Add(this.dButtonCancel);
            this.dPanelMain.Controls.Add(this.dButtonSave);
            this.dPanelMain.Controls.Add(this.dPanelForm);
            this.dPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dPanelMain.Location = new System.Drawing.Point(4, 34);
            this.dPanelMain.Name = "dPanelMain";
            this.dPanelMain.RightBottom = null;
            this.dPanelMain.Size = new System.Drawing.Size(348, 220);
            this.dPanelMain.TabIndex = 22;
            this.dPanelMain.Text = "dSkinPanel1";
            // 
            // OrderInsertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CaptionCenter = true;
            this.ClientSize = new System.Drawing.Size(356, 258);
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
            this.Name = "OrderInsertForm";
            this.NormalBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.NormalBox.NormalColor = System.Drawing.Color.White;
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.NormalBox.Radius = 3;
            this.NormalBox.ToolTip = "还原";
            this.ShowInTaskbar = false;
            this.Text = "检测信息";
            this.Load += new System.EventHandler(this.OrderInsertForm_Load);
            this.dPanelForm.ResumeLayout(false);
            this.dPanelForm.PerformLayout();
            this.dPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
