/*
 * Holds the application's persisted settings as one object derived from
 * SettingsBase<ParametersConfig>. It groups work order data, device connections, PLC bit
 * addresses, code validation limits, code package import options and printer variables. Public
 * properties carry Category and Description attributes that group and label them in a property
 * grid, which lists only properties, so the plain public fields stay out of such a grid. Every
 * value starts from its initializer, and the constructor then calls ApplyDefaultPropertyValues,
 * which runs after all of those initializers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using HandyModule;
using HandyProcess;

namespace ICRHandle
{
    public class ParametersConfig : SettingsBase<ParametersConfig>
    {
        /// <summary>
        /// WorkOrder is a field rather than a property, so its attributes do not put it in a
        /// property grid.
        /// </summary>
        [Category("WorkOrder"), Description("工单信息。")]
        public OrderModel WorkOrder = new OrderModel();

        /// <summary>
        /// In a .NET custom format string the slash stands for the current culture's date
        /// separator, so the output may not contain a literal slash on every culture.
        /// </summary>
        [Category("WorkOrder"), Description("生产日期格式。")]
        public string ProduceDateFormat { get; set; } = "yyyy/MM/dd";

        /// <summary>
        /// The slash behaves the same way as in ProduceDateFormat, and this format carries only the
        /// year and the month.
        /// </summary>
        [Category("WorkOrder"), Description("有效日期格式。")]
        public string ExpiredDateFormat { get; set; } = "yyyy/MM";

        /// <summary>
        /// 保存设置后是否重启软件
        /// </summary>
        [Category("Devices"), Description("保存设置后是否重启软件。")]
        public bool ReStartEnable { get; set; } = false;

        /// <summary>
        /// 是否启用PLC状态控制
        /// </summary>
        [Category("Devices"), Description("是否启用PLC状态控制。")]
        public bool PLCControl { get; set; } = false;

        /// <summary>
        /// Of the four connections, only this one starts enabled, as TCP/IP to the loopback address
        /// on port 8050; the other three take whatever ProtocolModel's own defaults are.
        /// </summary>
        public ProtocolModel PmSBC = new ProtocolModel { Enable = true, Type = ProtocolType.TCPIP, IPAdress = "127.0.0.1", IPPort = 8050 };
        public ProtocolModel PmPLC = new ProtocolModel();
        public ProtocolModel PmPPI = new ProtocolModel();
        public ProtocolModel PmSCA = new ProtocolModel();

        /// <summary>
        /// The six addresses default to bit 0 of bytes 0 through 5, one byte each, so no two of
        /// them share a default.
        /// </summary>
        [Category("Devices"), Description("软件运行读写地址。")]
        public string StartAddress { get; set; } = "M0.0";

        [Category("Devices"), Description("软件停止读写地址。")]
        public string StopAddress { get; set; } = "M1.0";

        [Category("Devices"), Description("软件复位读写地址。")]
        public string ResetAddress { get; set; } = "M2.0";

        [Category("Devices"), Description("急停按钮读写地址。")]
        public string ESTOPAddress { get; set; } = "M3.0";

        [Category("Devices"), Description("采集成功读写地址。")]
        public string SuccessAddress { get; set; } = "M4.0";

        [Category("Devices"), Description("采集失败读写地址。")]
        public string FailureAddress { get; set; } = "M5.0";

        [Category("Devices"), Description("串口输出脉冲长度。")]
        public int OutputInterval { get; set; } = 50;

        /// <summary>
        /// This property has no initializer, so its value is false until the constructor body runs;
        /// DefaultValue(true) only describes a default and does not assign one.
        /// </summary>
        [Category("Paths"), DefaultValue(true), Description("失败图片保存。")]
        public bool FailPictureEnable { get; set; }

        // 一级二级关联启用状态
        [Category("Modules"), Description("一级二级关联启用状态。")]
        public bool Lv1Lv2Enable { get; set; } = true;
        [Category("Modules"), Description("二级三级关联启用状态。")]
        public bool Lv2Lv3Enable { get; set; } = false;
        [Category("Modules"), Description("三级四级关联启用状态。")]
        public bool Lv3Lv4Enable { get; set; } = false;
        [Category("Modules"), Description("四级五级关联启用状态。")]
        public bool Lv4Lv5Enable { get; set; } = true;

        [Category("Modules"), Description("生产计数功能启用钻沟通。")]
        public bool QuantityEnable { get; set; } = false;

        /// <summary>
        /// These printer settings are plain fields, not properties, and the name and mode start
        /// empty.
        /// </summary>
        public bool Printer12Lv2Enable = true;
        public string Printer12Lv2Name = "";
        public string Printer12Lv2Mode = "";

        public bool FailedPictureSaved = true; // 图像不符合条码规则时是否保存图片。

        [Category("Information"), Description("公司代码。")]
        public string CompanyCode { get; set; } = "C01";

        [Category("Information"), Description("工厂代码。")]
        public string FactoryCode { get; set; } = "GC01";

        [Category("Information"), Description("工厂名称。")]
        public string FactoryName { get; set; } = "";

        [Category("Information"), Description("车间代码。")]
        public string ShopCode { get; set; } = "CJ01";

        [Category("Information"), Description("产线代码。")]
        public string LineCode { get; set; } = "CX01";

        [Category("Hardware"), Description("默认参考参数。")]
        public HardwareModel DefaultPara { get; set; } = HardwareModel.GetPresets("Default");

        /// <summary>
        /// The list is built from presets alongside DefaultPara, which takes the "Default" preset,
        /// the same key that SelectedData starts with.
        /// </summary>
        public List<HardwareModel> HardwareList = HardwareModel.GetPresetsList();

        public string SelectedData = "Default";

        [Category("Validation Rules"), Description("重码验证临时队列最大数量。")]
        public int CheckLinRecords { get; set; } = 100;
        [Category("Validation Rules"), Description("重码验证历史队列最大数量。")]
        public int CheckMinRecords { get; set; } = 500000;
        /// <summary>
        /// The memory limit defaults to the history limit plus 1000, that is 500000 + 1000 =
        /// 501000, and both sit far above the temporary limit of 100.
        /// </summary>
        [Category("Validation Rules"), Description("重码验证内存队列最大数量。")]
        public int CheckMaxRecords { get; set; } = 501000;

        // 一级码重码验证功能
        [Category("Validation Rules"), Description("启用一级码重码验证功能。")]
        public bool Lv1CheckEnable { get; set; } = true;
        // 一级码网址前缀
        [Category("Validation Rules"), Description("一级码网址前缀。")]
        public string Lv1ReplaceURL { get; set; } = "127.0.0.1";
        // 一级码分割字符
        [Category("Validation Rules"), Description("一级码分割字符。")]
        public char Lv1SplitChar { get; set; } = '/';
        // 一级码长度
        [Category("Validation Rules"), Description("一级码长度。")]
        public int Lv1CodeLength { get; set; } = 20;
        // 二级码重码验证功能
        [Category("Validation Rules"), Description("启用二级码重码验证功能。")]
        public bool Lv2CheckEnable { get; set; } = true;
        // 二级码网址前缀
        [Category("Validation Rules"), Description("二级码网址前缀。")]
        public string Lv2ReplaceURL { get; set; } = "127.0.0.1";
        // 二级码分割字符
        [Category("Validation Rules"), Description("二级码分割字符。")]
        public char Lv2SplitChar { get; set; } = '/';
        // 二级码长度
        [Category("Validation Rules"), Description("二级码长度。")]
        public int Lv2CodeLength { get; set; } = 20;

        [Category("Package"), Description("码包批次，导入的码都标记此批次。")]
        public string Package { get; set; } = "Default";

        /// <summary>
        /// With the default of 1, the first line of each imported code package file is counted as a
        /// header.
        /// </summary>
        [Category("Package"), Description("码包文件表头行数。")]
        public int HeaderLines { get; set; } = 1;

        [Category("Modules"), Description("启用抽查。")]
        public bool CheckedEnable { get; set; } = false;

        [Category("Sound"), DefaultValue(false), Description("启用/禁用自定义提示声音。")]
        public bool UseCustomTipsSound { get; set; } = false;

        // Printer
        [Category("Printer"), Description("打印机变量配置。")]
        public PrinterVariable[] PrinterVariables { get; set; } = PrinterVariable.GetPresets();

        /// <summary>
        /// Field and property initializers run before this body, so any value that
        /// ApplyDefaultPropertyValues assigns replaces the initial value written above.
        /// </summary>
        public ParametersConfig()
        {
            this.ApplyDefaultPropertyValues();
        }
    }
}
