namespace HandyProcess
{
    partial class ProtocolControl
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.GB_Device = new System.Windows.Forms.GroupBox();
            this.cmbDeviceBaudRate = new System.Windows.Forms.ComboBox();
            this.cmbDevicePort = new System.Windows.Forms.ComboBox();
            this.lbl_BaudRate = new System.Windows.Forms.Label();
            this.lbl_Prot = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.tbDeviceIpPort = new System.Windows.Forms.TextBox();
            this.tbDeviceIpAdress = new System.Windows.Forms.TextBox();
            this.lbl_ProtAddress = new System.Windows.Forms.Label();
            this.lbl_IdAddress = new System.Windows.Forms.Label();
            this.cbDevice_TCPIP_Protocol = new System.Windows.Forms.CheckBox();
            this.cbDevice_RS232_Protocol = new System.Windows.Forms.CheckBox();
            this.GB_Device.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_Device
            // 
            this.GB_Device.Controls.Add(this.lbl_BaudRate);
            this.GB_Device.Controls.Add(this.lbl_Prot);
            this.GB_Device.Controls.Add(this.label65);
            this.GB_Device.Controls.Add(this.label67);
            this.GB_Device.Controls.Add(this.lbl_ProtAddress);
            this.GB_Device.Controls.Add(this.lbl_IdAddress);
            this.GB_Device.Controls.Add(this.cbDevice_TCPIP_Protocol);
            this.GB_Device.Controls.Add(this.cbDevice_RS232_Protocol);
            this.GB_Device.Controls.Add(this.cmbDeviceBaudRate);
            this.GB_Device.Controls.Add(this.cmbDevicePort);
            this.GB_Device.Controls.Add(this.tbDeviceIpAdress);
            this.GB_Device.Controls.Add(this.tbDeviceIpPort);
            this.GB_Device.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_Device.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GB_Device.Location = new System.Drawing.Point(0, 0);
            this.GB_Device.Margin = new System.Windows.Forms.Padding(5);
            this.GB_Device.Name = "GB_Device";
            this.GB_Device.Padding = new System.Windows.Forms.Padding(5);
            this.GB_Device.Size = new System.Drawing.Size(410, 110);
            this.GB_Device.TabIndex = 14;
            this.GB_Device.TabStop = false;
            this.GB_Device.Text = "设备名称";
            // 
            // cmbDeviceBaudRate
            // 
            this.cmbDeviceBaudRate.FormattingEnabled = true;
            this.cmbDeviceBaudRate.Location = new System.Drawing.Point(142, 66);
            this.cmbDeviceBaudRate.Margin = new System.Windows.Forms.Padding(5);
            this.cmbDeviceBaudRate.Name = "cmbDeviceBaudRate";
            this.cmbDeviceBaudRate.Size = new System.Drawing.Size(232, 25);
            this.cmbDeviceBaudRate.TabIndex = 57;
            this.cmbDeviceBaudRate.SelectedIndexChanged += new System.EventHandler(this.CmbDeviceBaudRate_SelectedIndexChanged);
            // 
            // cmbDevicePort
            // 
            this.cmbDevicePort.FormattingEnabled = true;
            this.cmbDevicePort.Location = new System.Drawing.Point(142, 25);
            this.cmbDevicePort.Margin = new System.Windows.Forms.Padding(5);
            this.cmbDevicePort.Name = "cmbDevicePort";
            this.cmbDevicePort.Size = new System.Drawing.Size(232, 25);
            this.cmbDevicePort.TabIndex = 58;
            this.cmbDevicePort.SelectedIndexChanged += new System.EventHandler(this.CmbDevicePort_SelectedIndexChanged);
            // 
            // lbl_BaudRate
            // 
            this.lbl_BaudRate.AutoSize = true;
            this.lbl_BaudRate.Location = new System.Drawing.Point(86, 71);
            this.lbl_BaudRate.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_BaudRate.Name = "lbl_BaudRate";
            this.lbl_BaudRate.Size = new System.Drawing.Size(47, 17);
            this.lbl_BaudRate.TabIndex = 56;
            this.lbl_BaudRate.Text = "波特率:";
            this.lbl_BaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Prot
            // 
            this.lbl_Prot.AutoSize = true;
            this.lbl_Prot.Location = new System.Drawing.Point(102, 28);
            this.lbl_Prot.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Prot.Name = "lbl_Prot";
            this.lbl_Prot.Size = new System.Drawing.Size(35, 17);
            this.lbl_Prot.TabIndex = 55;
            this.lbl_Prot.Text = "端口:";
            this.lbl_Prot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.Color.Red;
            this.label65.Location = new System.Drawing.Point(384, 30);
            this.label65.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(13, 17);
            this.label65.TabIndex = 54;
            this.label65.Text = "*";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Red;
            this.label67.Location = new System.Drawing.Point(384, 71);
            this.label67.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(13, 17);
            this.label67.TabIndex = 53;
            this.label67.Text = "*";
            // 
            // tbDeviceIpPort
            // 
            this.tbDeviceIpPort.Location = new System.Drawing.Point(142, 66);
            this.tbDeviceIpPort.Margin = new System.Windows.Forms.Padding(5);
            this.tbDeviceIpPort.Name = "tbDeviceIpPort";
            this.tbDeviceIpPort.Size = new System.Drawing.Size(232, 23);
            this.tbDeviceIpPort.TabIndex = 52;
            this.tbDeviceIpPort.Visible = false;
            this.tbDeviceIpPort.TextChanged += new System.EventHandler(this.TbDeviceIpPort_TextChanged);
            // 
            // tbDeviceIpAdress
            // 
            this.tbDeviceIpAdress.Location = new System.Drawing.Point(142, 25);
            this.tbDeviceIpAdress.Margin = new System.Windows.Forms.Padding(5);
            this.tbDeviceIpAdress.Name = "tbDeviceIpAdress";
            this.tbDeviceIpAdress.Size = new System.Drawing.Size(232, 23);
            this.tbDeviceIpAdress.TabIndex = 51;
            this.tbDeviceIpAdress.Visible = false;
            this.tbDeviceIpAdress.TextChanged += new System.EventHandler(this.TbDeviceIpAdress_TextChanged);
            // 
            // lbl_ProtAddress
            // 
            this.lbl_ProtAddress.AutoSize = true;
            this.lbl_ProtAddress.Location = new System.Drawing.Point(102, 70);
            this.lbl_ProtAddress.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_ProtAddress.Name = "lbl_ProtAddress";
            this.lbl_ProtAddress.Size = new System.Drawing.Size(35, 17);
            this.lbl_ProtAddress.TabIndex = 50;
            this.lbl_ProtAddress.Text = "端口:";
            this.lbl_ProtAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_ProtAddress.Visible = false;
            // 
            // lbl_IdAddress
            // 
            this.lbl_IdAddress.AutoSize = true;
            this.lbl_IdAddress.Location = new System.Drawing.Point(87, 28);
            this.lbl_IdAddress.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_IdAddress.Name = "lbl_IdAddress";
            this.lbl_IdAddress.Size = new System.Drawing.Size(46, 17);
            this.lbl_IdAddress.TabIndex = 49;
            this.lbl_IdAddress.Text = "IP地址:";
            this.lbl_IdAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_IdAddress.Visible = false;
            // 
            // cbDevice_TCPIP_Protocol
            // 
            this.cbDevice_TCPIP_Protocol.AutoSize = true;
            this.cbDevice_TCPIP_Protocol.Location = new System.Drawing.Point(10, 68);
            this.cbDevice_TCPIP_Protocol.Margin = new System.Windows.Forms.Padding(5);
            this.cbDevice_TCPIP_Protocol.Name = "cbDevice_TCPIP_Protocol";
            this.cbDevice_TCPIP_Protocol.Size = new System.Drawing.Size(65, 21);
            this.cbDevice_TCPIP_Protocol.TabIndex = 46;
            this.cbDevice_TCPIP_Protocol.Text = "TCP/IP";
            this.cbDevice_TCPIP_Protocol.UseVisualStyleBackColor = true;
            // 
            // cbDevice_RS232_Protocol
            // 
            this.cbDevice_RS232_Protocol.AutoSize = true;
            this.cbDevice_RS232_Protocol.Location = new System.Drawing.Point(10, 26);
            this.cbDevice_RS232_Protocol.Margin = new System.Windows.Forms.Padding(5);
            this.cbDevice_RS232_Protocol.Name = "cbDevice_RS232_Protocol";
            this.cbDevice_RS232_Protocol.Size = new System.Drawing.Size(63, 21);
            this.cbDevice_RS232_Protocol.TabIndex = 45;
            this.cbDevice_RS232_Protocol.Text = "RS232";
            this.cbDevice_RS232_Protocol.UseVisualStyleBackColor = true;
            // 
            // ProtocolControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GB_Device);
            this.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ProtocolControl";
            this.Size = new System.Drawing.Size(410, 110);
            this.Load += new System.EventHandler(this.ProtocolControl_Load);
            this.GB_Device.ResumeLayout(false);
            this.GB_Device.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox GB_Device;
        private System.Windows.Forms.CheckBox cbDevice_TCPIP_Protocol;
        private System.Windows.Forms.CheckBox cbDevice_RS232_Protocol;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox tbDeviceIpPort;
        private System.Windows.Forms.TextBox tbDeviceIpAdress;
        private System.Windows.Forms.Label lbl_ProtAddress;
        private System.Windows.Forms.Label lbl_IdAddress;
        private System.Windows.Forms.ComboBox cmbDeviceBaudRate;
        private System.Windows.Forms.ComboBox cmbDevicePort;
        private System.Windows.Forms.Label lbl_BaudRate;
        private System.Windows.Forms.Label lbl_Prot;
    }
}
