/*
 * Maps one row of SC_Lv1Lv2Table through FreeSql's Table attribute. Each row pairs a Lv1Code with
 * a Lv2Code and carries that pair's order, batch, product, date and status values.
 */
using FreeSql.DataAnnotations;
using System;

namespace ICRHandle.Entities
{
    /// <summary>
    /// 小箱码与瓶码的关系表
    /// </summary>
    [Serializable]
    [Table(Name = "SC_Lv1Lv2Table")]
    public class SC_Lv1Lv2Table
    {
        public int CurrentIndex { get; set; }
        public string Lv1Code { get; set; }
        public string Lv2Code { get; set; }
        public string OrderSN { get; set; }
        public string OrderNo { get; set; }
        public string BatchNo { get; set; }
        public string ProductCode { get; set; }
        /// <summary>
        /// Date fields that are never set hold DateTime.MinValue, and both flags start false.
        /// </summary>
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
