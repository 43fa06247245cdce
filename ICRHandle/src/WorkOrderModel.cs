using System.ComponentModel;

namespace ICRHandle
{
    /// <summary>
    /// 当前工单: the order chosen for production, with its packing levels.
    /// </summary>
    public class WorkOrderModel : OrderModel
    {
        [Category("OrderInfo"), Description("硬件参数。")]
        public string Parameter { get; set; }
        [Category("OrderInfo"), Description("工单序列。")]
        public string OrderSN { get; set; }
        [Category("OrderInfo"), Description("工单编号。")]
        public string OrderNo { get; set; }
        [Category("OrderInfo"), Description("产品代码。")]
        public string PRODUCT_ID { get; set; }
        [Category("OrderInfo"), Description("产品名称。")]
        public string PRODUCT_NAME { get; set; }
        [Category("OrderInfo"), Description("计划数量。")]
        public int PlannedQuantity { get; set; }
        [Category("OrderInfo"), Description("允许超出计划数量。")]
        public bool ExceededPlanned { get; set; }

        [Category("Package"), Description("一级包装数量。")]
        public int Lv1GradePackageNumbers { get; set; }
        [Category("Package"), Description("二级包装数量。")]
        public int Lv2GradePackageNumbers { get; set; }
        [Category("Package"), Description("三级包装数量。")]
        public int Lv3GradePackageNumbers { get; set; }
        [Category("Package"), Description("四级包装数量。")]
        public int Lv4GradePackageNumbers { get; set; }

        [Category("Package"), Description("一级二级关联。")]
        public bool Lv1Lv2Relation { get; set; }
        [Category("Package"), Description("二级三级关联。")]
        public bool Lv2Lv3Relation { get; set; }
        [Category("Package"), Description("三级四级关联。")]
        public bool Lv3Lv4Relation { get; set; }
        [Category("Package"), Description("四级五级关联。")]
        public bool Lv4Lv5Relation { get; set; }
    }
}
