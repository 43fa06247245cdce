using System;

namespace HandyProcess
{
    /// <summary>
    /// 数据判定排序传入参数类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class DataCheckSortEventArgs<T> : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="index">编号</param>
        /// <param name="value">数据</param>
        public DataCheckSortEventArgs(int index, T value)
        {
            // Index and Value are fixed at creation; handlers report back only through Result,
            // Group and Message.
            Index = index;
            Value = value;
            // Starts as a failed result with an empty message until a handler sets them; Group is
            // left at 0.
            Result = false;
            Message = "";
        }
        /// <summary>
        /// 编号
        /// </summary>
        public int Index { get; private set; }
        /// <summary>
        /// 数据
        /// </summary>
        public T Value { get;private set; }
        /// <summary>
        /// 判定结果
        /// </summary>
        public bool Result { get; set; }
        /// <summary>
        /// 返回组别
        /// </summary>
        public int Group { get; set; }
        /// <summary>
        /// 提示语
        /// </summary>
        public string Message { get; set; }
    }
}
