using System;
using FreeSql.DataAnnotations;
namespace EvmeTor.Entities
{
    /// <summary>
    /// Maps to JC_WareHouseData. Rows form a tree through PId, with -1 at the top. ChildCount is
    /// stored rather than counted, so it has to change whenever children are added or removed.
    /// UseStatus 0 means frozen and is also the int default, so a new row is frozen until set to 1.
    /// </summary>
    [Table(Name = "JC_WareHouseData")]
    public class WareHouseModel
    {
        /// <summary>
        /// 仓库code
        /// </summary>
        [Column(IsPrimary = false)]
        public int Id { get; set; }
        /// <summary>
        /// 下级仓库个数
        /// </summary>
        public int ChildCount { get; set; }
        /// <summary>
        /// CustId is an int and needs a cast from the long CustID in AccessTokenResult.
        /// </summary>
        public int CustId { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 仓库名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 省id
        /// </summary>
        public int ProvinceId { get; set; }
        /// <summary>
        /// 省
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// 市id
        /// </summary>
        public int CityId { get; set; }
        /// <summary>
        /// 市
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// 区id
        /// </summary>
        public int DistinctId { get; set; }
        /// <summary>
        /// 区
        /// </summary>
        public string DistinctName { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        public string AddressDetails { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public string PersonInCharge { get; set; }
        /// <summary>
        /// 联系手机
        /// </summary>
        public string ContractPhone { get; set; }
        /// <summary>
        /// 库存冻结状态 0冻结 1激活
        /// </summary>
        public int UseStatus { get; set; }
        /// <summary>
        /// 0:启用库区1:重置库区
        /// </summary>
        public int UseSubArea { get; set; }
        /// <summary>
        /// -1:系统1:非系统
        /// </summary>
        public int IsActive { get; set; }
        /// <summary>
        /// 0锁定状态 1未锁定
        /// </summary>
        public int IsSystem { get; set; }
        /// <summary>
        /// 2节点 1仓库
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 父级id -1表示顶级
        /// </summary>
        public int PId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 基础编号
        /// </summary>
        public string NumberBase { get; set; }
    }
}
