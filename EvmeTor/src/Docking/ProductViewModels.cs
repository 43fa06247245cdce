namespace EvmeTor.Docking
{
    /// <summary>
    /// 产品扩展模型类
    /// </summary>
    public class ProductViewModels
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public int ProductID { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustID { get; set; }

        /// <summary>
        /// 产品成本价(存储含税的价格)
        /// </summary>
        public double CostPrice { get; set; } = 0;

        /// <summary>
        /// 产品零售价(存储含税的价格)
        /// </summary>
        public double CurrentPrice { get; set; } = 0;

        /// <summary>
        /// 产品划线价(存储含税的价格)
        /// </summary>
        public double LinePrice { get; set; } = 0;

        /// <summary>
        /// 重量(g)
        /// </summary>
        public double Weight { get; set; } = 0;

        /// <summary>
        /// 体积(cm)
        /// </summary>
        public double Volume { get; set; } = 0;

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 产品主图
        /// </summary>
        public string ProductImg { get; set; }

        /// <summary>
        /// 产品轮播图1
        /// </summary>
        public string Img1 { get; set; }

        /// <summary>
        /// 产品轮播图2
        /// </summary>
        public string Img2 { get; set; }

        /// <summary>
        /// 产品轮播图3
        /// </summary>
        public string Img3 { get; set; }

        /// <summary>
        /// 产品轮播图4
        /// </summary>
        public string Img4 { get; set; }

        /// <summary>
        /// 产品轮播图5
        /// </summary>
        public string Img5 { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品条形码
        /// </summary>
        public string ProductBarCode { get; set; }

        /// <summary>
        /// 品牌ID
        /// </summary>
        public long BrandID { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        public string BrandName { get; set; }

        /// <summary>
        /// 所属分类
        /// </summary>
        public long CatalogID { get; set; }

        /// <summary>
        /// 所属分类IDs,逗号链接
        /// </summary>
        public string CatalogIds { get; set; }

        /// <summary>
        /// 所属分类名称
        /// </summary>
        public string CatalogName { get; set; }

        /// <summary>
        /// 所属一级分类
        /// </summary>
        public long CatalogID1 { get; set; }

        /// <summary>
        /// 所属一级分类名称
        /// </summary>
        public string CatalogName1 { get; set; }

        /// <summary>
        /// 产品排序(数值越小越靠前)
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 状态  1:上架 0:下架
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusName { get; set; }

        /// <summary>
        /// 产品创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 产品更新时间
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public int StockNum { get; set; }

        /// <summary>
        /// 剩余库存数量;
        ///</summary>
        public int SurplusStockNum { get; set; }

        /// <summary>
        /// 规格单位ID
        /// </summary>
        public int ProductUnitId { get; set; }

        /// <summary>
        ///规格单位名称
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 商品备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 产品详情
        /// </summary>
        public string Detail { get; set; }

        /// <summary>
        /// audioUrl
        /// </summary>
        public string AudioUrl { get; set; }

        /// <summary>
        /// 来源 0主后台添加 1烟草账号
        /// </summary>
        public int Source { get; set; }

        /// <summary>
        /// 规格ID
        /// </summary>
        public long GoodsID { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 规格的成本价
        /// </summary>
        public double GoodsCostPrice { get; set; } = 0;

        /// <summary>
        /// 规格的零售价(该商品的单价)
        /// </summary>
        public double GoodsCurrentPrice { get; set; } = 0;

        /// <summary>
        /// 规格的划线价(该商品的单价)
        /// </summary>
        public double GoodsLinePrice { get; set; } = 0;

        /// <summary>
        /// 规格的重量(g)
        /// </summary>
        public double GoodsWeight { get; set; } = 0;

        /// <summary>
        /// 规格的体积(cm)
        /// </summary>
        public double GoodsVolume { get; set; }

        /// <summary>
        /// 规格编码
        /// </summary>
        public string GoodsCode { get; set; }

        /// <summary>
        /// 多规格包装关联ID
        /// </summary>
        public string ProductPackageID { get; set; }

        /// <summary>
        /// 是否是多规格商品0否1是
        /// </summary>
        public int IsMultiSpec { get; set; } = 0;


        /// <summary>
        /// 要求关联或上架的套数
        /// </summary>
        public int CengNum { get; set; } = 0;

        /// <summary>
        /// 规格1的单位ID
        /// </summary>
        public int OneUnitId { get; set; } = 0;

        /// <summary>
        /// 规格2基数
        /// </summary>
        public int TwoNum { get; set; } = 0;

        /// <summary>
        /// 规格2单位ID
        /// </summary>
        public int TwoUnitId { get; set; } = 0;

        /// <summary>
        /// 规格3基数
        /// </summary>
        public int ThreeNum { get; set; } = 0;

        /// <summary>
        /// 规格3单位id
        /// </summary>
        public int ThreeUnitId { get; set; } = 0;
    }
}
