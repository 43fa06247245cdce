using FreeSql.DataAnnotations;

namespace ICRHandle.Entities
{
    /// <summary>
    /// GD_ProductInfo
    /// </summary>
    [Table(Name = "GD_ProductInfo")]   
    public class ProductInfo
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        [Column(IsPrimary = true)]
        public string Id { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 包装规格
        /// </summary>
        public string PackageSize { get; set; }
        /// <summary>
        /// 关联包装比例
        /// </summary>
        public string RelationPackages { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 辅助字段1
        /// </summary>
        public string OtherField1 { get; set; }
        /// <summary>
        /// 辅助字段2
        /// </summary>
        public string OtherField2 { get; set; }
        /// <summary>
        /// 辅助字段3
        /// </summary>
        public string OtherField3 { get; set; }
        /// <summary>
        /// 辅助字段4
        /// </summary>
        public string OtherField4 { get; set; }
        /// <summary>
        /// 辅助字段5
        /// </summary>
        public string OtherField5 { get; set; }
    }
}
