using System;

namespace EvmeTor.Docking
{
    /// <summary>
    /// 码替换模型
    /// </summary>
    public class CodeReplaceViewModels
    {
        /// <summary>
        /// 旧物流码
        /// </summary>
        public string OldWLCode { get; set; }
        /// <summary>
        /// 新物流码
        /// </summary>
        public string NewWLCode { get; set; }
        /// <summary>
        /// 1 大码 2小码
        /// </summary>
        public int Type { get; set; }
    }
}
