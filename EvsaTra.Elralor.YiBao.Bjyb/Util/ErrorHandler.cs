// Missing own code of 057, written from its callers (YbHelper): the module's log, log\Bjyb_yyyyMMdd.log.
using System;
using System.IO;

namespace EvsaTra.Elralor.YiBao.Bjyb.Util
{
    public static class ErrorHandler
    {
        public static void Info(string msg, Exception ex = null)
        {
            // When an exception is given, its ToString, with type, message and stack trace,
            // follows the message on a new line.
            Write("Info", msg + (ex == null ? "" : Environment.NewLine + ex));
        }

        public static void Error(string msg)
        {
            Write("Error", msg);
        }

        private static void Write(string level, string msg)
        {
            // Writes one line to a file named for the local day; any failure is swallowed, so
            // logging never throws.
            try
            {
                var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, $"Bjyb_{DateTime.Now:yyyyMMdd}.log"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{level}] {msg}{Environment.NewLine}");
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// 模块全局设置
    /// </summary>
    public class Global
    {
        /// <summary>
        /// One instance, created when the class is first used; AppConnStr stays null until
        /// assigned.
        /// </summary>
        public static Global Instance { get; } = new Global();

        /// <summary>数据库连接字符串(YbHelper.Init 设置)</summary>
        public string AppConnStr { get; set; }
    }
}
