/*
 * Sends messages through log4net, with errors going to the logger named ErrorLog and info to the
 * one named InfoLog.
 */
using System.CodeDom;
using System.IO;
using log4net;
using log4net.Config;

namespace EvsaTra.Elralor.Data.Sync.Client.Log
{
    public class Log4NetWriter : ILogWriter
    {
        public Log4NetWriter()
        {
            // The relative path resolves against the process working directory; if the file is
            // missing, the constructor configures nothing and log4net keeps whatever setup it
            // already had.
            var path = "./Config/log4net.config";
            if (File.Exists(path))
            {
                var fi = new FileInfo(path);
                XmlConfigurator.Configure(fi);
            }
        }


        public void Error(string msg)
        {
            ILog infoLog = LogManager.GetLogger("ErrorLog");
            infoLog.Error(msg);
        }

        public void Info(string msg)
        {
            ILog infoLog = LogManager.GetLogger("InfoLog");
            infoLog.Info(msg);
        }
    }
}
