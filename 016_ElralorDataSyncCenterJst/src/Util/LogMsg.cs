using System;

namespace Elralor.Data.Sync.Center.Jst.Util
{
    /// <summary>
    /// Log消息提
    /// </summary>
    internal  class LogMsg<T>
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 方法
        /// </summary>
        public string Method { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        /// Any caller-supplied payload; it is serialized into the log text with the rest.
        /// </summary>
        public T Tag { get; set; }
    }


    /// <summary>
    /// Exception is serialized with the message, so its stack trace ends up in the log JSON.
    /// </summary>
    internal class ErrorMsg<T> : LogMsg<T>
    {
        /// <summary>
        /// 未处理异常
        /// </summary>
        public Exception Exception { get; set; }
    }

    internal class InfoMsg<T> : LogMsg<T>
    {
    }
}
