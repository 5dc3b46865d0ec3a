/*
 * Static log4net front end writing to three named loggers: ErrorLog, InfoLog and WarnLog. The
 * static constructor loads Config\Jst\log4net.config from the base directory, when the file
 * exists, before it fetches the loggers. The generic overloads serialize a LogMsg<T> to JSON and
 * pass the text on to the matching string overload.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.IO;


namespace Elralor.Data.Sync.Center.Jst.Util
{
    internal  class LogHelper
    {
        private static readonly ILog ErrorLog;
        private static readonly ILog InfoLog;
        private static readonly ILog WarnLog;

        static LogHelper()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Config\Jst\log4net.config");
            // Without the file, no configuration is loaded here, and the named loggers write only
            // where log4net was already configured elsewhere in the process.
            if (File.Exists(path))
            {
                FileInfo fi = new FileInfo(path);
                log4net.Config.XmlConfigurator.Configure(fi);
            }

            ErrorLog = log4net.LogManager.GetLogger("ErrorLog");
            InfoLog = log4net.LogManager.GetLogger("InfoLog");
            WarnLog = log4net.LogManager.GetLogger("WarnLog");
        }

        public static void Error(string error)
        {
            ErrorLog.Error(error);
        }
        public static void Error<T>(LogMsg<T> msg)
        {

            // SerializeObject uses the runtime type, so an ErrorMsg<T> also writes its Exception
            // along with the LogMsg fields.
            string error = JsonConvert.SerializeObject(msg);
            Error(error);
        }

        public static void Info(string info)
        {
            InfoLog.Info(info);
        }
        public static void Info<T>(LogMsg<T> msg)
        {
            string error = JsonConvert.SerializeObject(msg);
            Info(error);
        }
        public static void Warn(string info)
        {
            WarnLog.Warn(info);
        }
        public static void Warn<T>(LogMsg<T> msg)
        {
            string error = JsonConvert.SerializeObject(msg);
            Warn(error);
        }
    }
}
