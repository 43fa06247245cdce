using System;
using FreeSql.DataAnnotations;
namespace EvmeTor.Entities
{
    /// <summary>
    /// Maps to GD_TasklistData. Status and Type both leave the int default 0 outside their listed
    /// values, so a new task must set both. InWarehousIdStrs and InWarehousNameStrs hold several
    /// values in one string; they should be parsed and joined with one separator, in matching
    /// order.
    /// </summary>
    [Table(Name = "GD_TasklistData")]
    public class TasklistModel
    {
        /// <summary>
        /// 任务编码
        /// </summary>
        [Column(IsPrimary = false)]
        public int Id { get; set; }
        /// <summary>
        /// 项目id
        /// </summary>
        public int CustID { get; set; }
        /// <summary>
        /// ProduceBatchId and ProduceBatchNum both identify the batch and should point to the same
        /// one.
        /// </summary>
        public string OrderNum { get; set; }
        /// <summary>
        /// 批次Id
        /// </summary>
        public int ProduceBatchId { get; set; }
        /// <summary>
        /// 批次编码
        /// </summary>
        public string ProduceBatchNum { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDateTime { get; set; }
        /// <summary>
        /// 品牌ID
        /// </summary>
        public int BrandId { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public string ProductImg { get; set; }
        /// <summary>
        /// 商品规格ID
        /// </summary>
        public int GoodsId { get; set; }
        public string GoodsName { get; set; }
        /// <summary>
        /// 层数
        /// </summary>
        public int Layer { get; set; }
        /// <summary>
        /// 托等比
        /// </summary>
        public string TorrRatio { get; set; }
        /// <summary>
        /// TorrRatioName is stored beside TorrRatio and is not derived from it here.
        /// </summary>
        public string TorrRatioName { get; set; }
        /// <summary>
        /// 计划包装数
        /// </summary>
        public int PlanTogetherCount { get; set; }
        /// <summary>
        /// 已包装数
        /// </summary>
        public int HaveTogetherCount { get; set; }
        /// <summary>
        /// 类型 1.大码 2.小码  3.裸件
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 工厂名
        /// </summary>
        public string FactoryName { get; set; }
        /// <summary>
        /// 组编队ID字符串
        /// </summary>
        public string FactoryIds { get; set; }
        /// <summary>
        /// 小组名称
        /// </summary>
        public string WorkTeamGroupName { get; set; }
        /// <summary>
        /// 工组编队ID
        /// </summary>
        public int WorkTeamGroupId { get; set; }
        /// <summary>
        /// 是否开启小组作业
        /// </summary>
        public int IsOpenGroup { get; set; }
        /// <summary>
        /// 小组作业每组人数
        /// </summary>
        public int PerGroupHaveMaxCount { get; set; }
        /// <summary>
        /// 是否入库 0不入库   1入库
        /// </summary>
        public int IsNeedInWarehouse { get; set; }
        /// <summary>
        /// 允许入库的仓库id多个，瓜分隔
        /// </summary>
        public string InWarehousIdStrs { get; set; }
        /// <summary>
        /// 允许入库的仓库名多个，瓜分隔
        /// </summary>
        public string InWarehousNameStrs { get; set; }
        /// <summary>
        /// 入库单id
        /// </summary>
        public int InWareHouseDataId { get; set; }
        /// <summary>
        /// 入库单号
        /// </summary>
        public string InWareHouseOrderNum { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDel { get; set; }
        /// <summary>
        /// 生产计划创建人
        /// </summary>
        public string CreateUser { get; set; }
        /// <summary>
        /// 生产计划完成人
        /// </summary>
        public string CompleteUser { get; set; }
        /// <summary>
        /// Completion time is text and goes with CompleteUser.
        /// </summary>
        public string CompleteTime { get; set; }
        /// <summary>
        /// 生产计划状态 1.正常 2.完成  3撤销
        /// </summary>
        public int Status { get; set; }
        public string CreateTime { get; set; }
        public string UpdateTime { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Has the same field name as NumberBase in TaskNumberModel.
        /// </summary>
        public string NumberBase { get; set; }
        /// <summary>
        /// 可开工库存
        /// </summary>
        public int StockCount { get; set; }
    }
}
