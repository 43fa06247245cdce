namespace HandyProcess.Transport
{
    /// <summary>
    /// 传输数据类型
    /// </summary>
    public enum TransportType
    {
        CreateMsgBody,
        InsertRelation,
        DeleteRelation
    }

    /// <summary>
    /// 传输数据: a typed message whose TransportData is read again as the entity of its Type.
    /// </summary>
    public class TransportEntity
    {
        public TransportType Type { get; set; }

        public object TransportData { get; set; }
    }
}
