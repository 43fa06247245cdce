/*
 * Names four delete modes: two remove rows from the Lv1Lv2 table and two from the Lv2Lv3 table,
 * each keyed by one code.
 */
using System.ComponentModel;

namespace ICRHandle.Enums
{
    /// <summary>
    /// 删除方式
    /// </summary>
    public enum EDeleteDataType
    {
        [Description("在瓶盒表中按瓶码删除")]
        DeleteLv1Lv2TableByLv1Code,

        [Description("在瓶盒表中按盒码删除")]
        DeleteLv1Lv2TableByLv2Code,

        [Description("在盒箱表中按盒码删除")]
        DeleteLv2Lv3TableByLv2Code,

        [Description("在盒箱表中按箱码删除")]
        DeleteLv2Lv3TableByLv3Code,
    }
}
