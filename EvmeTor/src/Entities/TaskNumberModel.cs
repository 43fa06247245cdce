using FreeSql.DataAnnotations;
namespace EvmeTor.Entities
{
    /// <summary>
    /// Maps to JC_TaskNumberData with no key attribute. IsUse defaults to false, so a new row reads
    /// as unused.
    /// </summary>
    [Table(Name = "JC_TaskNumberData")]
    public class TaskNumberModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// 基础编号
        /// </summary>
        public string NumberBase { get; set; }
        /// <summary>
        /// 是否使用
        /// </summary>
        public bool IsUse { get; set; }
    }
}
