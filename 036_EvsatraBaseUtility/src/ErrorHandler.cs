/*
 * Writes plain-text log entries to files in a Log folder under the application startup path and
 * keeps that folder from growing. Every public method gets a writer from InitLog, writes a
 * timestamped entry and disposes the writer. InitLog creates the folder and file as needed and
 * rolls a file over once it passes 1 MiB. Only the two single-argument overloads,
 * LogErrorBy(string) and LogErrorByBackup(string), run the three cleanup routines before writing.
 * Overloads that take isAlert also pass the message to CommonUtil.ShowWarning after the file is
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Management;
using System.IO;

namespace Evsatra.Base.Utility
{
    public class ErrorHandler
    {
        /// <summary>
        /// 获取程序集版本
        /// </summary>
        static string Version = "程序集版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        /// <summary>
        /// 获取文件版本
        /// </summary>
        static string ProductVersion = "文件版本：" + Application.ProductVersion.ToString();
        public static void LogErrorBy(string sMess,string logFileName)
        {
            // A null or empty name falls back to Error.log.
            if (string.IsNullOrEmpty(logFileName))
            {
                logFileName = "Error";
            }
            StreamWriter sw = InitLog(logFileName);
            sw.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine(sMess);
            // WriteLine("\r\n") adds its own terminator after the break, which leaves blank lines
            // between entries.
            sw.WriteLine("\r\n");
            sw.Flush();
            sw.Dispose();
        }

        public static void LogErrorBy(string sMess)
        {
            string fileName = string.Empty;
            string assPath = System.Windows.Forms.Application.StartupPath + "\\Log";
            // The folder must exist before the cleanup routines list it, because
            // Directory.GetFiles throws for a missing directory.
            if (!System.IO.Directory.Exists(assPath))
            {
                System.IO.Directory.CreateDirectory(assPath);
            }
            // Cleanup runs before the write. DTransfer files older than a month are removed. The
            // rolled-over Error_ and RemoteBackup_ files are each deleted as a group once ten or
            // more of that kind exist.
            ClearFiles(assPath);
            ClerarError(assPath);
            ClerarBackup(assPath);
            // One DTransfer file per day, named DTransfer followed by the yyyy-MM-dd date and
            // .log.
            fileName = "DTransfer"+System.DateTime.Now.ToString("yyyy-MM-dd");
            LogErrorBy(sMess,fileName);
        }

        /// <summary>
        /// Appends to the same daily DTransfer file as LogErrorBy(string) but skips the folder
        /// cleanup. When ex is non-null, its message and stack trace follow the text.
        /// </summary>
        public static void LogErrorBy(string moduleName, string sMess, Exception ex, bool isAlert = false)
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
                CommonUtil.ShowWarning(sMess);
            }
        }
        public static void LogErrorByBackup(string sMess)
        {
            string fileName = string.Empty;
            string assPath = System.Windows.Forms.Application.StartupPath + "\\Log";
            if (!System.IO.Directory.Exists(assPath))
            {
                System.IO.Directory.CreateDirectory(assPath);
            }
            ClearFiles(assPath);
            ClerarError(assPath);
            ClerarBackup(assPath);
            // All backup messages go to one RemoteBackup.log. InitLog rolls it to
            // RemoteBackup_<date>.log past 1 MiB, and those rolled files are what ClerarBackup
            // counts.
            fileName = "RemoteBackup";
            LogErrorBy(sMess, fileName);
        }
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
                CommonUtil.ShowWarning(sMess);
            }
        }
        /// <summary>
        /// Goes to Log\Error.log. Unlike the DTransfer and backup overloads, each entry here starts
        /// with the assembly and file version lines.
        /// </summary>
        public static void LogError(string moduleName, string sMess, Exception ex = null, bool isAlert = false)
        {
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
                CommonUtil.ShowWarning(sMess);
            }
        }

        /// <summary>
        /// Writes to Log\&lt;fileName&gt;.log, with the same entry layout as LogError.
        /// </summary>
        public static void LogWrite(string moduleName, string fileName, string sMess, Exception ex = null, bool isAlert = false)
        {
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
                CommonUtil.ShowWarning(sMess);
            }
        }

        private static StreamWriter InitLog(string fileName)
        {
            string assPath = System.Windows.Forms.Application.StartupPath+ "\\Log";// 获取程序路径下 Log文件目录
            string binPath = System.Windows.Forms.Application.StartupPath + "\\Log";
            if (!System.IO.Directory.Exists(assPath))
            {
                System.IO.Directory.CreateDirectory(assPath);
            }
            assPath = assPath + "\\" + fileName + ".log";
            StreamWriter sw; // 流对象
            // A missing file is created. An existing file of up to 1,048,576 bytes is appended to.
            // A larger one is copied to <fileName>_yyyy-MM-dd.log, deleted and created again
            // empty.
            if (!System.IO.File.Exists(assPath))
            {// 判断日志文件是否存在
                sw = System.IO.File.CreateText(assPath); // 不存在 创建 
            }
            else
            {
                System.IO.FileInfo fileInfo =new  FileInfo(assPath);
                if (fileInfo.Length > 1024*1024)
                {
                    // The copy comes before the delete so the old content survives in the dated
                    // file. The overwrite flag means a second rollover on the same day replaces
                    // that day's copy.
                    fileInfo.CopyTo(Application.StartupPath + "\\Log\\" + fileName + "_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log",true);
                    System.IO.File.Delete(assPath);
                    sw = System.IO.File.CreateText(assPath);
                }
                else
                { 
                sw = System.IO.File.AppendText(assPath); // 存在则打开文件供写入
                }
            }
            return sw;
        }

        #region  清除历史日志文件
        /// <summary>
        /// 清除日志文件
        /// </summary>
        /// <param name="strPath"></param>
        private static void ClearFiles(string strPath)  
        {  
            string[] s = Directory.GetFiles(strPath);  
            DateTime dt = DateTime.Now.AddMonths(-1);
            // The cutoff is today minus one month, as Log\DTransfer followed by that yyyy-MM-dd
            // date. File names carry zero-padded dates, so comparing paths as strings orders them
            // by date. Names from before the cutoff day compare lower and are deleted. The cutoff
            // day's own file compares higher because it is longer, so it is kept.
            string DeleteDate = strPath + "\\" + "DTransfer" + dt.Year.ToString() + "-" + dt.Month.ToString("00") + "-" + dt.Day.ToString("00");
            foreach (string p in s)  
            {  
                // GSP_DTransfer files are excluded even though their names contain DTransfer.
                if (p.Contains("DTransfer") && !p.Contains("GSP_DTransfer"))  
                { 
                if (string.Compare(p,DeleteDate)<=0)
                    File.Delete(p);  
                }  
            }  
        }


        /// <summary>
        /// 清除错误日志文件
        /// </summary>
        /// <param name="strPath"></param>
        private static void ClerarError(string strPath)
        {
            string[] s = Directory.GetFiles(strPath);
            string strTemp = strPath + "\\" + "Error_";
            int count = 0;
            foreach (string p in s)
            {
                if (p.Contains("Error_"))
                {
                    // Split returns at least one element for any string, so each path containing
                    // Error_ is counted.
                    if (p.Split('_').Length >= 1)
                    {
                        count++;
                    }
                }
            }
            // Cleanup is all-or-nothing: with ten or more matching files every one is deleted, and
            // below ten none are.
            if (count >= 10)
            {
                foreach (string p in s)
                {
                    if (p.Contains("Error_"))
                    {
                        File.Delete(p);
                    }
                }
            }
        }

        /// <summary>
        /// 清除备份日志文件
        /// </summary>
        /// <param name="strPath"></param>
        private static void ClerarBackup(string strPath)
        {
            string[] s = Directory.GetFiles(strPath);
            string strTemp = strPath + "\\" + "RemoteBackup_";
            int count = 0;
            foreach (string p in s)
            {
                // Same counting and all-or-nothing rule as ClerarError, applied to RemoteBackup_
                // files.
                if (p.Contains("RemoteBackup_"))
                {
                    if (p.Split('_').Length >= 1)
                    {
                        count++;
                    }
                }
            }
            if (count >= 10)
            {
                foreach (string p in s)
                {
                    if (p.Contains("RemoteBackup_"))
                    {
                        File.Delete(p);
                    }
                }
            }
        }
        #endregion

    }
}
