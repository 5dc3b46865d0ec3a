/*
 * Writes plain-text log entries to a logs folder under the application's startup directory. Every
 * public method gets a writer from InitLog, writes a timestamp, the message and any exception
 * details, then flushes and disposes the writer before it optionally shows a warning. The methods
 * differ in their target file: Error, a daily DTransfer file, RemoteBackup, or a name the caller
 * gives. Only the single-argument overloads prune the folder before writing. InitLog rotates any
 * file above 1 MB into a date-suffixed copy, and those copies are later purged in bulk.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Evsatra.Base.Utility;

namespace EvsaTra.Elralor.Manager.DownApp
{
    /// <summary>
    /// 错误处理
    /// </summary>
    public class ErrorHandler
    {
        /// <summary>
        /// Both version strings are built once, when the class is first used, and head every entry
        /// written by LogError and LogWrite.
        /// </summary>
        private static string Version = "程序集版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        private static string ProductVersion = "文件版本：" + System.Windows.Forms.Application.ProductVersion.ToString();
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="sMess"></param>
        /// <param name="logFileName"></param>
        public static void LogErrorBy(string sMess, string logFileName)
        {
            // A null or empty name falls back to the shared Error file. This overload writes only
            // a timestamp and the message, with no version lines.
            if (string.IsNullOrEmpty(logFileName))
            {
                logFileName = "Error";
            }
            StreamWriter sw = InitLog(logFileName);
            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine(sMess);
            // Writing "\r\n" with WriteLine adds two line breaks, which leaves two blank lines
            // between entries.
            sw.WriteLine("\r\n");
            sw.Flush();
            sw.Dispose();
        }

        /// <summary> 记录错误日志 </summary>
        /// <param name="sMess">异常内容</param>
        public static void LogErrorBy(string sMess)
        {
            string logFileName = string.Empty;
            string logDirectoryFullPath = System.Windows.Forms.Application.StartupPath + @"\logs";
            if (!Directory.Exists(logDirectoryFullPath))
            {
                Directory.CreateDirectory(logDirectoryFullPath);
            }
            // Cleanup runs on every call to this overload, in this order: month-old daily files,
            // then rotated Error copies, then rotated RemoteBackup copies.
            ClearFiles(logDirectoryFullPath);
            ClerarError(logDirectoryFullPath);
            ClerarBackup(logDirectoryFullPath);

            // The yyyy-MM-dd suffix gives each day its own file, and ClearFiles later deletes
            // these files by comparing their names.
            logFileName = "DTransfer" + DateTime.Now.ToString("yyyy-MM-dd");
            LogErrorBy(sMess, logFileName);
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
            // Writes to the same daily file as the one-argument overload, but runs no cleanup and
            // adds the module name and exception details.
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
            // The writer is already disposed at this point, so the entry is on disk before the
            // warning is shown.
            if (isAlert)
            {
                CommonUtil.ShowWarning(sMess);
            }
        }

        /// <summary> 记录错误日志 </summary>
        /// <param name="sMess">异常内容</param>
        public static void LogErrorByBackup(string sMess)
        {
            string logFileName = string.Empty;
            string logDirectoryFullPath = System.Windows.Forms.Application.StartupPath + @"\logs";
            if (!Directory.Exists(logDirectoryFullPath))
            {
                Directory.CreateDirectory(logDirectoryFullPath);
            }
            ClearFiles(logDirectoryFullPath);
            ClerarError(logDirectoryFullPath);
            ClerarBackup(logDirectoryFullPath);

            // RemoteBackup uses one fixed name; only the size rotation in InitLog produces the
            // RemoteBackup_ copies.
            logFileName = "RemoteBackup";
            LogErrorBy(sMess, logFileName);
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
            // Runs no cleanup; only the single-argument overload prunes the logs folder.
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
        ///  记录错误日志
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="sMess"></param>
        /// <param name="ex"></param>
        /// <param name="isAlert"></param>
        public static void LogError(string moduleName, string sMess, Exception ex, bool isAlert)
        {

            // Every call appends to Error.log, with the assembly and file version lines written
            // first.
            StreamWriter sw = InitLog("Error");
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
        /// 日志通用写入方式
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="fileName"></param>
        /// <param name="sMess"></param>
        /// <param name="ex"></param>
        /// <param name="isAlert"></param>
        public static void LogWrite(string moduleName, string fileName, string sMess, Exception ex, bool isAlert)
        {
            // The caller's name goes to InitLog unchanged, and InitLog appends ".log", so the name
            // must be a valid file name without an extension.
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
        /// 初始化日志文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private static StreamWriter InitLog(string fileName)
        {
            string filePath = System.Windows.Forms.Application.StartupPath;
            string path = System.Windows.Forms.Application.StartupPath + @"\logs";

            //判断logs文件夹是否存在
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // The resulting path is StartupPath\logs\<fileName>.log.
            filePath = filePath + "\\logs\\" + fileName + ".log";
            StreamWriter ret;
            if (!File.Exists(filePath))
            {
                ret = File.CreateText(filePath);
            }
            else
            {
                //日志过大则新起日志文件
                FileInfo logFile = new FileInfo(filePath);
                // The threshold is 1024 * 1024 = 1,048,576 bytes. A file of 1,048,577 bytes is
                // copied to <fileName>_yyyy-MM-dd.log, which overwrites any copy made the same
                // day, and is then deleted and recreated empty.
                if (logFile.Length > 1024 * 1024)
                {
                    logFile.CopyTo(System.Windows.Forms.Application.StartupPath + @"\logs\" + fileName + "_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log", true);
                    File.Delete(filePath);
                    ret = File.CreateText(filePath);
                }
                else
                {
                    // Below the threshold the writer appends, so entries build up across calls.
                    ret = File.AppendText(filePath);
                }
            }
            // The caller owns the returned writer and must flush and dispose it; every method in
            // this class does so.
            return ret;
        }

        /// <summary>
        /// 清除1个月之前的文件
        /// </summary>
        /// <param name="strPath"></param>
        private static void ClearFiles(string strPath)
        {
            string[] files = Directory.GetFiles(strPath);
            DateTime dtime = DateTime.Now.AddMonths(-1);
            // The cutoff is the full path prefix of the DTransfer file dated one month ago.
            // Because yyyy-MM-dd stamps sort in date order, a string comparison against it finds
            // older files.
            string oldLog = strPath + "\\DTransfer" + dtime.Year.ToString() + "-" + dtime.Month.ToString("00") + "-" + dtime.Day.ToString("00");
            foreach (string tmp in files)
            {
                // Paths containing GSP_DTransfer are never deleted here.
                if ((tmp.Contains("DTransfer")) && (!tmp.Contains("GSP_DTransfer")))
                {
                    // The file for the cutoff day sorts after the prefix because of its ".log"
                    // ending, so it is kept; files from earlier days compare lower and are
                    // deleted.
                    if (string.Compare(tmp, oldLog) <= 0)
                    {
                        File.Delete(tmp);
                    }
                }
            }

        }
        /// <summary>
        /// 根据文件名称简单清除文件
        /// </summary>
        /// <param name="strPath"></param>
        private static void ClerarError(string strPath)
        {
            string[] files = Directory.GetFiles(strPath);

            int number = 0;
            foreach (string tmp in files)
            {
                if (tmp.Contains("Error_"))
                {
                    string[] arr = tmp.Split('_');
                    // Split always returns at least one element, so every path containing "Error_"
                    // is counted.
                    if (arr.Length >= 1)
                    {
                        number++;
                    }
                }
            }
            // Once ten or more such copies exist, all of them are deleted at once rather than only
            // the oldest. These are the dated copies InitLog makes when Error.log grows past 1 MB.
            if (number >= 10)
            {
                foreach (string tmp in files)
                {
                    if (tmp.Contains("Error_"))
                    {
                        File.Delete(tmp);
                    }
                }
            }
        }

        /// <summary>
        /// 根据文件名称简单清除文件
        /// </summary>
        /// <param name="strPath"></param>
        private static void ClerarBackup(string strPath)
        {

            string[] files = Directory.GetFiles(strPath);

            int number = 0;
            foreach (string tmp in files)
            {
                if (tmp.Contains("RemoteBackup_"))
                {
                    string[] arr = tmp.Split('_');
                    if (arr.Length >= 1)
                    {
                        number++;
                    }
                }
            }
            // The same rule applies to RemoteBackup_ copies: at ten or more, every one is deleted.
            if (number >= 10)
            {
                foreach (string tmp in files)
                {
                    if (tmp.Contains("RemoteBackup_"))
                    {
                        File.Delete(tmp);
                    }
                }
            }
        }


    }
}
