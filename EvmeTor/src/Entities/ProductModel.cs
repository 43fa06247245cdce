using FreeSql.DataAnnotations;
namespace EvmeTor.Entities
{
    /// <summary>
    /// Maps to JC_ProductData with no key attribute. Prices, weight and volume are double, so
    /// summing many prices can leave small rounding errors; for example, 0.1 + 0.2 gives
    /// 0.30000000000000004.
    /// </summary>
    [Table(Name = "JC_ProductData")]
    public class ProductModel
    {
        /// <summary>
        /// 商品id
        /// </summary>
        public int ProductID { get; set; }
        /// <summary>
        /// CustID is an int here, while AccessTokenResult carries it as long.
        /// </summary>
        public int CustID { get; set; }
        /// <summary>
        /// 成本价
        /// </summary>
        public double CostPrice { get; set; }
        /// <summary>
        /// 售价
        /// </summary>
        public double CurrentPrice { get; set; }
        /// <summary>
        /// 划线价
        /// </summary>
        public double LinePrice { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public double Weight { get; set; }
        /// <summary>
        /// 体积
        /// </summary>
        public double Volume { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// 主图
        /// </summary>
        public string ProductImg { get; set; }
        public string Img1 { get; set; }
        public string Img2 { get; set; }
        public string Img3 { get; set; }
        public string Img4 { get; set; }
        public string Img5 { get; set; }
        public string ProductCode { get; set; }
        public string ProductBarCode { get; set; }
        /// <summary>
        /// 品牌Id
        /// </summary>
        public long BrandID { get; set; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        public string BrandName { get; set; }
        /// <summary>
        /// 商品二级项目
        /// </summary>
        public long CatalogID { get; set; }
        /// <summary>
        /// CatalogIds is text kept beside the numeric CatalogID and CatalogID1, and nothing here
        /// keeps them consistent.
        /// </summary>
        public string CatalogIds { get; set; }
        /// <summary>
        /// 项目二级项目名称
        /// </summary>
        public string CatalogName { get; set; }
        /// <summary>
        /// 商品三级项目
        /// </summary>
        public long CatalogID1 { get; set; }
        /// <summary>
        /// 三级项目名称；
        /// </summary>
        public string CatalogName1 { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }
        /// <summary>
        /// Status and StatusName are stored separately, so setting one does not change the other.
        /// </summary>
        public int Status { get; set; }
        public string StatusName { get; set; }
        public string CreateTime { get; set; }
        public string UpdateTime { get; set; }
        /// <summary>
        /// 库存
        /// </summary>
        public int StockNum { get; set; }
        /// <summary>
        /// 可开工库存，跟批次生产计划相关
        /// </summary>
        public int SurplusStockNum { get; set; }
        public int ProductUnitId { get; set; }
        public string UnitName { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// 商品详情
        /// </summary>
        public string Detail { get; set; }
        /// <summary>
        ///  介绍语音文件地址
        /// </summary>
        public string AudioUrl { get; set; }
        public int Source { get; set; }
        /// <summary>
        /// GoodsID and BrandID are long here but int in GoodsModel and TasklistModel. Copying them
        /// there needs a narrowing cast, which wraps values above int.MaxValue unless checked.
        /// </summary>
        public long GoodsID { get; set; }
        public string GoodsName { get; set; }
        /// <summary>
        /// The Goods prices, weight and volume sit beside the product-level values, and nothing
        /// ties the two sets together.
        /// </summary>
        public double GoodsCostPrice { get; set; }
        public double GoodsCurrentPrice { get; set; }
        public double GoodsLinePrice { get; set; }
        public double GoodsWeight { get; set; }
        public double GoodsVolume { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode { get; set; }
        /// <summary>
        /// 商品包Id
        /// </summary>
        public string ProductPackageID { get; set; }
        /// <summary>
        /// 是否拥有多规格
        /// </summary>
        public int IsMultiSpec { get; set; }
        /// <summary>
        /// 基础层数
        /// </summary>
        public int CengNum { get; set; }
        /// <summary>
        /// 一级层次单位
        /// </summary>
        public int OneUnitId { get; set; }
        /// <summary>
        /// 二级层次数
        /// </summary>
        public int TwoNum { get; set; }
        /// <summary>
        /// 二级层次单位
        /// </summary>
        public int TwoUnitId { get; set; }
        /// <summary>
        /// 三级层次数
        /// </summary>
        public int ThreeNum { get; set; }
        /// <summary>
        /// 三级层次单位
        /// </summary>
        public int ThreeUnitId { get; set; }
    }
}
