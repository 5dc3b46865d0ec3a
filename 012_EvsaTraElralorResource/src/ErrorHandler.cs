/*
 * Appends plain-text log entries to .log files in a logs folder under the application's startup
 * path, and can also show the message in a warning box. Every writing method gets an open writer
 * from InitLog, writes a timestamped block, disposes the writer and only then may call
 * ShowWarning. InitLog rolls a file over once it passes 1 MB, keeping a dated copy. The two
 * single-argument overloads prune the folder before writing: daily DTransfer logs from a month ago
 * or earlier, and all rolled Error_ or RemoteBackup_ copies once ten or more exist. File errors
 * are not caught here and reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
namespace EvsaTra.Elralor.Resource
{
    public class ErrorHandler
    {
        /// <summary>
        /// Computed once when the class is first used. Only LogError and LogWrite write these two
        /// lines.
        /// </summary>
        private static string Version = "程序集版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        private static string ProductVersion = "文件版本：" + Application.ProductVersion.ToString();
        //创建错误日志文件
        public static void LogErrorBy(string sMess, String logFileName)
        {
            // A null or empty name falls back to Error.log, the same file LogError writes.
            if (string.IsNullOrEmpty(logFileName))
            {
                logFileName = "Error";
            }
            StreamWriter sw = InitLog(logFileName);
            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine(sMess);
            // Writing a line break as its own line leaves blank lines between entries.
            sw.WriteLine("\r\n");
            sw.Flush();
            sw.Dispose();
        }
        public static void LogErrorBy(string sMess)
        {
            string logFileName = string.Empty;
            string LogsPath = Application.StartupPath + "\\logs";
            if (!Directory.Exists(LogsPath))
            {
                Directory.CreateDirectory(LogsPath);
            }
            // Pruning happens on every call, before the entry goes to the day's DTransfer file,
            // which is named with the yyyy-MM-dd date.
            ClearFiles(LogsPath);
            ClerarError(LogsPath);
            ClerarBackup(LogsPath);
            logFileName = "DTransfer" + DateTime.Now.ToString("yyyy-MM-dd");
            LogErrorBy(sMess, logFileName);
        }

        public static void LogErrorBy(string moduleName, string sMess, Exception ex,bool isAlert)
        {
            // Unlike the single-argument overload, this writes to the day's DTransfer file without
            // pruning the folder.
            StreamWriter sw = InitLog("DTransfer"+DateTime.Now.ToString("yyyy-MM-dd"));
            sw.WriteLine(moduleName + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine("错误提示："+sMess);
            if (ex!=null)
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

        public static void LogErrorByBackup(string sMess)
        {
            string logFileName = string.Empty;
            string LogsPath = Application.StartupPath + "\\logs";
            if (!Directory.Exists(LogsPath))
            {
                Directory.CreateDirectory(LogsPath);
            }
            ClearFiles(LogsPath);
            ClerarError(LogsPath);
            ClerarBackup(LogsPath);
            // All backup messages share one RemoteBackup.log. Its rolled copies are the
            // RemoteBackup_ files that ClerarBackup removes.
            logFileName = "RemoteBackup";
            LogErrorBy(sMess, logFileName);
        }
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
                ShowWarning(sMess);
            }
        }

        public static void LogError(string moduleName, string sMess, Exception ex,bool isAlert)
        {
            // Error.log receives the entries from ElralorResources, each headed by the assembly
            // and file version lines.
            StreamWriter sw = InitLog("Error");
            sw.WriteLine(Version);
            sw.WriteLine(ProductVersion);
            sw.WriteLine(moduleName + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine("错误提示：" + sMess);
            if (ex!=null)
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
        /// 写入日志文件
        /// </summary>
        /// <param name="moduleName">模块名称</param>
        /// <param name="fileName">文件名称</param>
        /// <param name="sMess">日志信息</param>
        public static void LogWrite(string moduleName, string fileName, string sMess, Exception ex,bool isAlert)
        {
            // The caller picks the file name, and InitLog uses it unchanged, so the file gets the
            // same folder, .log extension and size rollover as the others.
            StreamWriter sw = InitLog(fileName);
            sw.WriteLine(Version);
            sw.WriteLine(ProductVersion);
            sw.WriteLine(moduleName + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine("错误提示：" + sMess);
            if (ex!=null)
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


        //创建日志文件
        private static StreamWriter InitLog(string fileName)
        {
            // The folder is checked on every call, so a deleted logs folder is recreated before
            // the file is opened.
            string LogsPath = Application.StartupPath+"\\logs";
            if (!Directory.Exists(LogsPath))
            {
                Directory.CreateDirectory(LogsPath);
            }
            LogsPath += "\\" + fileName + ".log";
            StreamWriter sw;
            if (!File.Exists(LogsPath))
            {
                sw = File.CreateText(LogsPath);
            }
            else
            {
                FileInfo SourceFile = new FileInfo(LogsPath);
                // Above 1,048,576 bytes, the file is copied to name_yyyy-MM-dd.log, overwriting
                // any copy made earlier the same day, then deleted and started empty. Otherwise
                // new text is appended.
                if (SourceFile.Length > (1024 * 1024))
                {
                    SourceFile.CopyTo(Application.StartupPath + "\\logs\\" + fileName + "_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log", true);
                    File.Delete(LogsPath);
                    sw = File.CreateText(LogsPath);
                }
                else
                {
                    sw = File.AppendText(LogsPath);
                }
            }
            // The caller owns the returned writer and must dispose it to release the file.
            return sw;
        }

        //清理一个月之前的错误日志文件
        private static void ClearFiles(string strPath)
        {
            string[] fList = Directory.GetFiles(strPath);
            DateTime curTime = DateTime.Now.AddMonths(-1);
            // Builds the path prefix of the daily file from one month ago. Because yyyy-MM-dd
            // sorts in date order, comparing full paths against this prefix finds the older days.
            string temp = strPath + "\\DTransfer" + curTime.Year.ToString() + "-" + curTime.Month.ToString("00") + "-" + curTime.Day.ToString("00");
            foreach (string cfile in fList)
            {
                if (cfile.Contains("DTransfer") && !cfile.Contains("GSP_DTransfer"))
                {
                    // A path equal to the prefix plus .log sorts after the prefix, so the file
                    // from exactly one month ago stays and only earlier days are deleted, along
                    // with their rolled copies. Names containing GSP_DTransfer are skipped.
                    if (string.Compare(cfile, temp) <= 0)
                        File.Delete(cfile);
                }
            }
        }

        private static void ClerarError(string strPath)
        {
            string[] fList = Directory.GetFiles(strPath);
            int index = 0;
            foreach (string cfile in fList)
            {
                if (cfile.Contains("Error_"))
                {
                    // Each path containing Error_ adds one to the count.
                    string[] fs = cfile.Split(new char[] { '_' });
                    if (fs.Length >= 1)
                    {
                        index += 1;
                    }
                }
            }
            // At ten or more rolled copies, all of them are deleted together. Error.log itself has
            // no underscore and is kept.
            if (index >=10)
            {
                foreach (string cfile in fList)
                {
                    if (cfile.Contains("Error_"))
                    {
                        File.Delete(cfile);
                    }

                }
            }
        }
        private static void ClerarBackup(string strPath)
        {
            string[] fList = Directory.GetFiles(strPath);
            int index = 0;
            foreach (string cfile in fList)
            {
                if (cfile.Contains("RemoteBackup_"))
                {
                    string[] fs = cfile.Split(new char[] { '_' });
                    if (fs.Length >= 1)
                    {
                        index += 1;
                    }
                }
            }
            // Same rule as ClerarError: ten or more RemoteBackup_ copies clears them all, while
            // RemoteBackup.log is kept.
            if (index >=10 )
            {
                foreach (string cfile in fList)
                {
                    if (cfile.Contains("RemoteBackup_"))
                    {
                        File.Delete(cfile);
                    }
                }
            }
        }

        private static void ShowWarning(string warning)
        {
            // Long messages are cut to their first 300 characters, followed by " ... ...". A
            // 450-character message shows only its first 300 characters. The box is modal and
            // blocks the calling thread until it is dismissed.
            if (warning.Length > 300)
            {
                warning = warning.Substring(0, 300);
                warning += " ... ...";
            }
            MessageBox.Show(warning, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
