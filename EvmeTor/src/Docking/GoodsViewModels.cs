namespace EvmeTor.Docking
{
    /// <summary>
    /// One goods spec of a product. The two and three levels each pair a base number with a unit.
    /// The lower-case member names are used as they stand, and renaming them changes the JSON names
    /// that Newtonsoft.Json reads and writes.
    /// </summary>
    public class GoodsViewModels
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public int ProductID { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public int GoodsID { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        public double CostPrice { get; set; }

        /// <summary>
        /// 零售价(该商品的单价)
        /// </summary>
        public double CurrentPrice { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public int StockNum { get; set; }

        /// <summary>
        /// 剩余库存数量;
        ///</summary>
        public int SurplusStockNum { get; set; }

        /// <summary>
        /// 规格编码
        /// </summary>
        public string GoodsCode { get; set; }

        /// <summary>
        /// 单位ID
        /// </summary>
        public int oneUnitId { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string oneUnitName { get; set; }


        /// <summary>
        /// 规格2基数
        /// </summary>
        public int twoNum { get; set; }

        /// <summary>
        /// 单位2ID
        /// </summary>
        public int twoUnitId { get; set; }

        /// <summary>
        /// 单位2名称
        /// </summary>
        public string twoUnitName { get; set; }

        /// <summary>
        /// 规格3基数
        /// </summary>
        public int threeNum { get; set; }

        /// <summary>
        /// 单位3ID
        /// </summary>
        public int threeUnitId { get; set; }

        /// <summary>
        /// 单位3名称
        /// </summary>
        public string threeUnitName { get; set; }

        /// <summary>
        /// 要求关联或上架的套数
        /// </summary>
        public int cengNum { get; set; }
    }
}
