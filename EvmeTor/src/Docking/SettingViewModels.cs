namespace EvmeTor.Docking
{
    /// <summary>
    /// 设置 kv键值对类型 设置
    /// </summary>
    public class SettingViewModels
    {
        /// <summary>
        /// 设置类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 设置key
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// 设置Value
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
