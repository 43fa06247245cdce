/*
 * Names eight query modes grouped by the data they return (Lv1Lv2, Lv2Lv3, or Lv1Lv2Lv3), each
 * keyed by a code or an order number.
 */
using System.ComponentModel;

namespace ICRHandle.Enums
{
    public enum ESelectDataType
    {
        [Description("依据瓶码查询瓶盒数据")]
        SelectLv1Lv2DataByLv1Code,

        [Description("依据盒码查询瓶盒数据")]
        SelectLv1Lv2DataByLv2Code,

        [Description("依据工单编号查询瓶盒数据")]
        SelectLv1Lv2DataByOrderNo,


        [Description("依据盒码查询盒箱数据")]
        SelectLv2Lv3DataByLv2Code,

        [Description("依据箱码查询盒箱数据")]
        SelectLv2Lv3DataByLv3Code,

        [Description("依据工单编号查询盒箱数据")]
        SelectLv2Lv3DataByOrderNo,


        /// <summary>
        /// The Lv1Lv2Lv3 group has no lookup by Lv1 code.
        /// </summary>
        [Description("依据盒码查询瓶盒箱数据")]
        SelectLv1Lv2Lv3DataByLv2Code,

        [Description("依据工单编号查询瓶盒箱数据")]
        SelectLv1Lv2Lv3DataByOrderNo,
    }
}
