using FreeSql.DataAnnotations;
using System;

namespace ICRHandle.Entities
{
    /// <summary>
    /// 瓶码与大箱码的关系表
    /// </summary>
    [Serializable]
    [Table(Name = "SC_BottleTable")]
    public class SC_BottleTable
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int CurrentIndex { get; set; }
        /// <summary>
        /// 顶码
        /// </summary>
        public string TopCode { get; set; }
        /// <summary>
        /// 一级码
        /// </summary>
        public string LblCode { get; set; }
        /// <summary>
        /// 合同号
        /// </summary>
        public string OrderSN { get; set; }
        /// <summary>
        /// 生产订单编号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 规格代码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 扫码时间
        /// </summary>
        public DateTime CodeDate { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime ProduceDate { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public DateTime ExpiredDate { get; set; }
        /// <summary>
        /// 是否完结
        /// </summary>
        public bool HandleState { get; set; }
        /// <summary>
        /// 是否已上传
        /// </summary>
        public bool UpLoadState { get; set; }
        /// <summary>
        /// 其它属性
        /// </summary>
        public string OtherAttribute { get; set; }
    }
}
