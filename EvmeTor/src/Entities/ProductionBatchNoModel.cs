/*
 * Maps a production batch-number row of JC_ProductionBatchNoData through FreeSql, scoped to a
 * customer by CustId, with deletion marked by the int IsDel flag.
 */
using FreeSql.DataAnnotations;
namespace EvmeTor.Entities
{
    [Table(Name = "JC_ProductionBatchNoData")]
    public class ProductionBatchNoModel
    {
        /// <summary>
        /// 批次code
        /// </summary>
        [Column(IsPrimary = false)]
        public int Id { get; set; }
        public int CustId { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDel { get; set; }
        /// <summary>
        /// Creation time is kept as a string, not a DateTime.
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
