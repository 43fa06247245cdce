using System;
using FreeSql.DataAnnotations;
namespace EvmeTor.Entities
{
    /// <summary>
    /// Maps to JC_CodeOrderData. Status counts from 0, so an unset Status reads as not generated.
    /// UseStatus starts at 1 for normal, so an unset 0 is none of its states. JumpType and
    /// PublicNumType are object here but int in CodeOrderViewModels, so copying between the two
    /// needs a conversion.
    /// </summary>
    [Table(Name = "JC_CodeOrderData")]
    public class CodeOrderModel
    {
        /// <summary>
        /// ID
        /// </summary>
        [Column(IsPrimary = false)]
        public int ID { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNum { get; set; }
        /// <summary>
        /// 编码模式 1通用码 2独立码
        /// </summary>
        public int CodeMode { get; set; }
        /// <summary>
        /// 标签类型 1 二维码
        /// </summary>
        public int LabelType { get; set; }
        /// <summary>
        /// 编码方式 1随机 2顺序
        /// </summary>
        public int CodeLabelType { get; set; }
        /// <summary>
        /// 小码编码格式 1.数字，2.数字+字母
        /// </summary>
        public string SFormat { get; set; }
        /// <summary>
        /// 中码编码格式 1.数字，2.数字+字母
        /// </summary>
        public string MFormat { get; set; }
        /// <summary>
        /// 大码编码格式 1.数字，2.数字+字母
        /// </summary>
        public string BFormat { get; set; }
        /// <summary>
        /// 数据用途 1品牌推广 2追溯防伪
        /// </summary>
        public string  DataUsage { get; set; }
        /// <summary>
        /// 编码类型 1.大码，2.小码
        /// </summary>
        public int CodeType { get; set; }
        /// <summary>
        /// 防伪域名
        /// </summary>
        public string FwDomain { get; set; }
        /// <summary>
        /// 标识名
        /// </summary>
        public string IdentificationName { get; set; }
        /// <summary>
        /// 标签座图片
        /// </summary>
        public string LableImage { get; set; }
        /// <summary>
        /// 跳转方式 1跳转到标签H5页面 2自定义跳转链接
        /// </summary>
        public object JumpType { get; set; }
        /// <summary>
        /// 关注公众号图片
        /// </summary>
        public string WeiXinImage { get; set; }
        /// <summary>
        /// 公众号类型 1平台公众号 2个人认证公众号 3企业认证公众号
        /// </summary>
        public object PublicNumType { get; set; }
        /// <summary>
        /// 订单类型 1追溯防伪 2信息编码
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 流水号类型 1顺序 2随机
        /// </summary>
        public int SerialType { get; set; }
        /// <summary>
        /// 码包地址
        /// </summary>
        public string CodePackageUrl { get; set; }
        /// <summary>
        /// 码包解密密钥
        /// </summary>
        public string CodeSecretKey { get; set; }
        /// <summary>
        /// 码包已下载次数
        /// </summary>
        public int DownloadNum { get; set; }
        /// <summary>
        /// 码包生成状态   0码包未生成  1码包已生成  2码包生成中
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 状态名
        /// </summary>
        public string StatusName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// CreateTime and OrderTime are text. Ordering and range filters on them compare strings,
        /// which follows time order only if every row uses the same fixed-width format.
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// 批次id
        /// </summary>
        public int BatchID { get; set; }
        /// <summary>
        /// 申请时间
        /// </summary>
        public string OrderTime { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// 作废原因
        /// </summary>
        public string Reason { get; set; }
        /// <summary>
        /// 编码状态  1正常 2作废 3暂停
        /// </summary>
        public int UseStatus { get; set; }
    }
}
