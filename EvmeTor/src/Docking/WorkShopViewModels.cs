namespace EvmeTor.Docking
{
    /// <summary>
    /// Flat workshop record. FactoryName is carried alongside FactoryId, so no extra lookup is
    /// needed to show it. Times stay as strings.
    /// </summary>
    public class WorkShopViewModels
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
        /// 所属工厂id
        /// </summary>
        public int FactoryId { get; set; }

        /// <summary>
        /// 车间编号
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// 车间名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 车间主任姓名
        /// </summary>
        public string ContactsName { get; set; }

        /// <summary>
        /// 车间主任手机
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
        /// 生产线数量
        /// </summary>
        public int ProductionLineCount { get; set; }

        /// <summary>
        /// 工厂名称
        /// </summary>
        public string FactoryName { get; set; }

    }
}
