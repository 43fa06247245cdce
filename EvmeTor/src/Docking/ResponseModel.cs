namespace EvmeTor.Docking
{
    /// <summary>
    /// 响应结果
    /// </summary>
    public class ResponseModel<T>
    {
        /// <summary>
        /// 执行状态
        /// </summary>
        public bool success { get; set; }
        /// <summary>
        /// 状态码
        /// 状态码说明：200正确，401-未授权访问/未登录，403- 访问接口无权限，500-产生了内部错误(异常捕获)，501-错误(主动抛出的异常) 503 远程接口报错或超时
        /// </summary>
        public int status { get; set; } = 200;
        /// <summary>
        /// 状态码错误信息
        /// </summary>
        public string msg { get; set; } = "";
        /// <summary>
        /// 错误运行结果
        /// </summary>
        public string msgDev { get; set; }

        /// <summary>
        /// 反馈结果数据
        /// </summary>
        public T response { get; set; }


    }
}
