using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 数据库备份与恢复, through the MySQL client programs (mysqldump, mysql) on the PATH or
    /// beside the program, with the server, port and account of DbConst.
    /// </summary>
    public class DataBaseControl
    {
        /// <summary>
        /// 备份: dumps database dbName on host into fileName
        /// </summary>
        public static bool Backup(string fileName, string host, string dbName, string accName)
        {
            try
            {
                string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                return Run("mysqldump", Args(host) + " --routines --single-transaction --result-file=\"" + fileName + "\" " + dbName, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.SysCommon", "备份帐套[" + accName + "]失败", ex, false);
                return false;
            }
        }

        /// <summary>
        /// 恢复: creates database dbName when missing and loads the dump fileName into it
        /// </summary>
        public static bool Restore(string fileName, string host, string dbName)
        {
            try
            {
                return Run("mysql", Args(host) + " -e \"create database if not exists `" + dbName + "`\"", null)
                    && Run("mysql", Args(host) + " " + dbName, File.ReadAllText(fileName));
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.SysCommon", "恢复数据库[" + dbName + "]失败", ex, false);
                return false;
            }
        }

        /// <summary>
        /// 按表恢复: loads each .sql file of the archive fileName, one table a file
        /// </summary>
        public static bool RestoreTables(string fileName, string host, string dbName)
        {
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(fileName))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries.Where(e => e.Name.EndsWith(".sql", StringComparison.OrdinalIgnoreCase)))
                    {
                        using (StreamReader reader = new StreamReader(entry.Open()))
                        {
                            if (!Run("mysql", Args(host) + " " + dbName, reader.ReadToEnd()))
                            {
                                return false;
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.SysCommon", "恢复数据表失败", ex, false);
                return false;
            }
        }

        /// <summary>
        /// 导入监管码关联关系: the dump file into the database in use
        /// </summary>
        public static bool ImportMonCode(string fileName)
        {
            return Restore(fileName, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName);
        }

        /// <summary>
        /// 新疆(65)监管码: after the import, maps with no conversion ratio take 1, as goods there start with ConvertRate 1
        /// </summary>
        public static void XJMonCode()
        {
            DBHelper.ExecuteNonQuery("update jxc_b_moncodemap set TurnRatio='1' where TurnRatio is null or TurnRatio=''");
        }

        private static string Args(string host)
        {
            DbConst db = DbConst.GetInstance();
            return string.Format("-h{0} -P{1} -u{2} -p{3} --default-character-set=utf8mb4", host, db.Port, db.str1, db.str2);
        }

        private static bool Run(string program, string args, string input)
        {
            string local = Path.Combine(System.Windows.Forms.Application.StartupPath, program + ".exe");
            ProcessStartInfo info = new ProcessStartInfo(File.Exists(local) ? local : program, args)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardInput = input != null,
                RedirectStandardError = true
            };
            using (Process p = Process.Start(info))
            {
                if (input != null)
                {
                    p.StandardInput.Write(input);
                    p.StandardInput.Close();
                }
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    ErrorHandler.LogErrorBy(program + ": " + err);
                }
                return p.ExitCode == 0;
            }
        }
    }
}
