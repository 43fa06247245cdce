/*
 * Maps a production line row of JC_BeltLineData through FreeSql attributes, linking it by id to a
 * customer, factory and workshop and carrying their names alongside.
 */
using FreeSql.DataAnnotations;
namespace EvmeTor.Entities
{
    /// <summary>
    /// FreeSql reads this table name instead of the class name.
    /// </summary>
    [Table(Name = "JC_BeltLineData")]
    public class BeltLineModel
    {
        /// <summary>
        /// 产线code
        /// </summary>
        [Column(IsPrimary = false)]
        public int Id { get; set; }
        public int CustId { get; set; }
        public int FactoryId { get; set; }
        public int WorkshopId { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public string CreateTime { get; set; }
        public string UpdateTime { get; set; }
        public bool IsDel { get; set; }
        /// <summary>
        /// 工厂名
        /// </summary>
        public string FactoryName { get; set; }
        /// <summary>
        /// 车间名
        /// </summary>
        public string WorkshopName { get; set; }

    }

}
