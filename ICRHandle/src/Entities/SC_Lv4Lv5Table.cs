/*
 * Maps one row of SC_Lv4Lv5Table through FreeSql, linking a Lv4Code to a Lv5Code together with
 * order, batch, product, date and state values.
 */
using FreeSql.DataAnnotations;
using System;

namespace ICRHandle.Entities
{
    /// <summary>
    /// 货柜与栈板的关系表
    /// </summary>
    [Serializable]
    [Table(Name = "SC_Lv4Lv5Table")]
    public class SC_Lv4Lv5Table
    {

        public int CurrentIndex { get; set; }
        public string Lv4Code { get; set; }
        public string Lv5Code { get; set; }
        public string OrderSN { get; set; }
        public string OrderNo { get; set; }
        public string BatchNo { get; set; }
        public string ProductCode { get; set; }
        public DateTime CodeDate { get; set; }
        public DateTime ProduceDate { get; set; }
        public DateTime ExpiredDate { get; set; }
        /// <summary>
        /// HandleState and UpLoadState are separate flags that both default to false, and this type
        /// sets no rule between them.
        /// </summary>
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
