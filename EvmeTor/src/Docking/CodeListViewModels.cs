namespace EvmeTor.Docking
{
    /// <summary>
    /// 码管理展示加载模型
    /// </summary>
    public class CodeListViewModels
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 码前缀
        /// </summary>
        public string seriesPrefix { get; set; }
        /// <summary>
        /// 编码系列名称
        /// </summary>
        public string serialname { get; set; }
        /// <summary>
        /// 重启码系列后的流水号
        /// </summary>
        public int serialno { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string batchno { get; set; }
        /// <summary>
        /// 激活方式  1: 基础编码  2：非基础编码
        /// </summary>
        public int activeway { get; set; }
        /// <summary>
        /// 层数
        /// </summary>
        public int cengnum { get; set; }
        /// <summary>
        /// 二级数量 ，大码才有此数量
        /// </summary>
        public int twonum { get; set; }
        /// <summary>
        /// 三级数量，大码才有此数量
        /// </summary>
        public int threenum { get; set; }
        /// <summary>
        /// 可供备货数量
        /// </summary>
        public int backupcnt { get; set; }
        /// <summary>
        /// 已售数量
        /// </summary>
        public int sellnum { get; set; }
        /// <summary>
        /// 编码类型(大码: NA 小码: IN 裸机: BO)
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// 作废状态:0正常，1已成废
        /// </summary>
        public int ZuoFeiStatus { get; set; }
        /// <summary>
        /// 查询码
        /// </summary>
        public string SearchCode { get; set; }
        /// <summary>
        /// Each CodeModel carries its own ZuoFeiStatus and batchno, which may differ from the
        /// list-level values.
        /// </summary>
        public CodeModel[] Data { get; set; }
    }
    /// <summary>
    /// ZuoFeiStatus uses 0 for normal and 1 for voided. UseStatus elsewhere uses 2 for voided, so
    /// values must be mapped between them, not copied.
    /// </summary>
    public class CodeModel
    {
        /// <summary>
        /// 物流码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 码状态编码状态 0正常 1已作废
        /// </summary>
        public int ZuoFeiStatus { get; set; }
        /// <summary>
        /// Batch number for this single code.
        /// </summary>
        public string batchno { get; set; }
        /// <summary>
        /// 包含的码多一级码
        /// </summary>
        public MCodeModel[] mcodeList { get; set; }
    }
}
