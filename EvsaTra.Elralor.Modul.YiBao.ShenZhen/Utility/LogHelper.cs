// Missing own code of 011, written from its callers: the module's log, log\Szyb_yyyyMMdd.log.
using System;
using System.IO;

namespace EvsaTra.Elralor.Modul.YiBao.Log
{
    /// <summary>
    /// Each call appends one timestamped line to a file named for the current local day, so a new
    /// file starts at midnight; the log folder is created if it is missing.
    /// </summary>
    public static class LogHelper
    {
        public static void Info(string msg) { Write("Info", msg); }

        public static void Error(string msg) { Write("Error", msg); }

        private static void Write(string level, string msg)
        {
            // Any failure here is swallowed, so a log call never throws into its caller and that
            // line is simply lost.
            try
            {
                var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, $"Szyb_{DateTime.Now:yyyyMMdd}.log"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{level}] {msg}{Environment.NewLine}");
            }
            catch (Exception)
            {
            }
        }
    }
}
