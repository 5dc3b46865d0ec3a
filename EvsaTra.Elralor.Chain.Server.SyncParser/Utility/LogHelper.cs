// Missing own code of 026, written from its callers (JobCenter): a log file per day under log\.
using System;
using System.IO;

namespace EvsaTra.Elralor.Chain.Server.SyncParser.Utility
{
    public static class LogHelper
    {
        /// <summary>
        /// Serializes writes from all threads in this process, so concurrent messages do not
        /// interleave or collide on the same file.
        /// </summary>
        private static readonly object locker = new object();

        public static void Info(string msg)
        {
            Write("Info", msg);
        }

        public static void Error(string msg)
        {
            Write("Error", msg);
        }

        private static void Write(string level, string msg)
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
            lock (locker)
            {
                Directory.CreateDirectory(dir);
                // Files are split by level and day, named as the level, an underscore, yyyyMMdd
                // and .log; each line starts with the local timestamp.
                File.AppendAllText(Path.Combine(dir, $"{level}_{DateTime.Now:yyyyMMdd}.log"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {msg}{Environment.NewLine}");
            }
        }
    }
}
