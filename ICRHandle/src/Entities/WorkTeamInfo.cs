using FreeSql.DataAnnotations;

namespace ICRHandle.Entities
{
    /// <summary>
    /// 班组信息
    /// </summary>
    [Table(Name = "GD_WorkTeamInfo")]
    public class WorkTeamInfo
    {
        /// <summary>
        /// 班次ID
        /// </summary>
        [Column(IsPrimary = true)]
        public string Id { get; set; }
        /// <summary>
        /// 班次名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 组成
        /// </summary>
        public string Member { get; set; }
        /// <summary>
        /// 工作时间段
        /// </summary>
        public string Duration { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
    }
}
