using FreeSql.DataAnnotations;
namespace EvmeTor.Entities
{
    /// <summary>
    /// Has no Table attribute. It has the same shape as TaskNumberModel, without IsUse.
    /// </summary>
    public class NumberModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// 基础编号
        /// </summary>
        public string NumberBase { get; set; }
    }
}
