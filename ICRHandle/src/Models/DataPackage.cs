using FreeSql.DataAnnotations;
using System;

namespace ICRHandle.Models
{
    /// <summary>
    /// 数据打印暂存表
    /// 作用: 数据打印模块会依据这个表的数据进行打印
    /// </summary>
    [Serializable]
    [Table(Name = "FM_DataPackage")]
    public class DataPackage
    {
        /// <summary>
        /// 打印条码
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// 打印内容
        /// </summary>
        public string Data { get; set; }
        /// <summary>
        /// 下裸码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 整箱 / 散货
        /// </summary>
        public string Package { get; set; }
        /// <summary>
        /// 导入时间
        /// </summary>
        public DateTime ImportTime { get; set; }
        /// <summary>
        /// 是否已经打印
        /// </summary>
        public bool Printed { get; set; }
    }
}
