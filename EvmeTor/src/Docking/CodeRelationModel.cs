using System;

namespace EvmeTor.Docking
{
    /// <summary>
    /// 创建云码码关联请求模型
    /// </summary>
    public class CodeRelationModel
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public int OrderId { get; set; }
        /// <summary>
        /// 关联方式 1自有工厂 2外协工厂
        /// </summary>
        public int Source { get; set; }
        /// <summary>
        /// 层数
        /// </summary>
        public int Layer { get; set; }
        /// <summary>
        /// 托等比
        /// </summary>
        public string TorrRatio { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public int ProductID { get; set; }
        /// <summary>
        /// 商品规格Id
        /// </summary>
        public int GoodsID { get; set; }
        /// <summary>
        /// 商品名
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 商品规格名称
        /// </summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// 码关联列表
        /// </summary>
        public CodeGroupModel[] CodeList { get; set; }
        /// <summary>
        /// 未绑定关系的一维码（行形式）
        /// </summary>
        public CodeGroupModel[] ErrorCodeList { get; set; }
        /// <summary>
        /// 唯一标识，关联匹配错误时返回
        /// </summary>
        public string Guid { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string batchno { get; set; }
    }
    /// <summary>
    /// Code一组
    /// </summary>
    public class CodeGroupModel
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public int OrderId { get; set; }
       /// <summary>
       /// 大一维码
       /// </summary>
        public string BWLCode { get; set; }
        /// <summary>
        /// 大防伪码
        /// </summary>
        public string BFWCode { get; set; }
        /// <summary>
        /// B, M and S stand for the big, middle and small levels. Each level carries a logistics
        /// code, an anti-counterfeit code, a serial number and a batch number.
        /// </summary>
        public string BSerialNo { get; set; }
        /// <summary>
        /// The batch number is kept per level, and nothing here forces it to equal
        /// CodeRelationModel.batchno.
        /// </summary>
        public string BBatchNo { get; set; }
        /// <summary>
        /// 中一维码
        /// </summary>
        public string MWLCode { get; set; }
        /// <summary>
        /// 中防伪码
        /// </summary>
        public string MFWCode { get; set; }
        /// <summary>
        /// Serial number at the middle level.
        /// </summary>
        public string MSerialNo { get; set; }
        /// <summary>
        /// Middle-level batch number, kept separately from the other levels.
        /// </summary>
        public string MBatchNo { get; set; }
        /// <summary>
        /// 小一维码
        /// </summary>
        public string SWLCode { get; set; }
        /// <summary>
        /// 小防伪短码
        /// </summary>
        public string SFWCode { get; set; }
        /// <summary>
        /// Serial number at the small level.
        /// </summary>
        public string SSerialNo { get; set; }
        /// <summary>
        /// Small-level batch number, kept separately from the other levels.
        /// </summary>
        public string SBatchNo { get; set; }
        /// <summary>
        /// 放伪短码状态
        /// </summary>
        public int IsDel { get; set; }
    }
}
