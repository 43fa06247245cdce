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
}
