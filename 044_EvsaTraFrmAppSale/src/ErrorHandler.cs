/*
 * Appends plain-text log entries to files in a log folder next to the executable, and can also
 * show the message to the user. Each public method opens a writer through InitLog and writes a
 * timestamp line and the message. When an exception is given, it also writes the exception's
 * message and stack trace. The writer is then flushed and disposed before any warning is shown
 * through CommonUtil.ShowWarning. InitLog creates the folder and rolls files over once they pass 1
 * MB. The pruning passes run only from the one-argument LogErrorBy and LogErrorByBackup, before
 * they write, so the other methods delete no files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 异常处理类
    /// </summary>
    public class ErrorHandler
    {
        /// <summary>
        /// 写入异常日志
        /// </summary>
        /// <param name="sMess"></param>
        public static void LogErrorBy(string sMess,string logFileName)
        {
            // A null or empty name falls back to Error.log, the same file LogError and Error use,
            // but this overload writes no version lines.
            if(string.IsNullOrEmpty(logFileName))
            {
                logFileName="Error";
            }
            StreamWriter swLog = InitLog(logFileName);

            swLog.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            swLog.WriteLine(sMess);
            // Writing "\r\n" through WriteLine adds the line terminator as well, so each entry is
            // followed by two empty lines.
            swLog.WriteLine("\r\n");
            swLog.Flush();
            swLog.Dispose();
        }

        /// <summary>
        /// 写入异常日志
        /// </summary>
        /// <param name="sMess"></param>
        public static void LogErrorBy(string sMess)
        {
            string strFilePush = string.Empty;
            // The folder must exist before the pruning passes below, because listing a missing
            // directory throws DirectoryNotFoundException.
            string logPath = System.Windows.Forms.Application.StartupPath + "\\log";
            if (!Directory.Exists(logPath))  //判断log目录是否存在
            {
                System.IO.Directory.CreateDirectory(logPath);
            }
            // Pruning runs on every call, before the entry is written. It removes old DTransfer
            // files, then rolled Error_ and RemoteBackup_ copies once ten or more of a kind
            // accumulate.
            ClearFiles(logPath);
            ClerarError(logPath);
            ClerarBackup(logPath);
            // The date suffix gives one DTransfer file per day, and ClearFiles later compares that
            // date part to decide what to delete.
            strFilePush = "DTransfer" + System.DateTime.Now.ToString("yyyy-MM-dd");
            LogErrorBy(sMess,strFilePush);


        }

        /// <summary>
        /// 写入异常日志
        /// </summary>
        /// <param name="sMess"></param>
        /// <param name="ex"></param>
        public static void LogErrorBy(string moduleName, string sMess, Exception ex, bool isAlert)
        {
            // Writes to the same daily DTransfer file as the one-argument overload, but runs no
            // pruning.
            StreamWriter swLog = InitLog("DTransfer" + System.DateTime.Now.ToString("yyyy-MM-dd"));

            swLog.WriteLine(moduleName + "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            swLog.WriteLine("错误提示：" + sMess);
            if (ex != null)
            {
                swLog.WriteLine("异常信息：\r\n" + ex.Message.ToString());
                swLog.WriteLine("异常堆栈：\r\n" + ex.StackTrace);
            }
            swLog.WriteLine("\r\n");
            swLog.Flush();
            swLog.Dispose();
            // The warning comes after Dispose, so the entry is already on disk while the message
            // is shown.
            if (isAlert)
            {
                CommonUtil.ShowWarning(sMess);
            }
        }

        /// <summary>
        /// 写入异常日志
        /// </summary>
        /// <param name="sMess"></param>
        public static void LogErrorByBackup(string sMess)
        {
            string strFilePush = string.Empty;
            string logPath = System.Windows.Forms.Application.StartupPath + "\\log";
            if (!Directory.Exists(logPath))  //判断log目录是否存在
            {
                System.IO.Directory.CreateDirectory(logPath);
            }
            ClearFiles(logPath);
            ClerarError(logPath);
            ClerarBackup(logPath);
            // All backup entries share one RemoteBackup.log. It is split only when InitLog rolls
            // it over at 1 MB, which produces the RemoteBackup_ copies that ClerarBackup prunes.
            strFilePush = "RemoteBackup";
            LogErrorBy(sMess, strFilePush);


        }

        /// <summary>
        /// 写入异常日志
        /// </summary>
        /// <param name="sMess"></param>
        /// <param name="ex"></param>
        public static void LogErrorByBackup(string moduleName, string sMess, Exception ex, bool isAlert)
        {
            // Same entry layout as the DTransfer overload, but written to RemoteBackup.log and
            // with no pruning.
            StreamWriter swLog = InitLog("RemoteBackup");

            swLog.WriteLine(moduleName + "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            swLog.WriteLine("错误提示：" + sMess);
            if (ex != null)
            {
                swLog.WriteLine("异常信息：\r\n" + ex.Message.ToString());
                swLog.WriteLine("异常堆栈：\r\n" + ex.StackTrace);
            }
            swLog.WriteLine("\r\n");
            swLog.Flush();
            swLog.Dispose();
            if (isAlert)
            {
                CommonUtil.ShowWarning(sMess);
            }
        }
        /// <summary>
        /// 写入异常日志
        /// </summary>
        /// <param name="sMess"></param>
        /// <param name="ex"></param>
        public static void LogError(string moduleName, string sMess, Exception ex = null, bool isAlert = false)
        {
            // Every call appends to Error.log, starting with the assembly and file version lines
            // held in the static fields at the end of the class.
            StreamWriter swLog = InitLog("Error");
            swLog.WriteLine(Version);
            swLog.WriteLine(ProductVersion);
            swLog.WriteLine(moduleName + "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            swLog.WriteLine("错误提示：" + sMess);
            if (ex != null)
            {
                swLog.WriteLine("异常信息：\r\n" + ex.Message.ToString());
                swLog.WriteLine("异常堆栈：\r\n" + ex.StackTrace);
            }
            swLog.WriteLine("\r\n");
            swLog.Flush();
            swLog.Dispose();
            if (isAlert)
            {
                CommonUtil.ShowWarning(sMess);
            }
            
        }

        /// <summary>
        /// Works like LogError, but the caller picks the file name, which is passed straight to
        /// InitLog as the base name and so must be a valid file name.
        /// </summary>
        public static void LogWrite(string moduleName, string fileName, string sMess, Exception ex, bool isAlert)
        {
            StreamWriter swLog = InitLog(fileName);
            swLog.WriteLine(Version);
            swLog.WriteLine(ProductVersion);
            swLog.WriteLine(moduleName + "  " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            swLog.WriteLine("错误提示：" + sMess);
            if (ex != null)
            {
                swLog.WriteLine("异常信息：\r\n" + ex.Message.ToString());
                swLog.WriteLine("异常堆栈：\r\n" + ex.StackTrace);
            }
            swLog.WriteLine("\r\n");
            swLog.Flush();
            swLog.Dispose();
            if (isAlert)
            {
                CommonUtil.ShowWarning(sMess);
            }
        }

        /// <summary>
        /// 初始化日志文件
        /// </summary>
        /// <returns></returns>
        private static StreamWriter InitLog(string fileName)
        {
            string logPath = System.Windows.Forms.Application.StartupPath + "\\log";
            string strFilePush = System.Windows.Forms.Application.StartupPath + "\\log";
            // Creating the folder here lets every public method write, even when none of the
            // pruning callers has run yet.
            if (!Directory.Exists(logPath))  //判断log目录是否存在
            {
                System.IO.Directory.CreateDirectory(logPath);
            }
            logPath = logPath + "\\" + fileName + ".log";

            StreamWriter swLog;
            // The caller owns the returned writer and must dispose it, or the file stays open for
            // later calls.
            if (!File.Exists(logPath))
            {
                swLog = File.CreateText(logPath);
            }
            else
            {
                FileInfo fiLog = new FileInfo(logPath);
                // The size is checked before the new entry is written, so a file can end a little
                // above 1,048,576 bytes and is only rolled over on the next call.
                if (fiLog.Length > 1024 * 1024 * 1)   //是否大于1M
                {
                    // The file is copied to name_yyyy-MM-dd.log with overwrite on, so a second
                    // rollover of the same name on the same day replaces the first copy. The
                    // original is then deleted and recreated empty.
                    fiLog.CopyTo(System.Windows.Forms.Application.StartupPath + "\\log\\" + fileName + "_" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".log", true);
                    File.Delete(logPath);
                    swLog = File.CreateText(logPath);
                }
                else
                {
                    swLog = File.AppendText(logPath);
                }

            }
            return swLog;
        }

        /// <summary>
        /// 删除文件夹下超过一个月的文件
        /// </summary>
        /// <param name="strPath"></param>
        private static void ClearFiles(string strPath)
        {
            // Directory.GetFiles returns full paths, so each entry shares the strPath prefix with
            // datePath below and the comparison turns on the date part.
            string[] filenames = Directory.GetFiles(strPath);

            DateTime testDate = DateTime.Now.AddMonths(-1);
            // The date is zero-padded to yyyy-MM-dd, so string order follows date order. For a
            // file dated exactly one month ago, the path is datePath plus .log: longer, with the
            // same prefix, so Compare is positive and the file is kept. Only earlier days compare
            // at or below zero and are deleted.
            string datePath = strPath + "\\DTransfer" + testDate.Year.ToString() + "-" + testDate.Month.ToString("00") + "-" + testDate.Day.ToString("00");
            foreach (string str in filenames)
            {
                
                // Paths containing GSP_DTransfer are left out, so those files are not pruned here.
                if (str.Contains("DTransfer")&&!str.Contains("GSP_DTransfer"))
                    {
                        if (string.Compare(str, datePath) <= 0)
                        {
                            File.Delete(str);
                        }
                    }
                
            }
        }

        /// <summary>
        /// 删除错误日志文件
        /// </summary>
        /// <param name="strPath"></param>
        private static void ClerarError(string strPath)
        {
            string[] filenames = Directory.GetFiles(strPath);

            string errorPath = strPath + "\\Error_";
            int errorNum = 0;
            foreach (string str in filenames)
            {
                if (str.Contains("Error_"))
                {
                    // Split always returns at least one element, so this counts every path that
                    // contains Error_.
                    string[] strs = str.Split('_');
                    if (strs.Length >= 1)
                    {
                        errorNum += 1;
                    }
                }
            }
            // Once ten or more rolled Error_ copies exist, all of them are deleted together rather
            // than only the oldest.
            if (errorNum >= 10)
            {
                foreach (string str in filenames)
                {
                    if (str.Contains("Error_"))
                    {
                        File.Delete(str);
                    }
                }
            }
        }


        /// <summary>
        /// 删除备份日志文件
        /// </summary>
        /// <param name="strPath"></param>
        private static void ClerarBackup(string strPath)
        {
            string[] filenames = Directory.GetFiles(strPath);

            string errorPath = strPath + "\\RemoteBackup_";
            int errorNum = 0;
            foreach (string str in filenames)
            {
                if (str.Contains("RemoteBackup_"))
                {
                    string[] strs = str.Split('_');
                    if (strs.Length >= 1)
                    {
                        errorNum += 1;
                    }
                }
            }
            // Same rule as ClerarError: at ten or more RemoteBackup_ copies, every one is removed.
            if (errorNum >= 10)
            {
                foreach (string str in filenames)
                {
                    if (str.Contains("RemoteBackup_"))
                    {
                        File.Delete(str);
                    }
                }
            }
        }

        /// <summary>
        /// Writes to Error.log like LogError, but the timestamp line carries a fixed error: prefix
        /// instead of a module name.
        /// </summary>
        public static void Error(string sMess,Exception ex = null,bool isAlert = false)
        {
            StreamWriter swLog = InitLog("Error");
            swLog.WriteLine(Version);
            swLog.WriteLine(ProductVersion);
            swLog.WriteLine("error:" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            swLog.WriteLine("错误提示：" + sMess);
            if (ex != null)
            {
                swLog.WriteLine("异常信息：\r\n" + ex.Message.ToString());
                swLog.WriteLine("异常堆栈：\r\n" + ex.StackTrace);
            }
            swLog.WriteLine("\r\n");
            swLog.Flush();
            swLog.Dispose();
            if (isAlert)
            {
                CommonUtil.ShowWarning(sMess);
            }
        }

        public static void Info(string sMess, Exception ex = null, bool isAlert = false)
        {
            // The yyyyMMdd suffix gives one Log file per day. These names match none of the
            // patterns the pruning passes look for.
            StreamWriter swLog = InitLog("Log" + System.DateTime.Now.ToString("yyyyMMdd"));
            swLog.WriteLine(Version);
            swLog.WriteLine(ProductVersion);
            swLog.WriteLine("log:" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            swLog.WriteLine(sMess);
            if (ex != null)
            {
                swLog.WriteLine("异常信息：\r\n" + ex.Message.ToString());
                swLog.WriteLine("异常堆栈：\r\n" + ex.StackTrace);
            }
            swLog.WriteLine("\r\n");
            swLog.Flush();
            swLog.Dispose();
            if (isAlert)
            {
                CommonUtil.ShowWarning(sMess);
            }
        }

        public static void Debug(string sMess, Exception ex = null, bool isAlert = false)
        {
            //根据参数是否启用该日志功能
            var isEnable = System.Configuration.ConfigurationManager.AppSettings["DebugLog"];
            // A missing key yields null, which is not "1", so debug logging stays off unless the
            // setting exists and is exactly 1.
            if (isEnable != "1") return;
            StreamWriter swLog = InitLog("debug" + System.DateTime.Now.ToString("yyyyMMdd"));
            swLog.WriteLine(Version);
            // The ffff specifier adds ten-thousandths of a second, which orders entries written
            // within the same second. This method writes no file-version line.
            swLog.WriteLine("log:" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ffff"));
            swLog.WriteLine(sMess);
            if (ex != null)
            {
                swLog.WriteLine("异常信息：\r\n" + ex.Message.ToString());
                swLog.WriteLine("异常堆栈：\r\n" + ex.StackTrace);
            }
            swLog.WriteLine("\r\n");
            swLog.Flush();
            swLog.Dispose();
            if (isAlert)
            {
                CommonUtil.ShowWarning(sMess);
            }

        }



        /// <summary>
        /// Static initializers run once before the class is first used, so every entry reuses the
        /// same version text.
        /// </summary>
        static string Version = "程序集版本：" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        static string ProductVersion = "文件版本：" + Application.ProductVersion.ToString();
    }
}
