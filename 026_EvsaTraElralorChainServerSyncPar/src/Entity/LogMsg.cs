/*
 * Log record types: a generic base holds start and end times, a method name, a message and a typed
 * tag. The error variant adds an exception and the info variant adds nothing.
 */
using System;

namespace EvsaTra.Elralor.Chain.Server.SyncParser.Entity
{
    /// <summary>
    /// 报错消息
    /// </summary>
    public class LogMsg<T>
    {
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public string Method { get; set; }

        public string Msg { get; set; }

        public T Tag { get; set; }
    }

    public class ErrorMsg<T> : LogMsg<T>
    {
        public Exception Exception { get; set; }
    }

    public class InfoMsg<T> : LogMsg<T>
    {
        
    }
}
