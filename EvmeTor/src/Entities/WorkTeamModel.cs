namespace EvmeTor.Entities
{
    /// <summary>
    /// 班组
    /// </summary>
    public class WorkTeamModel
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 班组名称
        /// </summary>
        public string Name { get; set; }
    }
}
