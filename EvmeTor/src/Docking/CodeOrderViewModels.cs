/*
 * Carries one code-application order as settable properties with no behaviour, using the same
 * property names as the entity CodeOrderModel, except that JumpType and PublicNumType are int here
 * rather than object.
 */
using System;

namespace EvmeTor.Docking
{
    /// <summary>
    /// 申码单子模型  暂时据需求选择
    /// </summary>
    public class CodeOrderViewModels
    {

        public int ID { get; set; }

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
        public string  SFormat { get; set; }
        /// <summary>
        /// Medium and large code formats, held as strings like SFormat: 1 digits, 2 digits plus
        /// letters.
        /// </summary>
        public string MFormat { get; set; }
        public string BFormat { get; set; }
        public string DataUsage { get; set; }
        /// <summary>
        /// 1 large code, 2 small code, as on the entity.
        /// </summary>
        public int CodeType { get; set; }
        public string FwDomain { get; set; }
        public string IdentificationName { get; set; }
        public string LableImage { get; set; }
        /// <summary>
        /// An int here, while the entity holds it as object, so copying from the entity needs a
        /// conversion.
        /// </summary>
        public int JumpType { get; set; }
        public string WeiXinImage { get; set; }
        public int PublicNumType { get; set; }
        public int Type { get; set; }
        public int SerialType { get; set; }
        public string CodePackageUrl { get; set; }
        public string CodeSecretKey { get; set; }
        public int DownloadNum { get; set; }
        /// <summary>
        /// 0 package not generated, 1 generated, 2 generating, with StatusName carrying its text.
        /// </summary>
        public int Status { get; set; }
        public string StatusName { get; set; }
        public string Remark { get; set; }
        public string CreateTime { get; set; }
        public int BatchID { get; set; }
        public string OrderTime { get; set; }
        public string Operator { get; set; }
        /// <summary>
        /// 作废原因
        /// </summary>
        public string Reason { get; set; }
        /// <summary>
        /// 1正常，2作废，3暂停
        /// </summary>
        public int UseStatus { get; set; }
    }
}
