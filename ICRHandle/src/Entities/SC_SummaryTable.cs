/*
 * Maps one row of SC_SummaryTable through FreeSql. A single record holds a Lv1Code, a Lv2Code and
 * a Lv3Code together, where the level tables store them as separate pairs.
 */
using FreeSql.DataAnnotations;
using System;

namespace ICRHandle.Entities
{
    /// <summary>
    /// 瓶码/小箱码/大箱码汇总数据表
    /// </summary>
    [Serializable]
    [Table(Name = "SC_SummaryTable")]
    public class SC_SummaryTable
    {
        /// <summary>
        /// Unlike the pair tables, this record has no CurrentIndex column, so a row carries no
        /// sequence number of its own.
        /// </summary>
        public string Lv1Code { get; set; }
        public string Lv2Code { get; set; }
        public string Lv3Code { get; set; }
        public string OrderSN { get; set; }
        public string OrderNo { get; set; }
        public string BatchNo { get; set; }
        public string ProductCode { get; set; }
        public DateTime CodeDate { get; set; }
        public DateTime ProduceDate { get; set; }
        public DateTime ExpiredDate { get; set; }
        public bool HandleState { get; set; }
        public bool UpLoadState { get; set; }

        private string _otherattribute;
        public string OtherAttribute
        {
            get { return _otherattribute; }
            set { _otherattribute = value; }
        }
    }
}
