using System;
using System.Windows.Forms;
using HandyModule;
using System.Linq;
using System.IO.Ports;
using System.ComponentModel;

namespace HandyProcess
{
    /// <summary>
    /// 协议控制类
    /// </summary>
    public partial class ProtocolControl : UserControl
    {
        /// <summary>
        /// 自定义控件名称
        /// </summary>
        private string name;

        /// <summary>
        /// 协议数据
        /// </summary>
        private ProtocolModel device =new ProtocolModel();

        /// <summary>
        /// 数据保存标志
        /// </summary>
        private bool  SaveFlag= true;
        /// <summary>
        /// 显示名称
        /// </summary>
        [Description("控件显示名称"), Category("Customs")]
        public string ControlName
        {
            get => name;
            set
            {
                name = value;
                GB_Device.Text = name;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 可选模式
        /// </summary>
        [Description("可选模式启用标志"), Category("Customs")]
        public bool OptionalMode { get; set; }

        /// <summary>
        /// 串口显示模式
        /// (0:显示串口与网口；1:显示网口；2:显示串口；)
        /// </summary>
        [Description("模式显示选项,0:显示串口与网口；1:显示网口；2:显示串口；"), Category("Customs")]
        public int ShowMode { get; set; }

        /// <summary>
        /// 协议类构造函数
        /// </summary>
        public ProtocolControl()
        {
            InitializeComponent();
            this.Width = 450;
            this.Height = 150;
        }
        /// <summary>
        /// Fills every field from the model while SaveFlag is false, so the change events these
        /// assignments raise do not save a half-loaded model back through SaveDataEvent.
        /// </summary>
        public void LoadData(ProtocolModel _Device)
        {
            device = _Device;
            SaveFlag = false;                       //防止效数据修改并保存
            // Keeps a reference to the caller's model rather than a copy; later SaveData calls
            // write into that same object.
            cbDevice_RS232_Protocol.Checked = device.Type == ProtocolType.RS232;
            cmbDevicePort.Text = "COM" + device.ComPort;
            cmbDeviceBaudRate.Text = device.Baudrate.ToString();
            cbDevice_TCPIP_Protocol.Checked = device.Type == ProtocolType.TCPIP;
            tbDeviceIpAdress.Text = device.IPAdress;
            tbDeviceIpPort.Text = device.IPPort.ToString();
            RefereshUI(cbDevice_RS232_Protocol.Checked);
            SaveFlag = true;
        }
        /// <summary>
        /// Reads the current field values into the held model and returns that same instance;
        /// throws FormatException if the port or baud rate text is not a whole number. An IP port
        /// box that holds no whole number, as while it is retyped, keeps the last IP port.
        /// </summary>
        public ProtocolModel SaveData()
        {
            device.Enable = cbDevice_RS232_Protocol.Checked ||cbDevice_TCPIP_Protocol.Checked;    //协议一端被选中则协议启用
            // When neither box is checked, Type still falls to TCPIP while Enable is false.
            device.Type = cbDevice_RS232_Protocol.Checked ? ProtocolType.RS232 : ProtocolType.TCPIP;
            // Trim removes the characters C, O and M from both ends, not the "COM" prefix as a
            // unit; for example "COM3" becomes 3.
            device.ComPort = Convert.ToInt32(cmbDevicePort.Text.Trim("COM".ToCharArray()));
            device.Baudrate = Convert.ToInt32(cmbDeviceBaudRate.Text);
            device.IPAdress = tbDeviceIpAdress.Text.Trim();
            device.IPPort = int.TryParse(tbDeviceIpPort.Text, out int ipPort) ? ipPort : device.IPPort;
            return device;
        }
        /// <summary>
        /// 协议类型型LOAD
        /// </summary>
        /// <param name="YN">串口协议标志</param>
        private void RefereshUI(bool YN)
        {
            lbl_Prot.Visible = YN;
            lbl_BaudRate.Visible = YN;
            cmbDevicePort.Visible = YN;
            cmbDeviceBaudRate.Visible = YN;
            lbl_IdAddress.Visible = !YN;
            lbl_ProtAddress.Visible = !YN;
            tbDeviceIpAdress.Visible = !YN;
            tbDeviceIpPort.Visible = !YN;
        }

        private void ProtocolControl_Load(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();     //获取可用串口
            cmbDevicePort.Items.Clear();
            foreach (string port in ports)
                cmbDevicePort.Items.Add(port);
            cmbDeviceBaudRate.Items.Clear();
            foreach (string baudRate in Enum.GetValues(typeof(EBaudRate)).OfType<Enum>().Select(x =>x.GetDescription()).ToArray())
            {
                cmbDeviceBaudRate.Items.Add(baudRate);
            }
            // OptionalMode lets both boxes end up cleared; otherwise each box sets the other to
            // its inverse, so exactly one stays checked.
            if (OptionalMode)
            {
                cbDevice_TCPIP_Protocol.CheckStateChanged += CbDevice_TCPIP_Protocol_CheckStateChanged;
                cbDevice_RS232_Protocol.CheckStateChanged += CbDevice_RS232_Protocol_CheckStateChanged;
            }
            else
            {
                cbDevice_TCPIP_Protocol.CheckedChanged += CbDevice_TCPIP_Protocol_CheckedChanged;
                cbDevice_RS232_Protocol.CheckedChanged += CbDevice_RS232_Protocol_CheckedChanged;
            }
            GB_Device.Text = name;
        }
        #region 可选模式选择协议

        /// <summary>
        /// Unchecking RS232 also lands here and switches to the serial view, because the handler
        /// does not test the new state.
        /// </summary>
        private void CbDevice_RS232_Protocol_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking this box clears the other, which raises its own state-change handler, so
            // one click may save more than once. That handler, seeing its box cleared, leaves this
            // one checked.
            if (cbDevice_RS232_Protocol.Checked)
                cbDevice_TCPIP_Protocol.Checked = false;
            RefereshUI(true);
            if (SaveFlag) SaveDataEvent?.Invoke(SaveData());             //触发保存事件
        }

        private void CbDevice_TCPIP_Protocol_CheckStateChanged(object sender, EventArgs e)
        {
            if (cbDevice_TCPIP_Protocol.Checked)
                cbDevice_RS232_Protocol.Checked = false;
            RefereshUI(false);
            if (SaveFlag) SaveDataEvent?.Invoke(SaveData());             //触发保存事件
        }

        #endregion
        #region 非可选模式协议选择

        private void CbDevice_TCPIP_Protocol_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the other box re-enters its CheckedChanged handler, which writes back the
            // same value; the chain stops because an unchanged Checked raises no event.
            cbDevice_RS232_Protocol.Checked = !cbDevice_TCPIP_Protocol.Checked;
            RefereshUI(cbDevice_RS232_Protocol.Checked);
            if (SaveFlag) SaveDataEvent?.Invoke(SaveData());             //触发保存事件
        }

        private void CbDevice_RS232_Protocol_CheckedChanged(object sender, EventArgs e)
        {
            cbDevice_TCPIP_Protocol.Checked = !cbDevice_RS232_Protocol.Checked;
            RefereshUI(cbDevice_RS232_Protocol.Checked);
            if (SaveFlag) SaveDataEvent?.Invoke(SaveData());             //触发保存事件
        }

        #endregion


        /// <summary>
        /// Every field change saves at once, so the subscriber must accept models built from partly
        /// typed input.
        /// </summary>
        private void CmbDevicePort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SaveFlag)
                SaveDataEvent?.Invoke(SaveData());             //触发保存事件
        }

        private void CmbDeviceBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SaveFlag)
                SaveDataEvent?.Invoke(SaveData());             //触发保存事件
        }

        private void TbDeviceIpAdress_TextChanged(object sender, EventArgs e)
        {
            if (SaveFlag)
                SaveDataEvent?.Invoke(SaveData());             //触发保存事件
        }

        /// <summary>
        /// Text that is not a whole number, such as an emptied box, saves the last IP port.
        /// </summary>
        private void TbDeviceIpPort_TextChanged(object sender, EventArgs e)
        {
            if (SaveFlag)
                SaveDataEvent?.Invoke(SaveData());             //触发保存事件
        }

        /// <summary>
        /// 数据保存EVENT委托
        /// </summary>
        /// <param name="obj">传出参数</param>
        public delegate void SaveDataEventHandler(ProtocolModel obj);

        public event SaveDataEventHandler SaveDataEvent;
    }
}
