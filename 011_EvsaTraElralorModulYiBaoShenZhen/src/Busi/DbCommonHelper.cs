/*
 * Hands out a per-day seven-digit sequence number and reads the database clock, both from the
 * MySQL server in SzybConfig.CnnStr. GetSerialCode keeps its counter in one jxc_s_keyvalue row
 * (T='Szyb', K='SerialCode'), where V holds the last number and DV the day it belongs to. Each
 * method opens and disposes its own DbOperate, so the two share no state and may be called in any
 * order.
 */
using System;
using System.Linq;
using EvsaTra.Elralor.Modul.YiBao.Utility;
using System.Data;
using System.Data.Common;
using ZenrinixCRM.Model;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Busi
{
    public class DbCommonHelper
    {
        /// <summary>
        /// 获取当日7位流水序号，失败时返回9999999
        /// </summary>
        /// <returns></returns>
        public static string GetSerialCode()
        {
            using (EvsaTra.Elralor.Modul.YiBao.Utility.DbOperate server = new EvsaTra.Elralor.Modul.YiBao.Utility.DbOperate(SzybConfig.CnnStr, "Mysql.Data.MySqlClient", false))
            {
                string t = "Szyb";
                string k = "SerialCode";
                string serialCode = string.Empty;
                int index = 1;
                bool flag = server.ExecuteNonQueryTran(() =>
                {
                    string sql;
                    // The day comes from the server rather than the local clock, so every client
                    // rolls the counter over at the same moment.
                    sql = @"select DATE_FORMAT(NOW(),'%Y%m%d')";
                    string currentDate = server.ExecuteScalar(sql, CommandType.Text).ToString();

                    // FOR UPDATE holds the row lock until the transaction ends, so concurrent
                    // callers cannot read the same V and get the same number.
                    sql = "select * from jxc_s_keyvalue where T='" + t + "' and K='" + k + "' for update;";
                    JXC_S_KeyValue model = server.ReaderToModel<JXC_S_KeyValue>(sql, CommandType.Text);
                    if (model == null || string.IsNullOrWhiteSpace(model.V))
                    {
                        sql = string.Format("insert into jxc_s_keyvalue(K,V,DV,T)values('{0}','{1}','{2}','{3}')", k, index, currentDate, t);
                    }
                    else
                    {
                        int.TryParse(model.V, out index);
                        // Example: V='41' with DV equal to today gives 42 and "0000042"; a DV from
                        // an earlier day restarts at 1. A V that fails to parse leaves index 0,
                        // which ends at 1 on either branch.
                        if (model.DV == currentDate)
                        {
                            index++;
                        }
                        else
                        {
                            index = 1;
                        }
                        sql = string.Format("update jxc_s_keyvalue set V='{0}',DV='{1}'  where T='{2}' and K='{3}';", index, currentDate, t, k);
                    }
                    serialCode = index.ToString().PadLeft(7, '0');
                    server.ExecuteNonQuery(sql, CommandType.Text);
                }
                );

                // serialCode is set before the write runs, so only the transaction's bool result
                // decides whether it is handed out.
                return flag ? serialCode : "9999999";
            }
        }

        public static DateTime GetSysTime()
        {
            using (EvsaTra.Elralor.Modul.YiBao.Utility.DbOperate server = new EvsaTra.Elralor.Modul.YiBao.Utility.DbOperate(SzybConfig.CnnStr, "Mysql.Data.MySqlClient", false))
            {
                string sql;
                sql = @"select NOW()";
                string currentDate = server.ExecuteScalar(sql, CommandType.Text).ToString();
                DateTime sDate = DateTime.Now;
                DateTime.TryParse(currentDate, out sDate);

                return sDate;
            }
        }

    }
}
