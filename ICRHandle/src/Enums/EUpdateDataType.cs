/*
 * Names four replacement modes, each swapping one code column in either the Lv1Lv2 or the Lv2Lv3
 * table.
 */
using System.ComponentModel;

namespace ICRHandle.Enums
{
    /// <summary>
    /// 替换方式
    /// </summary>
    public enum EUpdateDataType
    {
        [Description("从瓶盒表中替换瓶码")]
        UpdateLv1CodeFormLv1Lv2Table,

        [Description("从瓶盒表中替换盒码")]
        UpdateLv2CodeFormLv1Lv2Table,

        [Description("从盒箱表中替换盒码")]
        UpdateLv2CodeFormLv2Lv3Table,

        [Description("从盒箱表中替换箱码")]
        UpdateLv3CodeFormLv2Lv3Table,
    }
}
