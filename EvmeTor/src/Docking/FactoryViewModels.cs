namespace EvmeTor.Docking
{
    /// <summary>
    /// Plain data holder for one factory. Times are kept as strings, so no date parsing or
    /// time-zone conversion happens on this side. WorkshopCount and ProductionLineCount are plain
    /// fields here and are never recomputed locally.
    /// </summary>
    public class FactoryViewModels
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 客户id
        /// </summary>
        public int CustId { get; set; }

        /// <summary>
        /// 工厂编号
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// 工厂编号基数
        /// </summary>
        public string NumberBase { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 省ID
        /// </summary>
        public int Province { get; set; }

        /// <summary>
        /// 省名称
        /// </summary>
        public string ProvinceName { get; set; }

        /// <summary>
        /// 市ID
        /// </summary>
        public int City { get; set; }

        /// <summary>
        /// 市名称
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// 县/区 id
        /// </summary>
        public int District { get; set; }

        /// <summary>
        /// 县/区名称
        /// </summary>
        public string DistrictName { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string ContactsName { get; set; }

        /// <summary>
        /// 联系人电话
        /// </summary>
        public string ContactsPhone { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDel { get; set; }

        /// <summary>
        /// 车间数量
        /// </summary>
        public int WorkshopCount { get; set; }

        /// <summary>
        /// 生产线数量
        /// </summary>
        public int ProductionLineCount { get; set; }

    }
}
