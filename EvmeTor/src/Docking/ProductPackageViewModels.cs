namespace EvmeTor.Docking
{
    /// <summary>
    /// 产品多规格
    /// </summary>
    public class ProductPackageViewModels
    {
        /// <summary>
        /// 流水ID
        /// </summary>
        public int ProductPackageID { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustID { get; set; }

        /// <summary>
        /// 多规格包装等级1：一级2：二级
        /// </summary>
        public int PackageLevel { get; set; }

        /// <summary>
        /// 一级单位比1
        /// </summary>
        public int Level1Ratio1 { get; set; } = 0;
        /// <summary>
        /// 一级单位比2
        /// </summary>
        public int Level1Ratio2 { get; set; } = 0;

        /// <summary>
        /// 一级单位比3
        /// </summary>
        public int Level1Ratio3 { get; set; } = 0;
    }
}
