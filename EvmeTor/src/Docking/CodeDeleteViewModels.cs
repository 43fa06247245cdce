namespace EvmeTor.Docking
{
    /// <summary>
    /// 移除码模型
    /// </summary>
    class CodeDeleteViewModels
    {
        /// <summary>
        /// The class has no access modifier, so it is internal and not visible outside this
        /// assembly.
        /// </summary>
        public string Code { get; set; }
    }
}
