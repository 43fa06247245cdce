using System;

namespace EvmeTor.Docking
{
    /// <summary>
    /// 任务视图模型
    /// </summary>
    public class TaskViewModels
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustID { get; set; }

        /// <summary>
        /// 工单编号
        /// </summary>
        public string OrderNum { get; set; }
        /// <summary>
        /// 批次ID
        /// </summary>
        public int ProduceBatchId { get; set; }
        /// <summary>
        /// 批次编号
        /// </summary>
        public string ProduceBatchNum { get; set; }

        /// <summary>
        /// 预计生产时间
        /// </summary>
        public string ProduceDateTime { get; set; }
        /// <summary>
        ///品牌ID
        /// </summary>
        public int BrandId { get; set; }

        /// <summary>
        ///产品ID
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 产品图片
        /// </summary>
        public string ProductImg { get; set; }

        /// <summary>
        /// 规格ID（商品ID）
        /// </summary>
        public int GoodsId { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 层数
        /// </summary>
        public int Layer { get; set; }
        /// <summary>
        /// 瓶嘴比
        /// </summary>
        public string TorrRatio { get; set; }
        /// <summary>
        /// 瓶嘴比名称
        /// </summary>
        public string TorrRatioName { get; set; }

        /// <summary>
        /// (计划并在一起)计数器需要计数
        /// </summary>
        public int PlanTogetherCount { get; set; }
        /// <summary>
        /// (已经并在一起)计数器已经计数
        /// </summary>
        public int HaveTogetherCount { get; set; }

        /// <summary>
        /// 生产类型 1大小码 2条盒码 3盒支码
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 所属工厂名称
        /// </summary>
        public string FactoryName { get; set; }

        /// <summary>
        /// 所属工厂Ids
        /// </summary>
        public string FactoryIds { get; set; }
        /// <summary>
        /// 班组名称
        /// </summary>
        public string WorkTeamGroupName { get; set; }
        /// <summary>
        /// 班组ID
        /// </summary>
        public int WorkTeamGroupId { get; set; }
        /// <summary>
        /// 是否启用班组自动关联 0否 1是
        /// </summary>
        public int IsOpenGroup { get; set; }
        /// <summary>
        /// 平均每个班组最多生产量
        /// </summary>
        public int PerGroupHaveMaxCount { get; set; }
        /// <summary>
        /// 是否需要入库 0否 1是
        /// </summary>
        public int IsNeedInWarehouse { get; set; }
        /// <summary>
        /// 需要入的库房id数组
        /// </summary>
        public string InWarehousIdStrs { get; set; }
        /// <summary>
        /// 需要入的库房name数组
        /// </summary>
        public string InWarehousNameStrs { get; set; }

        /// <summary>
        /// 入库数据库库房ID
        /// </summary>
        public int InWareHouseDataId { get; set; }
        /// <summary>
        /// 入库数据工单编号
        /// </summary>
        public string InWareHouseOrderNum { get; set; }

        /// <summary>
        /// 是否已删除0否1是
        /// </summary>
        public int IsDel { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUser { get; set; }
        /// <summary>
        /// 完成人
        /// </summary>
        public string CompleteUser { get; set; }
        /// <summary>
        /// 完成时间
        /// </summary>
        public string CompleteTime { get; set; }
        /// <summary>
        /// 任务状态 0未开始 1进行中 2匹配中 3已完成
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 工单创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 工单更新时间
        /// </summary>
        public string UpdateTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 编号前四位
        /// </summary>
        public string NumberBase { get; set; }
        /// <summary>
        /// 库存数
        /// </summary>
        public int StockCount { get; set; }

    }
}
