namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 返回类
    /// </summary>
    public class TData
    {
        /// <summary>
        /// 返回消息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 附加消息
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 状态 10成功 99 失败
        /// 任意一个状态都可以返回失败原因
        /// </summary>
        public int Tag { get; set; } = 99;
    }

    /// <summary>
    /// 返回类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class TData<T> : TData
    {
        /// <summary>
        /// Leaves Tag at 99 and Data at its default.
        /// </summary>
        public TData() { }

        public TData(int tag, string message)
        {
            Tag = tag;
            Message = message;
        }

        /// <summary>
        /// 构造Error
        /// </summary>
        /// <param name="message">返回消息</param>
        /// <returns></returns>
        public static TData<T> Error(string message)
        {
            // Error always uses tag 99 and leaves Data at its default.
            TData<T> obj = new TData<T>(99, message);
            return obj;
        }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public object Extend { get; set; }

        /// <summary>
        /// Total is independent of Data, so the caller must set it.
        /// </summary>
        public int Total { get; set; }
        /// <summary>
        /// 数据
        /// </summary>
        public T Data { get; set; }
        /// <summary>
        /// 确定是否成功
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Success()
        {
            // Only 10 counts as success; 99 and any other tag return false.
            return Tag == 10;
        }
    }
}
