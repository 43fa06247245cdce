namespace EvmeTor.Docking
{
    /// <summary>
    /// 获取码包参数回参
    /// </summary>
    public class CodePackageViewModels
    {
        /// <summary>
        /// 码包链接
        /// </summary>
        public string CodePackageUrl { get; set; }
        /// <summary>
        /// 码包解密密钥
        /// </summary>
        public string CodeSecretKey { get; set; }
    }
}
