namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{
    /// <summary>
    /// 无data类型
    /// </summary>
    public class BackResult
    {
        /// <summary>
        /// result:ok = true, 其他 = false;
        /// </summary>
        public bool ResultState { get; set; }

        /// <summary>
        /// Holds the service status code and time.
        /// </summary>
        public StatResult stat { get; set; }

        /// <summary>
        /// Raw outcome text; this class does not set ResultState from it.
        /// </summary>
        public string result { get; set; }
    }

    /// <summary>
    /// 有data类型
    /// </summary>
    public class BackResult<T> : BackResult
    {
        /// <summary>
        /// Payload whose type is chosen by the caller.
        /// </summary>
        public T data { get; set; }
    }
}
