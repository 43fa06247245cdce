namespace EvmeTor.Entities
{
    /// <summary>
    /// 品牌
    /// </summary>
    public class BrandModel
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        public string Name { get; set; }
    }
}
