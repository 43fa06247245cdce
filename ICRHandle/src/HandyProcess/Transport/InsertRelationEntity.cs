/*
 * Carries one parent code and the sub codes to link under it. Alongside them go the order, batch
 * and product identifiers, three dates and extra attributes named as in GD_WorkOrder, plus two
 * flags for handling and upload.
 */
using System;

namespace HandyProcess.Transport
{
    /// <summary>
    /// 新增关联: bottle codes (SubCode) to link under one box code (ParentCode).
    /// </summary>
    public class InsertRelationEntity
    {
        public string[] SubCode { get; set; }
        public string ParentCode { get; set; }
        public string OrderSN { get; set; }
        public string OrderNo { get; set; }
        public string BatchNo { get; set; }
        public string ProductCode { get; set; }
        public DateTime CodeDate { get; set; }
        public DateTime ProduceDate { get; set; }
        public DateTime ExpiredDate { get; set; }
        public bool HandleState { get; set; }
        public bool UpLoadState { get; set; }
        public string OtherAttribute { get; set; }
    }
}
