/*
 * Writes plain-text log files to a log folder next to the running executable and can also show the
 * message in a warning box. Every writer goes through InitLog, which creates the folder, picks the
 * file by name and rotates it once it passes 1 MB. The caller then writes a timestamp, the message
 * and, when given, the exception's message and stack trace, and disposes the writer. Only the
 * single-argument LogErrorBy and LogErrorByBackup prune old files before writing. Files are opened
 * and closed on every call, and an I/O failure propagates to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace EvsaTra.Elralor.Manager.Launch
{
    public class ErrorHandler
    {
        /// <summary>
        /// Computed once when the class is first used and printed at the top of every LogError and
        /// LogWrite entry.
        /// </summary>
        private static string Version = "程序集版本：" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        private static string ProductVersion = "文件版本：" + Application.ProductVersion.ToString();
        /// <summary>
        /// 书写错误日志
        /// </summary>
        /// <param name="sMess"></param>
        public static void LogErrorBy(string sMess, string logFileName)
        {
            // The fallback covers only null or empty; a whitespace name reaches InitLog unchanged.
            if (string.IsNullOrEmpty(logFileName))
            {
                logFileName = "Error";
            }
            StreamWriter sw = InitLog(logFileName);
            sw.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine(sMess);
            // Writes \r\n followed by the line terminator, leaving blank lines between entries.
            sw.WriteLine("\r\n");
            sw.Flush();
            sw.Dispose();
        }
        /// <summary>
        /// Writes to a daily file named DTransfer followed by yyyy-MM-dd, pruning the log folder
        /// first.
        /// </summary>
        public static void LogErrorBy(string sMess)
        {
            string fileName = string.Empty;
            string SAVEDIR = Application.StartupPath + @"\log";
            if (!Directory.Exists(SAVEDIR))
            {
                Directory.CreateDirectory(SAVEDIR);
            }
            // All three pruning passes run on every call, before the write, so each entry costs
            // three directory listings.
            ClearFiles(SAVEDIR);
            ClerarError(SAVEDIR);
            ClerarBackup(SAVEDIR);
            fileName = "DTransfer" + System.DateTime.Now.ToString("yyyy-MM-dd");
            LogErrorBy(sMess, fileName);
        }
        /// <summary>
        /// Same daily DTransfer file as the single-argument overload, but with no pruning; the
        /// module name shares the timestamp line.
        /// </summary>
        public static void LogErrorBy(string moduleName, string sMess, Exception ex, bool isAlert)
        {
            StreamWriter sw = InitLog("DTransfer" + System.DateTime.Now.ToString("yyyy-MM-dd"));
            sw.WriteLine(moduleName + "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine("错误提示：" + sMess);
            if (ex != null)
            {
                sw.WriteLine("异常信息：\r\n" + ex.Message.ToString());
                sw.WriteLine("异常堆栈：\r\n" + ex.StackTrace);
            }
            sw.WriteLine("\r\n");
            sw.Flush();
            sw.Dispose();
            if (isAlert)
            {
                ShowWarning(sMess);
            }
        }
        /// <summary>
        /// Fixed file name RemoteBackup; once InitLog rotates it, the RemoteBackup_ copies it
        /// leaves are what ClerarBackup counts.
        /// </summary>
        public static void LogErrorByBackup(string sMess)
        {
            string fileName = string.Empty;
            string SAVEDIR = Application.StartupPath + @"\log";
            if (!Directory.Exists(SAVEDIR))
            {
                Directory.CreateDirectory(SAVEDIR);
            }
            ClearFiles(SAVEDIR);
            ClerarError(SAVEDIR);
            ClerarBackup(SAVEDIR);
            fileName = "RemoteBackup";
            LogErrorBy(sMess, fileName);
        }
        /// <summary>
        /// Same layout as the DTransfer overload, written to RemoteBackup.log without pruning.
        /// </summary>
        public static void LogErrorByBackup(string moduleName, string sMess, Exception ex, bool isAlert)
        {
            StreamWriter sw = InitLog("RemoteBackup");
            sw.WriteLine(moduleName + "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine("错误提示：" + sMess);
            if (ex != null)
            {
                sw.WriteLine("异常信息：\r\n" + ex.Message.ToString());
                sw.WriteLine("异常堆栈：\r\n" + ex.StackTrace);
            }
            sw.WriteLine("\r\n");
            sw.Flush();
            sw.Dispose();
            if (isAlert)
            {
                ShowWarning(sMess);
            }
        }
        /// <summary>
        /// 记录系统日志
        /// </summary>
        /// <param name="ex"></param>
        public static void LogError(string moduleName, string sMess, Exception ex = null, bool isAlert = false)
        {
            // The logger used across the launcher: appends to Error.log with both version lines
            // first. When isAlert is true the box appears after the file is closed, so the entry
            // is already on disk while the box waits.
            StreamWriter sw = InitLog("Error");
            sw.WriteLine(Version);
            sw.WriteLine(ProductVersion);
            sw.WriteLine(moduleName + "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine("错误提示：" + sMess);
            if (ex != null)
            {
                sw.WriteLine("异常信息：\r\n" + ex.Message.ToString());
                sw.WriteLine("异常堆栈：\r\n" + ex.StackTrace);
            }
            sw.WriteLine("\r\n");
            sw.Flush();
            sw.Dispose();
            if (isAlert)
            {
                ShowWarning(sMess);
            }
        }

        /// <summary>
        /// 写文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="sMess"></param>
        /// <param name="ex"></param>
        /// <param name="isAlert"></param>
        public static void LogWrite(string moduleName, string fileName, string sMess, Exception ex, bool isAlert)
        {
            // Same layout as LogError but into a file name chosen by the caller, without pruning.
            StreamWriter sw = InitLog(fileName);
            sw.WriteLine(Version);
            sw.WriteLine(ProductVersion);
            sw.WriteLine(moduleName + "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine("错误提示：" + sMess);
            if (ex != null)
            {
                sw.WriteLine("异常信息：\r\n" + ex.Message.ToString());
                sw.WriteLine("异常堆栈：\r\n" + ex.StackTrace);
            }
            sw.WriteLine("\r\n");
            sw.Flush();
            sw.Dispose();
            if (isAlert)
            {
                ShowWarning(sMess);
            }
        }
        /// <summary>
        /// 初始化日志
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        static StreamWriter InitLog(string fileName)
        {
            // Returns an open writer the caller must flush and dispose. A missing file is created,
            // one of up to 1,048,576 bytes is appended to, and a larger one is copied aside,
            // deleted and started again empty. For example, Error.log at 1.2 MB becomes Error_
            // plus today's date and a fresh Error.log.
            string SAVEDIR = Application.StartupPath + @"\log";
            StreamWriter sw;
            string finalDir = Application.StartupPath + @"\log";
            if (!Directory.Exists(finalDir))
            {
                Directory.CreateDirectory(finalDir);
            }
            finalDir += @"\" + fileName + ".log";
            if (!File.Exists(finalDir))
            {
                sw = File.CreateText(finalDir);
            }
            else
            {
                FileInfo g = new FileInfo(finalDir);
                if (g.Length > 1024 * 1024)
                {
                    // The copy's name adds an underscore and today's date, overwriting a copy made
                    // earlier the same day; that underscore pattern is what ClerarError and
                    // ClerarBackup count.
                    g.CopyTo(Application.StartupPath + @"\log\" + fileName + "_" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".log", true);
                    File.Delete(finalDir);


                    sw = File.CreateText(finalDir);
                }
                else
                {
                    sw = File.AppendText(finalDir);
                }

            }
            return sw;
        }
        /// <summary>
        /// Deletes DTransfer logs, except names containing GSP_DTransfer, whose full path sorts at
        /// or before a cutoff path built from the date one month ago. The fixed-width yyyy-MM-dd
        /// part makes string order follow date order. A file dated exactly one month ago sorts
        /// after the cutoff because of its .log suffix, so it survives until the next day.
        /// </summary>
        private static void ClearFiles(string strPath)
        {
            string[] filePath = Directory.GetFiles(strPath);
            DateTime dt = DateTime.Now.AddMonths(-1);
            string dtFullName = strPath + @"\DTransfer" + dt.Year.ToString() + "-" + dt.Month.ToString("00") + "-" + dt.Day.ToString("00");
            foreach (string filepath in filePath)
            {
                if (filepath.Contains("DTransfer") && !filepath.Contains("GSP_DTransfer"))
                {
                    if (string.Compare(filepath, dtFullName) <= 0)
                    {
                        File.Delete(filepath);
                    }
                }
            }
        }
        /// <summary>
        /// Counts files whose path contains Error_. Split always returns at least one element, so
        /// the count is simply the number of matches. At ten or more, all of them are deleted
        /// together; the live Error.log has no underscore and is kept.
        /// </summary>
        private static void ClerarError(string strPath)
        {
            string[] filePath = Directory.GetFiles(strPath);
            string versionStr = strPath + @"\Error_";
            int faultVersion = 0;
            foreach (string path in filePath)
            {
                if (path.Contains("Error_"))
                {
                    string[] arrVersion = path.Split('_');
                    if (arrVersion.Length >= 1)
                    {
                        faultVersion++;
                    }

                }
            }
            if (faultVersion >= 10)
            {
                foreach (string path in filePath)
                {
                    if (path.Contains("Error_"))
                    {
                        File.Delete(path);
                    }
                }
            }
        }
        /// <summary>
        /// Same rule as ClerarError for RemoteBackup_ copies: at ten or more, all are deleted;
        /// RemoteBackup.log itself is kept.
        /// </summary>
        private static void ClerarBackup(string strPath)
        {
            string[] filePath = Directory.GetFiles(strPath);
            string versionStr = strPath + @"\RemoteBackup_";
            int faultVersion = 0;
            foreach (string path in filePath)
            {
                if (path.Contains("RemoteBackup_"))
                {
                    string[] arrVersion = path.Split('_');
                    if (arrVersion.Length >= 1)
                    {
                        faultVersion++;
                    }

                }
            }
            if (faultVersion >= 10)
            {
                foreach (string path in filePath)
                {
                    if (path.Contains("RemoteBackup_"))
                    {
                        File.Delete(path);
                    }
                }
            }
        }
        /// <summary>
        /// Longer messages are cut to their first 300 characters plus " ... ...", so a
        /// 450-character message shows 300 of them. The modal box blocks the calling thread until
        /// OK is pressed.
        /// </summary>
        private static void ShowWarning(string warning)
        {
            if (warning.Length > 300)
            {
                warning = warning.Substring(0, 300);
                warning += " ... ...";
            }
            MessageBox.Show(warning, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }
    }
}
