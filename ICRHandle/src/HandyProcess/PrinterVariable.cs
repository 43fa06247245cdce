/*
 * Lists the kinds of value a label variable can draw from, each with a Chinese display text. It
 * also defines one label variable, which has an on/off switch, a kind, a name and a format.
 * GetPresets builds the default set of variables.
 */
using System.ComponentModel;

namespace HandyProcess
{
    /// <summary>
    /// 打印变量数据类型
    /// </summary>
    public enum PrinterDataType
    {
        /// <summary>
        /// The Description attribute from System.ComponentModel holds the display text of each
        /// member. The member names serve as code identifiers.
        /// </summary>
        [Description("码")] Code,
        [Description("网址码")] UrlCode,
        [Description("序号")] Number,
        [Description("工单编号")] WorkOrderNum,
        [Description("批次")] Batch,
        [Description("产品代码")] ProductCode,
        [Description("产品名称")] ProductName,
        [Description("生产日期")] ProduceDate,
        [Description("有效日期")] ExpireDate,
        [Description("公司代码")] CompanyCode,
        [Description("工厂代码")] FactoryCode,
        [Description("车间代码")] ShopCode,
        [Description("产线代码")] LineCode,
        [Description("打印时间")] DateTime,
    }

    /// <summary>
    /// 打印变量: one named value of a label and where it comes from.
    /// </summary>
    public class PrinterVariable
    {
        /// <summary>
        /// New variables start enabled, so every preset is on until a user turns it off.
        /// </summary>
        public bool Enable { get; set; } = true;
        public PrinterDataType Type { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Format is an empty string rather than null unless it is set. Among the presets, only the
        /// two dates set it, to yyyy-MM-dd, for example 2024-03-05.
        /// </summary>
        public string Format { get; set; } = "";

        /// <summary>
        /// Builds a new array on every call, so a caller may change it freely. The array holds
        /// seven of the fourteen kinds, each named after its kind. It leaves out WorkOrderNum,
        /// ProductCode, the four company, factory, shop and line codes, and DateTime.
        /// </summary>
        public static PrinterVariable[] GetPresets()
        {
            return new PrinterVariable[]
            {
                new PrinterVariable { Type = PrinterDataType.Code, Name = "Code" },
                new PrinterVariable { Type = PrinterDataType.UrlCode, Name = "UrlCode" },
                new PrinterVariable { Type = PrinterDataType.Number, Name = "Number" },
                new PrinterVariable { Type = PrinterDataType.Batch, Name = "Batch" },
                new PrinterVariable { Type = PrinterDataType.ProductName, Name = "ProductName" },
                new PrinterVariable { Type = PrinterDataType.ProduceDate, Name = "ProduceDate", Format = "yyyy-MM-dd" },
                new PrinterVariable { Type = PrinterDataType.ExpireDate, Name = "ExpireDate", Format = "yyyy-MM-dd" },
            };
        }
    }
}
