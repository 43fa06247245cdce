/*
 * Holds an order's batch number, production date and expiry date, with both dates defaulting to
 * the moment the object is created.
 */
using System;
using System.ComponentModel;

namespace ICRHandle
{
    public class OrderModel
    {
        [Category("OrderInfo")]
        [Description("批次。")]
        public string BatchNo { get; set; }
        [Category("OrderInfo")]
        [Description("生产日期。")]
        public DateTime ProduceDate { get; set; } = DateTime.Now;
        [Category("OrderInfo")]
        [Description("有效日期。")]
        public DateTime ExpiredDate { get; set; } = DateTime.Now;

        /// <summary>
        /// Returns three labeled lines and drops the time of day through the yyyy-MM-dd format. A
        /// null BatchNo leaves only its label.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("批次编号：" + BatchNo);
            sb.AppendLine("生产日期：" + ProduceDate.ToString("yyyy-MM-dd"));
            sb.AppendLine("有效日期：" + ExpiredDate.ToString("yyyy-MM-dd"));
            return sb.ToString();
        }
    }
}
