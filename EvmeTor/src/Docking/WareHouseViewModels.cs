using System;

namespace EvmeTor.Docking
{
    /// <summary>
    /// 库房续表
    /// </summary>
    public class WareHouseViewModels
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 子节点数量
        /// </summary>
        public int ChildCount { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustId { get; set; }

        /// <summary>
        /// 库房编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 库房名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 省ID
        /// </summary>
        public int ProvinceId { get; set; }
        /// <summary>
        /// 省
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// 市ID
        /// </summary>
        public int CityId { get; set; }
        /// <summary>
        /// 市
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// 区县ID
        /// </summary>
        public int DistinctId { get; set; }
        /// <summary>
        /// 区县名称
        /// </summary>
        public string DistinctName { get; set; }
        /// <summary>
        /// 库房地址
        /// </summary>
        public string AddressDetails { get; set; }

        /// <summary>
        /// 库房负责人
        /// </summary>
        public string PersonInCharge { get; set; }

        /// <summary>
        /// 库房联系人电话
        /// </summary>
        public string ContractPhone { get; set; }

        /// <summary>
        /// 启用状态 0:停用 1:启用
        /// </summary>
        public int UseStatus { get; set; }

        /// <summary>
        /// 是否启用分区模式 0:否 1：是
        /// </summary>
        public int UseSubArea { get; set; }
        /// <summary>
        ///  激活状态 0：否 1：是
        /// </summary>
        public int IsActive { get; set; }

        /// <summary>
        ///  是否是系统库房 0：否 1：是 (系统只有默认带线区域是系统库房，不可删除)
        /// </summary>
        public int IsSystem { get; set; }

        /// <summary>
        /// 库房类型 0:卷烟 1：彩烟
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 父节点ID
        /// </summary>
        public int PId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 编号前四位
        /// </summary>
        public string NumberBase { get; set; }
    }
}
