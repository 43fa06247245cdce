/*
 * Lists the fields a printed label can carry, each with a Description attribute holding its
 * display text.
 */
using System.ComponentModel;

namespace ICRHandle.Enums
{
    /// <summary>
    /// 打印内容选项
    /// </summary>
    public enum EPrinterDataType
    {
        /// <summary>
        /// Members take implicit values from zero in declaration order, so Lv2Code is 0 and
        /// inserting a member shifts every later value.
        /// </summary>
        [Description("箱码")]
        Lv2Code,

        [Description("带URL的箱码")]
        Lv2Code_URL,

        [Description("箱号")]
        Lv2Number,

        [Description("工单编号")]
        OrderNo,

        [Description("批次编号")]
        BatchNo,

        [Description("产品代码")]
        ProductCode,

        [Description("产品名称")]
        ProductName,

        [Description("生产日期")]
        ProductDate,

        [Description("有效日期")]
        ExpiredDate,

        [Description("公司代码")]
        CompanyCode,

        [Description("工厂代码")]
        FactoryCode,

        [Description("车间代码")]
        ShopCode,

        [Description("产线代码")]
        LineCode,

        [Description("")]
        TeamCode,
    }
}
