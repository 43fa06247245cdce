namespace HandyProcess.Transport
{
    /// <summary>
    /// 删除关联: the links of one box code (ParentCode).
    /// </summary>
    public class DeleteRelationEntity
    {
        public string[] SubCode { get; set; }
        public string ParentCode { get; set; }
    }
}
