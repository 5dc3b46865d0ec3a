/*
 * Calls the auto-backup tick of upDownLoadForm through reflection on an object whose constructor
 * never ran. A config row points the backup at a fresh temporary folder. The first tick must write
 * the dated archive and the MonCode.bak copy, and it must record the day in GlobalConst.BakFlag. A
 * second tick on the same day must write nothing. The finally block removes the config row and the
 * folder.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.DataTransfer;
using Xunit;

namespace PartsB.Tests
{
    /// <summary>043's daily backup, the tick its tray form's timer runs, into the backup path the config names.</summary>
    public class DataTransferTests
    {
        [Fact]
        public void BackupTickArchivesTheDayOnce()
        {
            TestSupport.Init();
            string dir = Path.Combine(Path.GetTempPath(), "pb043_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            // Rows left by earlier runs of this test are removed first.
            DBHelper.ExecuteNonQuery("delete from JXC_S_DBBackConfig where AutoBackupPath like '%pb043_%'");
            object id = DBHelper.ExecuteScalar("insert into JXC_S_DBBackConfig(AutoBackupPath) values(?p);select LAST_INSERT_ID();", CommandType.Text, new[] { DBFactory.CreateParameter("?p", dir) });
            try
            {
                // The archive name begins with EntpCode, so it is taken from the first corp row
                // before the tick runs.
                Global.GetInstance().EntpCode = DBHelper.ExecuteScalar("select CorpCode from jxc_s_corpinfo limit 0,1").ToString();
                // BakFlag is cleared so the tick finds no mark for today and runs the backup.
                GlobalConst.BakFlag = "";
                var tick = typeof(upDownLoadForm).GetMethod("timerAutoBak_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
                // the tick reads no member of the form, so none is built
                var form = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(upDownLoadForm));
                {
                    tick.Invoke(form, new object[] { null, EventArgs.Empty });
                    string archive = Path.Combine(dir, Global.GetInstance().EntpCode + "_" + DateTime.Now.ToString("yyyyMMdd") + ".rar");
                    using (var zip = ZipFile.OpenRead(archive))
                        Assert.Contains(zip.Entries, e => e.Name == "jxc_s_keyvalue.sql" && e.Length > 0);
                    Assert.True(File.Exists(Path.Combine(dir, "监管码关联关系", "MonCode.bak")));
                    // After a backup the flag holds today's yyyyMMdd date followed by "1".
                    Assert.Equal(DateTime.Now.ToString("yyyyMMdd") + "1", GlobalConst.BakFlag);

                    // done for the day: a later tick leaves the archive alone
                    File.Delete(archive);
                    tick.Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.False(File.Exists(archive));
                }
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_S_DBBackConfig where ID=" + id);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
