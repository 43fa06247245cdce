/*
 * Maps a workshop row of JC_WorkShopData through FreeSql, linked by id to a customer and a
 * factory, with contact details, a bool deletion flag, and the factory name and production line
 * count carried alongside.
 */
using FreeSql.DataAnnotations;
namespace EvmeTor.Entities
{
    [Table(Name = "JC_WorkShopData")]
    public class WorkShopModel
    {
        /// <summary>
        /// 车间code
        /// </summary>
        [Column(IsPrimary = false)]
        public int Id { get; set; }
        public int CustId { get; set; }
        public int FactoryId { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactsName { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string ContactsPhone { get; set; }
        /// <summary>
        /// Creation and update times are strings, so their format is whatever the writer stores.
        /// </summary>
        public string CreateTime { get; set; }
        public string UpdateTime { get; set; }
        public bool IsDel { get; set; }
        /// <summary>
        /// 产线数量
        /// </summary>
        public int ProductionLineCount { get; set; }
        /// <summary>
        /// 工厂名
        /// </summary>
        public string FactoryName { get; set; }
    }

}
