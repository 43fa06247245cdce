using FreeSql.DataAnnotations;
namespace EvmeTor.Entities
{
    /// <summary>
    /// Maps to JC_GoodsData with no key attribute. Column names follow the property names as
    /// written, including the lower-case ones.
    /// </summary>
    [Table(Name = "JC_GoodsData")]
    public class GoodsModel
    {
        /// <summary>
        /// 商品id
        /// </summary>
        public int ProductID { get; set; }
        /// <summary>
        /// 规格id
        /// </summary>
        public int GoodsID { get; set; }
        /// <summary>
        /// 商品名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 成本价
        /// </summary>
        public double CostPrice { get; set; }
        /// <summary>
        /// 售价
        /// </summary>
        public double CurrentPrice { get; set; }
        /// <summary>
        /// 库存
        /// </summary>
        public int StockNum { get; set; }
        /// <summary>
        /// 可开工库存，跟批次生产计划相关
        /// </summary>
        public int SurplusStockNum { get; set; }
        /// <summary>
        /// SKU编码
        /// </summary>
        public string GoodsCode { get; set; }
        /// <summary>
        /// 一级层次单位
        /// </summary>
        public int oneUnitId { get; set; }
        /// <summary>
        /// The unit name is stored beside the unit id, and nothing here keeps the two in step.
        /// </summary>
        public string oneUnitName { get; set; }
        /// <summary>
        /// 二级层次数
        /// </summary>
        public int twoNum { get; set; }
        /// <summary>
        /// 二级层次单位
        /// </summary>
        public int twoUnitId { get; set; }
        /// <summary>
        /// Stored beside twoUnitId and can drift from it in the same way.
        /// </summary>
        public string twoUnitName { get; set; }
        /// <summary>
        /// 三级层次数
        /// </summary>
        public int threeNum { get; set; }
        /// <summary>
        /// 三级层次单位
        /// </summary>
        public int threeUnitId { get; set; }
        /// <summary>
        /// Stored beside threeUnitId and can drift from it in the same way.
        /// </summary>
        public string threeUnitName { get; set; }
        /// <summary>
        /// 基础层数
        /// </summary>
        public int cengNum { get; set; }
    }
}
