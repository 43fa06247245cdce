using System;
using FreeSql.DataAnnotations;

namespace ICRHandle.Entities
{
    /// <summary>
    /// GD_OrderField 辅助字段表
    /// </summary>
    [Serializable]
    [Table(Name = "GD_OrderField")]
    public class GD_OrderField
    {
        /// <summary>
        /// This is the extra-fields row for an order, linked by OrderSN. Nothing here ties it to
        /// GD_WorkOrder or makes OrderSN unique, so one order can end up with duplicate rows.
        /// </summary>
        public GD_OrderField()
        { }

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderSN { get; set; }
        /// <summary>
        /// 辅助字段1
        /// </summary>
        public string AuxiliaryField1 { get; set; }
        /// <summary>
        /// 辅助字段2
        /// </summary>
        public string AuxiliaryField2 { get; set; }
        /// <summary>
        /// 辅助字段3
        /// </summary>
        public string AuxiliaryField3 { get; set; }
        /// <summary>
        /// 辅助字段4
        /// </summary>
        public string AuxiliaryField4 { get; set; }
        /// <summary>
        /// 辅助字段5
        /// </summary>
        public string AuxiliaryField5 { get; set; }
        /// <summary>
        /// 辅助字段6
        /// </summary>
        public string AuxiliaryField6 { get; set; }
        /// <summary>
        /// 辅助字段7
        /// </summary>
        public string AuxiliaryField7 { get; set; }
        /// <summary>
        /// 辅助字段8
        /// </summary>
        public string AuxiliaryField8 { get; set; }
        /// <summary>
        /// 辅助字段9
        /// </summary>
        public string AuxiliaryField9 { get; set; }
        /// <summary>
        /// 辅助字段0
        /// </summary>
        public string AuxiliaryField0 { get; set; }
    }
}
