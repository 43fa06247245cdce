namespace EvmeTor.Docking
{
    /// <summary>
    /// 分页响应结果: the response envelope of the paged list calls, with the total row count.
    /// </summary>
    public class DataPageModel<T> : ResponseModel<T>
    {
        /// <summary>
        /// 总数量
        /// </summary>
        public int totalCount { get; set; }
    }
}
