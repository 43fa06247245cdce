namespace EvmeTor.Docking
{
    /// <summary>
    /// 鉴权回参
    /// </summary>
    public class AccessTokenResult
    {
        /// <summary>
        /// 接口调用凭证
        /// </summary>
        public string access_token { get; set; }
        /// <summary>
        /// access_token 接口调用凭证超时时间，单位（秒）
        /// </summary>
        public int expires_in { get; set; }
        /// <summary>
        /// 刷新access_token 接口调用凭证
        /// </summary>
        public string refresh_access_token { get; set; }
        /// <summary>
        /// Property names keep the snake_case of the token reply. CustID is long, while the
        /// entities use int CustId, so assigning it needs a cast.
        /// </summary>
        public long CustID { get; set; }
    }
}
