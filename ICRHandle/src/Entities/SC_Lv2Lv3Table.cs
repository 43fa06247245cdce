/*
 * Maps one row of SC_Lv2Lv3Table through FreeSql, linking a Lv2Code to a Lv3Code. It uses the same
 * order, batch, product, date and flag columns as the other level tables.
 */
using FreeSql.DataAnnotations;
using System;

namespace ICRHandle.Entities
{
    /// <summary>
    /// 大箱码与小箱码的关系表
    /// </summary>
    [Serializable]
    [Table(Name = "SC_Lv2Lv3Table")]
    public class SC_Lv2Lv3Table
    {
        public int CurrentIndex { get; set; }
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

        /// <summary>
        /// Backing field for OtherAttribute. The property adds no checks, so null or any text
        /// passes through unchanged.
        /// </summary>
        private string _otherattribute;
        public string OtherAttribute
        {
            get { return _otherattribute; }
            set { _otherattribute = value; }
        }

    }
}
