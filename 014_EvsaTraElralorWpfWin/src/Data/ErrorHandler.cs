/*
 * Writes plain-text error and backup logs under the Log folder beside the executable and keeps
 * that folder from growing without limit. Every public writer gets an open StreamWriter on
 * <name>.log from InitLog. It writes a timestamped block, with version lines, exception message
 * and stack trace in some overloads, then flushes and disposes the writer. If isAlert is set, it
 * then passes the message to CommonUtil.ShowWarning. Only the two single-argument entry points run
 * the cleanup helpers first, which prune month-old DTransfer logs and remove the Error_ and
 * RemoteBackup_ rotation copies once ten or more pile up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace EvsaTra.Elralor.Wpf.Win.Data
{
    /// <summary>
    /// 错误处理类
    /// </summary>
    public class ErrorHandler
    {
        /// <summary>
        /// 程序集版本
        /// </summary>
        static string Version = "程序集版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();

        /// <summary>
        /// 文件Version版本
        /// </summary>
        static string ProductVersion = "文件版本：" + System.Windows.Forms.Application.ProductVersion.ToString();

        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="sMess">错误信息</param>
        public static void LogErrorBy(string sMess, string logFileName)
        {
            // A null or empty name falls back to Error.log, whose rotated copies
            // Error_yyyy-MM-dd.log are later counted by ClerarError.
            if (string.IsNullOrEmpty(logFileName)) logFileName = "Error";

            StreamWriter sw = InitLog(logFileName);

            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine(sMess);
            // WriteLine adds its own newline after the literal \r\n, so each entry ends with extra
            // blank space separating it from the next.
            sw.WriteLine("\r\n");
            sw.Flush();
            sw.Dispose();

        }
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="sMess">错误信息</param>
        public static void LogErrorBy(string sMess)
        {
            string fileName = string.Empty;
            string filePath = System.Windows.Forms.Application.StartupPath + @"\Log";

            if (!Directory.Exists(filePath))
            {
                //不存在则创建文件夹
                Directory.CreateDirectory(filePath);
            }

            // Cleanup runs on every call before writing, so each entry through this overload
            // rescans the Log folder three times.
            ClearFiles(filePath);//清除一个月前的错误日志
            ClerarError(filePath);
            ClerarBackup(filePath);
            // One file per calendar day, DTransfer followed by the yyyy-MM-dd date; ClearFiles
            // relies on that date suffix to decide which files are a month old.
            fileName = "DTransfer" + DateTime.Now.ToString("yyyy-MM-dd");
            LogErrorBy(sMess, fileName);
        }
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="sMess"></param>
        /// <param name="ex"></param>
        /// <param name="isAlert"></param>
        public static void LogErrorBy(string moduleName, string sMess, Exception ex, bool isAlert)
        {
            // Unlike the single-argument overload, this one skips the cleanup helpers and writes
            // straight to the same daily DTransfer file.
            StreamWriter sw = InitLog("DTransfer" + DateTime.Now.ToString("yyyy-MM-dd"));
            sw.WriteLine(moduleName + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine("错误提示：" + sMess);
            if (ex != null)
            {
                sw.WriteLine("异常信息：\r\n" + ex.Message.ToString());
                sw.WriteLine("异常堆栈：\r\n" + ex.StackTrace);
            }
            sw.WriteLine("\r\n");
            sw.Flush();
            sw.Dispose();

            // The warning is raised only after the writer is disposed, so the entry is already on
            // disk when the alert appears.
            if (isAlert)
            {
                CommonUtil.ShowWarning(sMess);
            }
        }
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="sMess">错误信息</param>
        public static void LogErrorByBackup(string sMess)
        {
            string fileName = string.Empty;
            string filePath = System.Windows.Forms.Application.StartupPath + @"\Log";

            if (!Directory.Exists(filePath))
            {
                //不存在则创建文件夹
                Directory.CreateDirectory(filePath);
            }

            ClearFiles(filePath);//清除一个月前的错误日志
            ClerarError(filePath);
            ClerarBackup(filePath);
            // All backup messages go to one fixed RemoteBackup.log; InitLog's size rotation splits
            // it into RemoteBackup_yyyy-MM-dd copies that ClerarBackup later removes.
            fileName = "RemoteBackup";
            LogErrorBy(sMess, fileName);
        }
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="sMess"></param>
        /// <param name="ex"></param>
        /// <param name="isAlert"></param>
        public static void LogErrorByBackup(string moduleName, string sMess, Exception ex, bool isAlert)
        {
            StreamWriter sw = InitLog("RemoteBackup");
            sw.WriteLine(moduleName + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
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
                CommonUtil.ShowWarning(sMess);
            }
        }
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="sMess"></param>
        /// <param name="ex"></param>
        /// <param name="isAlert"></param>
        public static void LogError(string moduleName, string sMess, Exception ex, bool isAlert)
        {
            // Fixed target MainError.log; its rotated copies MainError_yyyy-MM-dd.log contain
            // Error_ and so are also swept by ClerarError.
            StreamWriter sw = InitLog("MainError");
            sw.WriteLine(Version);
            sw.WriteLine(ProductVersion);
            sw.WriteLine(moduleName + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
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
                CommonUtil.ShowWarning(sMess);
            }
        }
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="sMess"></param>
        /// <param name="ex"></param>
        /// <param name="isAlert"></param>
        public static void LogWrite(string moduleName, string fileName, string sMess, Exception ex, bool isAlert)
        {
            // fileName is used as given, without the empty-name fallback of the two-argument
            // LogErrorBy.
            StreamWriter sw = InitLog(fileName);
            sw.WriteLine(Version);
            sw.WriteLine(ProductVersion);
            sw.WriteLine(moduleName + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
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
                CommonUtil.ShowWarning(sMess);
            }
        }
        /// <summary>
        /// 记录初始化并初始化
        /// </summary>
        /// <returns></returns>
        private static StreamWriter InitLog(string fileName)
        {
            // Resolves StartupPath\Log\<fileName>.log, creating the folder if needed, and returns
            // a writer that the caller must flush and dispose.
            string filePath = System.Windows.Forms.Application.StartupPath + @"\Log";
            string filePath2 = System.Windows.Forms.Application.StartupPath + @"\Log";

            if (!Directory.Exists(filePath))
            {
                //不存在则创建文件夹
                Directory.CreateDirectory(filePath);
            }
            filePath = filePath + "\\" + fileName + ".log";
            StreamWriter sw;
            if (!File.Exists(filePath))
            {
                sw = File.CreateText(filePath);
            }
            else
            {
                FileInfo fi = new FileInfo(filePath);
                // The rotation threshold is 1 MiB (1,048,576 bytes). A 1.2 MiB file is copied to
                // <fileName>_yyyy-MM-dd.log and a new empty file is started, while a 0.5 MiB file
                // is simply appended to.
                if (fi.Length > 1 * 1024 * 1024)//1M
                {
                    // CopyTo overwrites, so a second rotation of the same file on the same day
                    // replaces that day's earlier copy.
                    fi.CopyTo(System.Windows.Forms.Application.StartupPath + @"\Log\" + fileName + "_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log", true);
                    File.Delete(filePath);
                    sw = File.CreateText(filePath);
                }
                else
                {
                    sw = File.AppendText(filePath);
                }
            }
            return sw;
        }
        /// <summary>
        /// 清除错误日志
        /// </summary>
        /// <param name="strPath">日志目录</param>
        private static void ClearFiles(string strPath)
        {
            string[] files = Directory.GetFiles(strPath);
            // The cutoff is one month before now, built as the full path <Log>\DTransferyyyy-MM-dd
            // without the .log extension.
            DateTime dt = DateTime.Now.AddMonths(-1);

            string fileName = strPath + "\\DTransfer" + dt.Year.ToString() + "-" + dt.Month.ToString("00") + "-" + dt.Day.ToString("00");
            foreach (string path in files)
            {
                // GSP_DTransfer files are excluded even though they contain DTransfer; rotated
                // DTransfer<date>_<date>.log copies do match.
                if (path.Contains("DTransfer") && !path.Contains("GSP_DTransfer"))
                {
                    // Because the date is zero-padded year-month-day, comparing whole paths as
                    // strings orders them by date. A file named for the cutoff day has .log after
                    // the prefix, compares greater and survives, while any earlier day is deleted.
                    if (string.Compare(path, fileName) <= 0)
                    {
                        File.Delete(path);
                    }
                }
            }

        }
        /// <summary>
        /// 清除多余以前错误日志
        /// </summary>
        /// <param name="strPath">日志目录</param>
        private static void ClerarError(string strPath)
        {
            string[] files = Directory.GetFiles(strPath);
            string fileName = strPath + "\\Error_";
            int count = 0;
            foreach (string path in files)
            {
                // A substring test on the full path, so both MainError_ and Error_ rotation copies
                // are counted.
                if (path.Contains("Error_"))
                {
                    string[] splitName = path.Split('_');

                    // Split always returns at least one element, so every matching file is
                    // counted.
                    if (splitName.Length >= 1)
                    {
                        count++;
                    }
                }
            }

            // At ten or more matching files every one is deleted at once, not only the oldest;
            // with nine, nothing is removed.
            if (count >= 10)
            {
                foreach (string path in files)
                {
                    if (path.Contains("Error_"))
                    {
                        File.Delete(path);
                    }
                }
            }
        }
        /// <summary>
        /// 清除多余以前的备份日志
        /// </summary>
        /// <param name="strPath"></param>
        private static void ClerarBackup(string strPath)
        {
            string[] files = Directory.GetFiles(strPath);
            string fileName = strPath + "\\RemoteBackup_";
            int count = 0;
            foreach (string path in files)
            {
                if (path.Contains("RemoteBackup_"))
                {
                    string[] splitName = path.Split('_');

                    if (splitName.Length >= 1)
                    {
                        count++;
                    }
                }
            }

            // Same rule as ClerarError applied to RemoteBackup_ rotation copies.
            if (count >= 10)
            {
                foreach (string path in files)
                {
                    if (path.Contains("RemoteBackup_"))
                    {
                        File.Delete(path);
                    }
                }
            }
        }
    }
}
