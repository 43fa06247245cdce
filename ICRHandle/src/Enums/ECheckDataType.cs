/*
 * Names four lookups, each finding codes of one level from a code of an adjacent level, with a
 * Description attribute as label.
 */
using System.ComponentModel;

namespace ICRHandle.Enums
{
    /// <summary>
    /// 数据校验方式
    /// </summary>
    public enum ECheckDataType
    {
        [Description("依据瓶码查询盒码")]
        SelectLv2CodeDataByLv1Code,

        [Description("依据盒码查询瓶码")]
        SelectLv1CodeDataByLv2Code,

        [Description("依据盒码查询箱码")]
        SelectLv3CodeDataByLv2Code,

        [Description("依据箱码查询盒码")]
        SelectLv2CodeDataByLv3Code,
    }
}
