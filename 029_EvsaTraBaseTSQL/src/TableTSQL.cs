/*
 * Upgrades the database schema and data when the application starts. TableExistsCheck reads the
 * last recorded version from the key/value table and stops if it equals the running product
 * version. Otherwise it runs, in order: the forced column script, an inline procedure that adds a
 * Category column, a script chosen by application type, an optional AppStartExec.txt file, and a
 * migration that copies returns into the sale payment table. Most of the script text comes from
 * embedded resources through the properties. Most steps catch their own failures so that later
 * steps still run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using EvsaTra.Base.TSQL.Properties;
using Evsatra.Common.SysCommon;

namespace EvsaTra.Base.TSQL
{
    /// <summary>
    /// 创建数据库相关SQL
    /// </summary>
    public class TableTSQL
    {

        private static string AppStartExecute
        {
            get
            {
                return Resources.AppStartExecute;
            }
        }

        private static string AppStratExecuteYB
        {
            get
            {
                return Resources.AppStartExecuteYB;
            }
        }

        private static string AppStartExecuteLS
        {
            get
            {
                return Resources.AppStartExecuteLS;
            }
        }

        private static string ColumnModify
        {
            get
            {
                return Resources.ColumnModify;
            }
        }

        /// <summary>
        /// 配置项表 jxc_s_keyvalue
        /// </summary>
        public static string KeyValueTableCreate
        {
            get
            {
                return Resources.KeyValueTableCreate;
            }
        }

        /// <summary>
        /// 短信记录表 smshistory
        /// </summary>
        public static string SMSHistory
        {
            get
            {
                return Resources.SMSHistory;
            }
        }

        public static string TableAddForeignKey
        {
            get
            {
                return Resources.TableAddForeignKey;
            }
        }

        /// <summary>
        /// 检查数据库中的表结构
        /// </summary>
        public static void TableExistsCheck()
        {
            // The stored value is compared as a string, so any difference, not only a newer
            // version, reruns the scripts.
            var appVersion = Application.ProductVersion.ToString();
            //检查版本
            var objVersion = DBHelper.ExecuteScalar("select V from jxc_s_keyvalue where T='Version' and K='LastVersionB'");
            try
            {
                // A missing row gives null, which becomes an empty string so that Equals cannot
                // throw. An empty string never matches a real version, so the scripts run.
                var result = objVersion != null ? objVersion.ToString() : null;
                
                if ( result ==null)
                {
                    result = "";
                }
                //当机器中最后一次的版本和当前的程序相同的话，则退出验证
                if (result.Equals(appVersion))
                {
                    // This skips every later step, including the upgrade file and the return
                    // migration.
                    return;
                }
                //强制执行脚本
                DBHelper.ExecuteNonQuery(ColumnModify);
            }
            catch
            {
            }

            //通用升级脚本
            try
            {
                // Drops and recreates a MySQL procedure, then calls it. The procedure adds
                // jxc_trd_salepay.Category with default 0 only when information_schema shows the
                // column is missing, either for schema 'jxc' or for a schema named by a
                // jxc_s_corpinfo CorpCode. The procedure wrapper is needed because IF NOT EXISTS
                // is only allowed inside a stored program.
                var usql = @" DROP PROCEDURE IF EXISTS AppStratExecute; CREATE PROCEDURE AppStratExecute() begin  IF NOT EXISTS( select * from information_schema.`COLUMNS` where (TABLE_SCHEMA='jxc' or EXISTS(select 1 from jxc_s_corpinfo where CorpCode=TABLE_SCHEMA)) and TABLE_NAME='jxc_trd_salepay' AND COLUMN_NAME='Category') 	THEN ALTER table jxc_trd_salepay add COLUMN `Category` decimal(12,4) DEFAULT 0 COMMENT '类别（0表示前台销售；1表示前台退货）';  END IF;  end; CALL AppStratExecute; ";

                DBHelper.ExecuteNonQuery(usql);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("EvsaTra.Base.TSQL", "[AppStartExecute]脚本执行失败", ex);
            }
            // AppType 0 runs the YB resource script and AppType 1 runs the LS one. Any other value
            // runs neither, and errors from either script are dropped silently.
            if (Global.Instance.AppType == 0)
            {
                try
                {
                    DBHelper.ExecuteNonQuery(AppStratExecuteYB);
                }
                catch (Exception ex)
                {
                }
            }
            else if (Global.Instance.AppType == 1)
            {
                try
                {
                    DBHelper.ExecuteNonQuery(AppStartExecuteLS);
                }
                catch (Exception ex)
                {
                }
            }
            //通过升级文件
            try
            {
                // The file is optional and sits beside the executable. Its whole text is sent to
                // the database in one call.
                var appsql = Path.Combine(Application.StartupPath, "AppStartExec.txt");
                if (File.Exists(appsql))
                {
                    using (Stream stream = File.OpenRead(appsql))
                    {
                        using (StreamReader sr = new StreamReader(stream))
                        {

                            var sqlStr = sr.ReadToEnd();

                            DBHelper.ExecuteNonQuery(sqlStr);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This only logs the error, so a bad upgrade file does not stop the migration
                // below.
                ErrorHandler.LogError("AppStartExec.txt", ex.Message, ex);

            }
            //升级以前版本结构，将退款的退款流水写到销售表里
            if (objVersion == null || appVersion == "0.1.12.7")
            {
                // Copies each return header as a payment row with pay code RMB, a negated total
                // and Category 1, which the column comment marks as a return. NOT EXISTS on SaleNo
                // stops a rerun from duplicating rows. For example, return R1 with TotalAmt 50
                // becomes a row with PayAmt -50.
                string upgradeSql =
                    @"INSERT INTO jxc_trd_salepay(SaleNo,PayCode,PayAmt,ExcRate,CardNo,PayTime,OperID,CashID,IsCard,Category)(SELECT jxc_trd_rtninmain.RtnNo,'RMB',0-jxc_trd_rtninmain.TotalAmt,0,'',jxc_trd_rtninmain.RtnTime,jxc_trd_rtninmain.OperID,1,FALSE,1  FROM jxc_trd_rtninmain where not EXISTS(SELECT * FROM jxc_trd_salepay WHERE jxc_trd_rtninmain.RtnNo=jxc_trd_salepay.SaleNo))";
                // This call has no try, so a failure here propagates to the caller.
                DBHelper.ExecuteNonQuery(upgradeSql);
            }
        }
    }
}
