namespace EvmeTor.Docking
{
    /// <summary>
    /// IsDel is an int here, whereas the factory and workshop models use bool. The two must match
    /// what the server sends, or deserialization fails.
    /// </summary>
    public class ProductionBatchNoViewModels
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustId { get; set; }
        /// <summary>
        /// 生产批次号码
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDel { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
