using FreeSql.DataAnnotations;
namespace EvmeTor.Entities
{
    /// <summary>
    /// Maps to JC_WorkTeamUserData. Id is marked as not primary.
    /// </summary>
    [Table(Name = "JC_WorkTeamUserData")]
    public class WorkTeamUserModel
    {
        /// <summary>
        /// 组编队人员
        /// </summary>
        [Column(IsPrimary = false)]
        public int Id { get; set; }
        public int CustId { get; set; }
        /// <summary>
        /// 组编队ID
        /// </summary>
        public int WorkTeamGroupId { get; set; }
        /// <summary>
        /// 账号ID
        /// </summary>
        public int AccountId { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public int CustomerEmployeeId { get; set; }
        /// <summary>
        /// IsDel is an int here, unlike the bool in BeltLineModel.
        /// </summary>
        public int IsDel { get; set; }
        /// <summary>
        /// Times are text.
        /// </summary>
        public string CreateTime{ get; set; }
        public string UpdateTime { get; set; }
        /// <summary>
        /// 员工姓名
        /// </summary>
        public string EmployeeName { get; set; }
        /// <summary>
        /// 员工编号
        /// </summary>
        public string CustEmployeeNO { get; set; }
        /// <summary>
        /// 职务
        /// </summary>
        public string PositionName { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string CustDepartmentName { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 员工状态
        /// </summary>
        public int EmployeeStatus { get; set; }
    }
}
