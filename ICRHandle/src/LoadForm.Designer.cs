namespace ICRHandle
{
    partial class LoadForm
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
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.dSkBaseControl = new DSkin.Controls.DSkinBaseControl();
            this.dLabel = new DSkin.DirectUI.DuiLabel();
            this.dProgressBar = new DSkin.DirectUI.DuiProgressBar();
            this.SuspendLayout();
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
            // 
            // dSkBaseControl
            // 
            this.dSkBaseControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkBaseControl.DUIControls.Add(this.dLabel);
            this.dSkBaseControl.DUIControls.Add(this.dProgressBar);
            this.dSkBaseControl.Location = new System.Drawing.Point(0, 29);
            this.dSkBaseControl.Name = "dSkBaseControl";
            this.dSkBaseControl.Size = new System.Drawing.Size(500, 271);
            this.dSkBaseControl.TabIndex = 0;
            this.dSkBaseControl.Text = "dSkinBaseControl1";
            // 
            // dLabel
            // 
            this.dLabel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dLabel.ForeColor = System.Drawing.Color.White;
            this.dLabel.Location = new System.Drawing.Point(0, 30);
            this.dLabel.Name = "dLabel";
            this.dLabel.Size = new System.Drawing.Size(492, 34);
            this.dLabel.Text = "系统初始化加载中,请稍后";
            this.dLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dProgressBar
            // 
            this.dProgressBar.BackColor = System.Drawing.Color.Gainsboro;
            this.dProgressBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dProgressBar.ForeColor = System.Drawing.Color.White;
            this.dProgressBar.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(57, 155, 255)};
            this.dProgressBar.ForeColorsAngle = 90F;
            this.dProgressBar.IsDrawText = true;
            this.dProgressBar.Location = new System.Drawing.Point(25, 210);
            this.dProgressBar.Name = "dProgressBar";
            this.dProgressBar.Size = new System.Drawing.Size(450, 25);
            this.dProgressBar.Text = "50%";
            this.dProgressBar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dProgressBar.TextEffect = (DSkin.DirectUI.TextEffects)3;
            this.dProgressBar.Value = 50;
            // 
            // LoadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.CloseBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.CloseBox.NormalColor = System.Drawing.Color.Gray;
            this.ControlBox = false;
            this.Controls.Add(this.dSkBaseControl);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaxBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.MaxBox.NormalColor = System.Drawing.Color.Gray;
            this.MaxBox.PressBackColor = System.Drawing.Color.FromArgb(80, 10, 0, 0);
            this.MinBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.MinBox.NormalColor = System.Drawing.Color.Gray;
            this.MinBox.PressBackColor = System.Drawing.Color.FromArgb(80, 10, 0, 0);
            this.MinimizeBox = false;
            this.Name = "LoadForm";
            this.NormalBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.NormalBox.NormalColor = System.Drawing.Color.Gray;
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(80, 10, 0, 0);
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.StartingForm_Load);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private DSkin.Controls.DSkinBaseControl dSkBaseControl;
        private DSkin.DirectUI.DuiProgressBar dProgressBar;
        private DSkin.DirectUI.DuiLabel dLabel;
    }
}
