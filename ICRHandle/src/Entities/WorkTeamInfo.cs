using System;
using FreeSql.DataAnnotations;

namespace ICRHandle.Entities
{    
    /// <summary>
    /// This is the work order record mapped to table GD_WorkOrder. No column is marked as primary
    /// key, so any lookup by OrderSN depends on code outside this class. Counts and states are
    /// plain ints with no range enforced here.
    /// </summary>
    [Serializable]
    [Table(Name = "GD_WorkOrder")]
    public class GD_WorkOrder
    {
        /// <summary>
        /// FreeSql and serialization need a public parameterless constructor, so it is kept even
        /// though it is empty.
        /// </summary>
        public GD_WorkOrder()
        { }

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderSN { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 配箱比例
        /// </summary>
        public string PackingRatio { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime ProduceDate { get; set; }
        /// <summary>
        /// 过期日期
        /// </summary>
        public DateTime ExpiredDate { get; set; }
        /// <summary>
        /// 生产类型
        /// </summary>
        public int ProduceType { get; set; }
        /// <summary>
        /// 订单数量
        /// </summary>
        public int PlanNumber { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public int OrderState { get; set; }
        /// <summary>
        /// 已处理数量
        /// </summary>
        public int HandleCount { get; set; }
        /// <summary>
        /// 公司代码
        /// </summary>
        public string CompanyCode { get; set; }
        /// <summary>
        /// 厂区代码
        /// </summary>
        public string FactoryCode { get; set; }
        /// <summary>
        /// 车间代码
        /// </summary>
        public string ShopCode { get; set; }
        /// <summary>
        /// 生产线代码
        /// </summary>
        public string LineCode { get; set; }
        /// <summary>
        /// 班组代码
        /// </summary>
        public string TeamCode { get; set; }
        /// <summary>
        /// 其他属性
        /// </summary>
        public string OtherAttribute { get; set; }
    }    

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

    /// <summary>
    /// GD_ProductInfo
    /// </summary>
    [Table(Name = "GD_ProductInfo")]   
    public class ProductInfo
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        [Column(IsPrimary = true)]
        public string Id { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 包装规格
        /// </summary>
        public string PackageSize { get; set; }
        /// <summary>
        /// 关联包装比例
        /// </summary>
        public string RelationPackages { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 辅助字段1
        /// </summary>
        public string OtherField1 { get; set; }
        /// <summary>
        /// 辅助字段2
        /// </summary>
        public string OtherField2 { get; set; }
        /// <summary>
        /// 辅助字段3
        /// </summary>
        public string OtherField3 { get; set; }
        /// <summary>
        /// 辅助字段4
        /// </summary>
        public string OtherField4 { get; set; }
        /// <summary>
        /// 辅助字段5
        /// </summary>
        public string OtherField5 { get; set; }
    }
}
