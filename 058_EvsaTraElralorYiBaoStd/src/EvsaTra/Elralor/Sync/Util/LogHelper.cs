/*
 * Sends messages to two log4net loggers named InfoLog and ErrorLog, configured once from a file
 * under the application base directory when the class is first used.
 */
using System;
using System.IO;
using log4net;
using log4net.Config;

using Evsatra.Busi.Entity;

namespace EvsaTra.Elralor.Sync.Util
{
    public class LogHelper
    {
        private static readonly ILog InfoLog;
        private static readonly ILog ErrorLog;

        static LogHelper()
        {
            string filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "YbSync", "log4net.config");
            // If the config file is missing, configuration is skipped, but both loggers are still
            // obtained, without that file's settings.
            if (File.Exists(filename))
            {
                FileInfo finfo = new FileInfo(filename);
                log4net.Config.XmlConfigurator.Configure(finfo);
            }

            InfoLog = LogManager.GetLogger("InfoLog");
            ErrorLog = LogManager.GetLogger("ErrorLog");
        }

        public static void Error(object error)
        {
            ErrorLog.Error(error);
        }
        public static void Info(object info)
        {
            InfoLog.Info(info);
        }
    }
}
