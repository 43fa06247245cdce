namespace ICRHandle
{
    partial class HandleForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HandleForm));
            this.dPanel = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dTextBoxContent = new DSkin.Controls.DSkinTextBox();
            this.dButtonImPort = new DSkin.Controls.DSkinButton();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dTextBoxTaskNumber = new DSkin.Controls.DSkinTextBox();
            this.dDatetimePicker2 = new DSkin.Controls.DSkinNewDatetimePicker();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dButtonUpdateLv1Lv2 = new DSkin.Controls.DSkinButton();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dComboBoxTaskNumber2 = new DSkin.Controls.DSkinComboBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel13 = new DSkin.Controls.DSkinPanel();
            this.dDatetimePicker = new DSkin.Controls.DSkinNewDatetimePicker();
            this.dButtonUpdate = new DSkin.Controls.DSkinButton();
            this.dLabelDeleteCode = new DSkin.Controls.DSkinLabel();
            this.dComboBoxTaskNumber = new DSkin.Controls.DSkinComboBox();
            this.dLabelDeleteType = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dButtonPrinter = new DSkin.Controls.DSkinButton();
            this.dSkinLabel11 = new DSkin.Controls.DSkinLabel();
            this.dTextBoxPrintCount = new DSkin.Controls.DSkinTextBox();
            this.dPanel.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dComboBoxTaskNumber2.InnerListBox)).BeginInit();
            this.dSkinPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dComboBoxTaskNumber.InnerListBox)).BeginInit();
            this.dSkinPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dPanel
            // 
            this.dPanel.BackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.dPanel.Controls.Add(this.dSkinPanel3);
            this.dPanel.Controls.Add(this.dSkinLabel6);
            this.dPanel.Controls.Add(this.dSkinPanel2);
            this.dPanel.Controls.Add(this.dSkinLabel5);
            this.dPanel.Controls.Add(this.dSkinPanel1);
            this.dPanel.Controls.Add(this.dSkinLabel1);
            this.dPanel.Controls.Add(this.dSkinPanel13);
            this.dPanel.Controls.Add(this.dSkinLabel7);
            this.dPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dPanel.Location = new System.Drawing.Point(0, 29);
            this.dPanel.Name = "dPanel";
            this.dPanel.RightBottom = ((System.Drawing.Image)(resources.GetObject("dPanel.RightBottom")));
            this.dPanel.Size = new System.Drawing.Size(640, 698);
            this.dPanel.TabIndex = 0;
            this.dPanel.Text = "dSkinPanel1";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.dTextBoxContent);
            this.dSkinPanel2.Controls.Add(this.dButtonImPort);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel9);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 435);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(640, 150);
            this.dSkinPanel2.TabIndex = 27;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dTextBoxContent
            // 
            this.dTextBoxContent.BitmapCache = false;
            this.dTextBoxContent.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dTextBoxContent.Location = new System.Drawing.Point(92, 25);
            this.dTextBoxContent.Multiline = true;
            this.dTextBoxContent.Name = "dTextBoxContent";
            this.dTextBoxContent.Size = new System.Drawing.Size(400, 85);
            this.dTextBoxContent.TabIndex = 27;
            this.dTextBoxContent.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxContent.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxContent.WaterText = "";
            this.dTextBoxContent.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dButtonImPort
            // 
            this.dButtonImPort.BaseColor = System.Drawing.Color.FromArgb(254, 86, 35);
            this.dButtonImPort.ButtonBorderColor = System.Drawing.Color.FromArgb(254, 86, 35);
            this.dButtonImPort.ButtonBorderWidth = 1;
            this.dButtonImPort.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dButtonImPort.ForeColor = System.Drawing.Color.White;
            this.dButtonImPort.HoverColor = System.Drawing.Color.Empty;
            this.dButtonImPort.HoverImage = null;
            this.dButtonImPort.Location = new System.Drawing.Point(508, 77);
            this.dButtonImPort.Name = "dButtonImPort";
            this.dButtonImPort.NormalImage = null;
            this.dButtonImPort.PressColor = System.Drawing.Color.Empty;
            this.dButtonImPort.PressedImage = null;
            this.dButtonImPort.Radius = 0;
            this.dButtonImPort.ShowButtonBorder = true;
            this.dButtonImPort.Size = new System.Drawing.Size(100, 33);
            this.dButtonImPort.TabIndex = 22;
            this.dButtonImPort.Text = "保存";
            this.dButtonImPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonImPort.TextPadding = 0;
            this.dButtonImPort.Click += new System.EventHandler(this.DButtonImPort_Click);
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dSkinLabel9.Location = new System.Drawing.Point(17, 29);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(72, 24);
            this.dSkinLabel9.TabIndex = 4;
            this.dSkinLabel9.Text = "上传记录";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.BackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.dSkinLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.Location = new System.Drawing.Point(0, 395);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(640, 40);
            this.dSkinLabel5.TabIndex = 26;
            this.dSkinLabel5.Text = "更改指定单号的未上传瓶盒关联数据的任务单号";
            this.dSkinLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel5.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dTextBoxTaskNumber);
            this.dSkinPanel1.Controls.Add(this.dDatetimePicker2);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel1.Controls.Add(this.dButtonUpdateLv1Lv2);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Controls.Add(this.dComboBoxTaskNumber2);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 220);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(640, 175);
            this.dSkinPanel1.TabIndex = 25;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dTextBoxTaskNumber
            // 
            this.dTextBoxTaskNumber.BitmapCache = false;
            this.dTextBoxTaskNumber.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dTextBoxTaskNumber.Location = new System.Drawing.Point(92, 62);
            this.dTextBoxTaskNumber.Name = "dTextBoxTaskNumber";
            this.dTextBoxTaskNumber.Size = new System.Drawing.Size(400, 33);
            this.dTextBoxTaskNumber.TabIndex = 27;
            this.dTextBoxTaskNumber.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxTaskNumber.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxTaskNumber.WaterText = "";
            this.dTextBoxTaskNumber.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dDatetimePicker2
            // 
            this.dDatetimePicker2.AutoSize = false;
            this.dDatetimePicker2.BackColor = System.Drawing.Color.White;
            this.dDatetimePicker2.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dDatetimePicker2.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dDatetimePicker2.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dDatetimePicker2.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dDatetimePicker2.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dDatetimePicker2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dDatetimePicker2.DateTime = new System.DateTime(2024, 1, 3, 20, 23, 18, 337);
            this.dDatetimePicker2.DrawFocusRectangle = true;
            this.dDatetimePicker2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dDatetimePicker2.Format = "yyyy-MM-dd";
            this.dDatetimePicker2.Location = new System.Drawing.Point(92, 15);
            this.dDatetimePicker2.Name = "dDatetimePicker2";
            this.dDatetimePicker2.ShowType = DSkin.Controls.NewDatetimePickerShowType.Date;
            this.dDatetimePicker2.Size = new System.Drawing.Size(400, 30);
            this.dDatetimePicker2.TabIndex = 26;
            this.dDatetimePicker2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dSkinLabel4.Location = new System.Drawing.Point(17, 18);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(72, 24);
            this.dSkinLabel4.TabIndex = 25;
            this.dSkinLabel4.Text = "生产日期";
            // 
            // dButtonUpdateLv1Lv2
            // 
            this.dButtonUpdateLv1Lv2.BaseColor = System.Drawing.Color.FromArgb(254, 86, 35);
            this.dButtonUpdateLv1Lv2.ButtonBorderColor = System.Drawing.Color.FromArgb(254, 86, 35);
            this.dButtonUpdateLv1Lv2.ButtonBorderWidth = 1;
            this.dButtonUpdateLv1Lv2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dButtonUpdateLv1Lv2.ForeColor = System.Drawing.Color.White;
            this.dButtonUpdateLv1Lv2.HoverColor = System.Drawing.Color.Empty;
            this.dButtonUpdateLv1Lv2.HoverImage = null;
            this.dButtonUpdateLv1Lv2.Location = new System.Drawing.Point(508, 115);
            this.dButtonUpdateLv1Lv2.Name = "dButtonUpdateLv1Lv2";
            this.dButtonUpdateLv1Lv2.NormalImage = null;
            this.dButtonUpdateLv1Lv2.PressColor = System.Drawing.Color.Empty;
            this.dButtonUpdateLv1Lv2.PressedImage = null;
            this.dButtonUpdateLv1Lv2.Radius = 0;
            this.dButtonUpdateLv1Lv2.ShowButtonBorder = true;
            this.dButtonUpdateLv1Lv2.Size = new System.Drawing.Size(100, 33);
            this.dButtonUpdateLv1Lv2.TabIndex = 22;
            this.dButtonUpdateLv1Lv2.Text = "更改";
            this.dButtonUpdateLv1Lv2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonUpdateLv1Lv2.TextPadding = 0;
            this.dButtonUpdateLv1Lv2.Click += new System.EventHandler(this.DButtonUpdateLv1Lv2_Click);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dSkinLabel2.Location = new System.Drawing.Point(17, 119);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(72, 24);
            this.dSkinLabel2.TabIndex = 6;
            this.dSkinLabel2.Text = "任务单号";
            // 
            // dComboBoxTaskNumber2
            // 
            this.dComboBoxTaskNumber2.AutoDrawSelecedItem = true;
            this.dComboBoxTaskNumber2.ButtonBorderWidth = 1;
            this.dComboBoxTaskNumber2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dComboBoxTaskNumber2.DisplayMember = null;
            this.dComboBoxTaskNumber2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dComboBoxTaskNumber2.HoverColor = System.Drawing.Color.Empty;
            this.dComboBoxTaskNumber2.HoverImage = null;
            this.dComboBoxTaskNumber2.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.dComboBoxTaskNumber2.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.dComboBoxTaskNumber2.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dComboBoxTaskNumber2.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dComboBoxTaskNumber2.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.dComboBoxTaskNumber2.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.dComboBoxTaskNumber2.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.dComboBoxTaskNumber2.InnerListBox.Name = "";
            this.dComboBoxTaskNumber2.InnerListBox.ScrollBarWidth = 12;
            this.dComboBoxTaskNumber2.InnerListBox.SelectedItemBackColor = System.Drawing.Color.Empty;
            this.dComboBoxTaskNumber2.InnerListBox.SelectedItemForeColor = System.Drawing.Color.Empty;
            this.dComboBoxTaskNumber2.InnerListBox.TabIndex = 0;
            this.dComboBoxTaskNumber2.InnerListBox.Value = 0D;
            this.dComboBoxTaskNumber2.IsDrawText = false;
            this.dComboBoxTaskNumber2.ItemHoverBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this.dComboBoxTaskNumber2.Location = new System.Drawing.Point(92, 116);
            this.dComboBoxTaskNumber2.Name = "dComboBoxTaskNumber2";
            this.dComboBoxTaskNumber2.NormalImage = null;
            this.dComboBoxTaskNumber2.PaddingLeft = 2;
            this.dComboBoxTaskNumber2.PressColor = System.Drawing.Color.Empty;
            this.dComboBoxTaskNumber2.PressedImage = null;
            this.dComboBoxTaskNumber2.Radius = 0;
            this.dComboBoxTaskNumber2.SelectedIndex = -1;
            this.dComboBoxTaskNumber2.ShowArrow = true;
            this.dComboBoxTaskNumber2.ShowButtonBorder = true;
            this.dComboBoxTaskNumber2.Size = new System.Drawing.Size(400, 30);
            this.dComboBoxTaskNumber2.TabIndex = 5;
            this.dComboBoxTaskNumber2.Text = "dSkinComboBox1";
            this.dComboBoxTaskNumber2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dComboBoxTaskNumber2.TextPadding = 3;
            this.dComboBoxTaskNumber2.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.dComboBoxTaskNumber2.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.dComboBoxTaskNumber2.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.dComboBoxTaskNumber2.ToolStripDropDown.Name = "";
            this.dComboBoxTaskNumber2.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.dComboBoxTaskNumber2.ToolStripDropDown.Resizable = false;
            this.dComboBoxTaskNumber2.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.dComboBoxTaskNumber2.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.dComboBoxTaskNumber2.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.dComboBoxTaskNumber2.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.dComboBoxTaskNumber2.ValueMember = null;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dSkinLabel3.Location = new System.Drawing.Point(17, 66);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(72, 24);
            this.dSkinLabel3.TabIndex = 4;
            this.dSkinLabel3.Text = "错误单号";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.BackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.dSkinLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.Location = new System.Drawing.Point(0, 180);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(640, 40);
            this.dSkinLabel1.TabIndex = 24;
            this.dSkinLabel1.Text = "更改指定单号的未上传瓶盒关联数据的任务单号";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel1.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // 
            // dSkinPanel13
            // 
            this.dSkinPanel13.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel13.Controls.Add(this.dDatetimePicker);
            this.dSkinPanel13.Controls.Add(this.dButtonUpdate);
            this.dSkinPanel13.Controls.Add(this.dLabelDeleteCode);
            this.dSkinPanel13.Controls.Add(this.dComboBoxTaskNumber);
            this.dSkinPanel13.Controls.Add(this.dLabelDeleteType);
            this.dSkinPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel13.Location = new System.Drawing.Point(0, 40);
            this.dSkinPanel13.Name = "dSkinPanel13";
            this.dSkinPanel13.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel13.RightBottom")));
            this.dSkinPanel13.Size = new System.Drawing.Size(640, 140);
            this.dSkinPanel13.TabIndex = 23;
            this.dSkinPanel13.Text = "dSkinPanel13";
            // 
            // dDatetimePicker
            // 
            this.dDatetimePicker.AutoSize = false;
            this.dDatetimePicker.BackColor = System.Drawing.Color.White;
            this.dDatetimePicker.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dDatetimePicker.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dDatetimePicker.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dDatetimePicker.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dDatetimePicker.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dDatetimePicker.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dDatetimePicker.DateTime = new System.DateTime(2024, 1, 3, 20, 23, 18, 337);
            this.dDatetimePicker.DrawFocusRectangle = true;
            this.dDatetimePicker.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dDatetimePicker.Format = "yyyy-MM-dd";
            this.dDatetimePicker.Location = new System.Drawing.Point(92, 25);
            this.dDatetimePicker.Name = "dDatetimePicker";
            this.dDatetimePicker.ShowType = DSkin.Controls.NewDatetimePickerShowType.Date;
            this.dDatetimePicker.Size = new System.Drawing.Size(400, 30);
            this.dDatetimePicker.TabIndex = 23;
            this.dDatetimePicker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dButtonUpdate
            // 
            this.dButtonUpdate.BaseColor = System.Drawing.Color.FromArgb(254, 86, 35);
            this.dButtonUpdate.ButtonBorderColor = System.Drawing.Color.FromArgb(254, 86, 35);
            this.dButtonUpdate.ButtonBorderWidth = 1;
            this.dButtonUpdate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dButtonUpdate.ForeColor = System.Drawing.Color.White;
            this.dButtonUpdate.HoverColor = System.Drawing.Color.Empty;
            this.dButtonUpdate.HoverImage = null;
            this.dButtonUpdate.Location = new System.Drawing.Point(508, 80);
            this.dButtonUpdate.Name = "dButtonUpdate";
            this.dButtonUpdate.NormalImage = null;
            this.dButtonUpdate.PressColor = System.Drawing.Color.Empty;
            this.dButtonUpdate.PressedImage = null;
            this.dButtonUpdate.Radius = 0;
            this.dButtonUpdate.ShowButtonBorder = true;
            this.dButtonUpdate.Size = new System.Drawing.Size(100, 33);
            this.dButtonUpdate.TabIndex = 22;
            this.dButtonUpdate.Text = "更改";
            this.dButtonUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonUpdate.TextPadding = 0;
            this.dButtonUpdate.Click += new System.EventHandler(this.DButtonUpdate_Click);
            // 
            // dLabelDeleteCode
            // 
            this.dLabelDeleteCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelDeleteCode.Location = new System.Drawing.Point(17, 84);
            this.dLabelDeleteCode.Name = "dLabelDeleteCode";
            this.dLabelDeleteCode.Size = new System.Drawing.Size(72, 24);
            this.dLabelDeleteCode.TabIndex = 6;
            this.dLabelDeleteCode.Text = "任务单号";
            // 
            // dComboBoxTaskNumber
            // 
            this.dComboBoxTaskNumber.AutoDrawSelecedItem = true;
            this.dComboBoxTaskNumber.ButtonBorderWidth = 1;
            this.dComboBoxTaskNumber.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dComboBoxTaskNumber.DisplayMember = null;
            this.dComboBoxTaskNumber.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dComboBoxTaskNumber.HoverColor = System.Drawing.Color.Empty;
            this.dComboBoxTaskNumber.HoverImage = null;
            this.dComboBoxTaskNumber.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.dComboBoxTaskNumber.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.dComboBoxTaskNumber.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dComboBoxTaskNumber.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dComboBoxTaskNumber.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.dComboBoxTaskNumber.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.dComboBoxTaskNumber.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.dComboBoxTaskNumber.InnerListBox.Name = "";
            this.dComboBoxTaskNumber.InnerListBox.ScrollBarWidth = 12;
            this.dComboBoxTaskNumber.InnerListBox.SelectedItemBackColor = System.Drawing.Color.Empty;
            this.dComboBoxTaskNumber.InnerListBox.SelectedItemForeColor = System.Drawing.Color.Empty;
            this.dComboBoxTaskNumber.InnerListBox.TabIndex = 0;
            this.dComboBoxTaskNumber.InnerListBox.Value = 0D;
            this.dComboBoxTaskNumber.IsDrawText = false;
            this.dComboBoxTaskNumber.ItemHoverBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this.dComboBoxTaskNumber.Location = new System.Drawing.Point(92, 81);
            this.dComboBoxTaskNumber.Name = "dComboBoxTaskNumber";
            this.dComboBoxTaskNumber.NormalImage = null;
            this.dComboBoxTaskNumber.PaddingLeft = 2;
            this.dComboBoxTaskNumber.PressColor = System.Drawing.Color.Empty;
            this.dComboBoxTaskNumber.PressedImage = null;
            this.dComboBoxTaskNumber.Radius = 0;
            this.dComboBoxTaskNumber.SelectedIndex = -1;
            this.dComboBoxTaskNumber.ShowArrow = true;
            this.dComboBoxTaskNumber.ShowButtonBorder = true;
            this.dComboBoxTaskNumber.Size = new System.Drawing.Size(400, 30);
            this.dComboBoxTaskNumber.TabIndex = 5;
            this.dComboBoxTaskNumber.Text = "dSkinComboBox1";
            this.dComboBoxTaskNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dComboBoxTaskNumber.TextPadding = 3;
            this.dComboBoxTaskNumber.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.dComboBoxTaskNumber.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.dComboBoxTaskNumber.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.dComboBoxTaskNumber.ToolStripDropDown.Name = "";
            this.dComboBoxTaskNumber.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.dComboBoxTaskNumber.ToolStripDropDown.Resizable = false;
            this.dComboBoxTaskNumber.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.dComboBoxTaskNumber.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.dComboBoxTaskNumber.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.dComboBoxTaskNumber.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.dComboBoxTaskNumber.ValueMember = null;
            // 
            // dLabelDeleteType
            // 
            this.dLabelDeleteType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelDeleteType.Location = new System.Drawing.Point(17, 28);
            this.dLabelDeleteType.Name = "dLabelDeleteType";
            this.dLabelDeleteType.Size = new System.Drawing.Size(72, 24);
            this.dLabelDeleteType.TabIndex = 4;
            this.dLabelDeleteType.Text = "生产日期";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.BackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.dSkinLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.Location = new System.Drawing.Point(0, 0);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(640, 40);
            this.dSkinLabel7.TabIndex = 22;
            this.dSkinLabel7.Text = "更改指定日期的未上传盒箱关联数据的任务单号";
            this.dSkinLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel7.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.BackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.dSkinLabel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.Location = new System.Drawing.Point(0, 585);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(640, 40);
            this.dSkinLabel6.TabIndex = 28;
            this.dSkinLabel6.Text = "打印指定数量的箱码";
            this.dSkinLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel6.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.dTextBoxPrintCount);
            this.dSkinPanel3.Controls.Add(this.dButtonPrinter);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel11);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel3.Location = new System.Drawing.Point(0, 625);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(640, 70);
            this.dSkinPanel3.TabIndex = 29;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dButtonPrinter
            // 
            this.dButtonPrinter.BaseColor = System.Drawing.Color.FromArgb(254, 86, 35);
            this.dButtonPrinter.ButtonBorderColor = System.Drawing.Color.FromArgb(254, 86, 35);
            this.dButtonPrinter.ButtonBorderWidth = 1;
            this.dButtonPrinter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dButtonPrinter.ForeColor = System.Drawing.Color.White;
            this.dButtonPrinter.HoverColor = System.Drawing.Color.Empty;
            this.dButtonPrinter.HoverImage = null;
            this.dButtonPrinter.Location = new System.Drawing.Point(508, 17);
            this.dButtonPrinter.Name = "dButtonPrinter";
            this.dButtonPrinter.NormalImage = null;
            this.dButtonPrinter.PressColor = System.Drawing.Color.Empty;
            this.dButtonPrinter.PressedImage = null;
            this.dButtonPrinter.Radius = 0;
            this.dButtonPrinter.ShowButtonBorder = true;
            this.dButtonPrinter.Size = new System.Drawing.Size(100, 33);
            this.dButtonPrinter.TabIndex = 22;
            this.dButtonPrinter.Text = "更改";
            this.dButtonPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonPrinter.TextPadding = 0;
            this.dButtonPrinter.Click += new System.EventHandler(this.DButtonPrinter_Click);
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dSkinLabel11.Location = new System.Drawing.Point(17, 21);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new System.Drawing.Size(72, 24);
            this.dSkinLabel11.TabIndex = 4;
            this.dSkinLabel11.Text = "打印数量";
            // 
            // dTextBoxPrintCount
            // 
            this.dTextBoxPrintCount.BitmapCache = false;
            this.dTextBoxPrintCount.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dTextBoxPrintCount.Location = new System.Drawing.Point(92, 17);
            this.dTextBoxPrintCount.Name = "dTextBoxPrintCount";
            this.dTextBoxPrintCount.Size = new System.Drawing.Size(400, 33);
            this.dTextBoxPrintCount.TabIndex = 27;
            this.dTextBoxPrintCount.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxPrintCount.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxPrintCount.WaterText = "";
            this.dTextBoxPrintCount.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // HandleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 727);
            this.CloseBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.CloseBox.Radius = 3;
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.dPanel);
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
            this.Name = "HandleForm";
            this.NormalBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.NormalBox.NormalColor = System.Drawing.Color.White;
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(80, 10, 0, 0);
            this.NormalBox.Radius = 3;
            this.NormalBox.ToolTip = "还原";
            this.Text = "异常数据处理";
            this.Load += new System.EventHandler(this.HandleForm_Load);
            this.dPanel.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dComboBoxTaskNumber2.InnerListBox)).EndInit();
            this.dSkinPanel13.ResumeLayout(false);
            this.dSkinPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dComboBoxTaskNumber.InnerListBox)).EndInit();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel dPanel;
        private DSkin.Controls.DSkinPanel dSkinPanel13;
        private DSkin.Controls.DSkinButton dButtonUpdate;
        private DSkin.Controls.DSkinLabel dLabelDeleteCode;
        private DSkin.Controls.DSkinComboBox dComboBoxTaskNumber;
        private DSkin.Controls.DSkinLabel dLabelDeleteType;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinNewDatetimePicker dDatetimePicker;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinButton dButtonUpdateLv1Lv2;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinComboBox dComboBoxTaskNumber2;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinNewDatetimePicker dDatetimePicker2;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinTextBox dTextBoxTaskNumber;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinTextBox dTextBoxContent;
        private DSkin.Controls.DSkinButton dButtonImPort;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinButton dButtonPrinter;
        private DSkin.Controls.DSkinLabel dSkinLabel11;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinTextBox dTextBoxPrintCount;
    }
}
