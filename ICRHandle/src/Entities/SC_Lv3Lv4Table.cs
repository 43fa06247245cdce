/*
 * Maps one row of SC_Lv3Lv4Table through FreeSql, linking a Lv3Code to a Lv4Code. Apart from the
 * two code names, its columns match the other level tables.
 */
using FreeSql.DataAnnotations;
using System;

namespace ICRHandle.Entities
{
    /// <summary>
    /// 栈板码与大箱码的关系表
    /// </summary>
    [Serializable]
    [Table(Name = "SC_Lv3Lv4Table")]
    public class SC_Lv3Lv4Table
    {
        /// <summary>
        /// CurrentIndex defaults to 0, and this type neither sets nor checks it, so any ordering
        /// depends on the code that fills it.
        /// </summary>
        public int CurrentIndex { get; set; }
        public string Lv3Code { get; set; }
        public string Lv4Code { get; set; }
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
