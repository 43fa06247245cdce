using System;

namespace HandyProcess
{
    /// <summary>
    /// 通讯协议模型
    /// </summary>
    public class ProtocolModel
    {
        /// <summary>
        /// 获取预置参数
        /// </summary>
        /// <returns></returns>
        public static ProtocolModel GetPresets()
        {
            // Defaults for a new device: serial on port 1 at 9600 baud, with network values ready
            // for switching to TCP/IP.
            return new ProtocolModel()
            {
                Enable=true,
                Type = ProtocolType.RS232,
                ComPort = 1,
                Baudrate = 9600,
                IPAdress = "192.168.1.100",
                IPPort = 2021,
            };
        }
        /// <summary>
        /// 使能协议
        /// </summary>
        public  bool Enable { get; set; }
        /// <summary>
        /// 协议类型
        /// </summary>
        public ProtocolType Type { get; set; }
        /// <summary>
        /// 串口端口
        /// </summary>
        public int ComPort { get; set; }
        /// <summary>
        /// 串口波特率
        /// </summary>
        public int Baudrate { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAdress { get; set; }
        /// <summary>
        /// IP端口
        /// </summary>
        public int IPPort { get; set; }
    }
}
