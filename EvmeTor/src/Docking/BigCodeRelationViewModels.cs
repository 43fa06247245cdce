using System;

namespace EvmeTor.Docking
{
    /// <summary>
    /// 单个大码关联模型
    /// </summary>
    public class BigCodeRelationViewModels
    {
        /// <summary>
        /// ID of this relation record, distinct from OrderId. Source uses 1 and 2 as in
        /// CodeRelationModel. Type uses 1 for big and 2 for small, as in CodeReplaceViewModels.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 订单ID
        /// </summary>
        public int OrderId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNum { get; set; }
        /// <summary>
        /// 层数
        /// </summary>
        public int Layer { get; set; }
        /// <summary>
        /// 托等比
        /// </summary>
        public string TorrRatio { get; set; }
        /// <summary>
        /// 标签类型 1大码 2小码
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 物流码
        /// </summary>
        public string WLCode { get; set; }
        /// <summary>
        /// 防伪码
        /// </summary>
        public string FWCode { get; set; }
        /// <summary>
        /// 方式 1院内 2外协
        /// </summary>
        public int Source { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public string CreateTime { get; set; }
    }
}
