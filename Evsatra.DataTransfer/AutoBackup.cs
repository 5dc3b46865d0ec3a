using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.DataTransfer
{
    /// <summary>
    /// 自动备份: the day's table-by-table archive that the tray form uploads by FTP
    /// (backup path\EntpCode_yyyyMMdd.rar, one .sql a table, as DataBaseControl.RestoreTables reads it),
    /// and the supervision-code relations as MonCode.bak, the file the login restores.
    /// </summary>
    public static class AutoBackup
    {
        /// <summary>
        /// 按表备份 every table into today's archive; an archive already made today stays
        /// </summary>
        public static void AutoDBBackUpbyTable()
        {
            string zipFileName = Path.Combine(BackupPath(), Global.GetInstance().EntpCode + "_" + DateTime.Now.ToString("yyyyMMdd") + ".rar");
            if (File.Exists(zipFileName))
            {
                return;
            }
            string tmpDir = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(zipFileName));
            try
            {
                Directory.CreateDirectory(tmpDir);
                DbConst db = DbConst.GetInstance();
                foreach (DataRow row in DBHelper.GetDataTable("show tables").Rows)
                {
                    string table = row[0].ToString();
                    // mysqldump takes the table after the database name
                    if (!DataBaseControl.Backup(Path.Combine(tmpDir, table + ".sql"), db.HostName, db.DbName + " " + table, db.DbName))
                    {
                        return;
                    }
                }
                ZipFile.CreateFromDirectory(tmpDir, zipFileName);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("Evsatra.DataTransfer", "自动备份数据失败", ex, false);
            }
            finally
            {
                if (Directory.Exists(tmpDir))
                {
                    Directory.Delete(tmpDir, true);
                }
            }
        }

        /// <summary>
        /// 监管码关联关系备份 (jxc_b_moncodemap) into backup path\监管码关联关系\MonCode.bak
        /// </summary>
        public static void AutobyMonCodeTable()
        {
            DbConst db = DbConst.GetInstance();
            string dir = Path.Combine(BackupPath(), "监管码关联关系");
            DataBaseControl.Backup(Path.Combine(dir, "MonCode.bak"), db.HostName, db.DbName + " jxc_b_moncodemap", db.DbName);
        }

        //JXC_S_DBBackConfig.AutoBackupPath, else Backup beside the program (as the form's upload reads it)
        private static string BackupPath()
        {
            object dbPath = new CommonService().GetFieldValue("JXC_S_DBBackConfig", "AutoBackupPath", "");
            string path = (dbPath == null || string.IsNullOrEmpty(dbPath.ToString())) ? Path.Combine(Application.StartupPath, "Backup") : dbPath.ToString();
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
