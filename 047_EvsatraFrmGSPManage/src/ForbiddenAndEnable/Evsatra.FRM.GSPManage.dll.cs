/*
 * Reads and updates goods batch records together with their goods base info, building SQL text
 * that DBHelper runs. GetCount and GetBatchListByQuery apply the same join and optional
 * caller-supplied filter, so the total matches the paged list. updateStatusByID writes a log row,
 * then the batch status, then adjusts the goods totals, and passes all three statements to
 * ExecuteNonQueryTran. EscapeSql doubles quote and backslash characters in text values before they
 * are embedded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Evsatra.Base.UserCrl;
using System.Data;
using Evsatra.Base.DBUtility;
using System.Data.Common;
using Evsatra.Busi.Entity;
using System.Data.SqlClient;

namespace Evsatra.Frm.GSPManage.ForbiddenAndEnable
{
    public class ForbiddenAndEnableService
    {
        public int GetCount(string query)
        {
            StringBuilder sb = new StringBuilder();
            // count(1) over the same left join used by GetBatchListByQuery, so totals line up with
            // the paged rows.
            sb.Append("select count(1) ");
            sb.Append(" from jxc_good_batch a left join jxc_good_baseinfo b on a.goodcode=b.goodcode ");
            if (!String.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query);
            }
            object result = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(result);
        }

        public DataSet GetBatchListByQuery(int pageIndex, int pageSize, string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // isForbidden is derived as 1 when Status is 0, so Status 0 marks a forbidden batch.
            sb.Append("select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, MftDateEx, UsefulDateEx, a.MftDateAccuracy, a.GoodCode, a.ValidPeriodAccuracy, a.GoodStdCode, BatchNo, MftDate, UsefulDate, a.StkQty, RetailsStkQty, a.NewPurcPrice,b.GoodName,b.Factory,if(Status=0,1,0) isForbidden");
            sb.Append(" from jxc_good_batch a left join jxc_good_baseinfo b on a.goodcode=b.goodcode");
            if (!String.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query);
            }
            if (!String.IsNullOrEmpty(order))
            {
                sb.Append(" order by " + order);
            }
            // The paging clause must come after the order by so that pages follow the requested
            // sort.
            sb.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text);
        }

        public bool updateStatusByID(int id, bool isForbidden, string goodCode, int stkQty, int retailsStkQty, JXC_S_Log log)
        {
            List<string> sqlArr = new List<string>();
            // The log insert is the first statement in the list handed to ExecuteNonQueryTran.
            sqlArr.Add(GetAddLogSql(log)); //先放日志

            StringBuilder sb_batch = new StringBuilder();
            sb_batch.Append("update jxc_good_batch ");
            // Forbidding writes false and enabling writes true, matching Status 0 meaning
            // forbidden.
            sb_batch.Append(string.Format(" set Status={0}", !isForbidden));
            sb_batch.Append(string.Format(" where ID={0}", id));
            sqlArr.Add(sb_batch.ToString().Trim());
            //修改总库存
            if (!isForbidden)//禁用的时候库存要减去
            {
                // Negation makes the shared subtraction below add stock: enabling with stkQty 5
                // gives StkQty-(-5), raising it by 5; forbidding leaves 5 and lowers it by 5.
                stkQty = -stkQty;
                retailsStkQty = -retailsStkQty;
            }
            sqlArr.Add(string.Format("update jxc_good_baseinfo set StkQty=StkQty-{0},RetailStkQty=RetailStkQty-{1} where GoodCode='{2}'",
                stkQty, retailsStkQty, EscapeSql(goodCode)));
            return DBHelper.ExecuteNonQueryTran(sqlArr);
        }
        #region 添加日志
        public string GetAddLogSql(JXC_S_Log log)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("INSERT INTO jxc_s_log (ID,OperID,OperName,OperTime,OperType,RecordID,Remark) ");
            sb.Append("VALUES ( ");
            sb.Append("'" + EscapeSql(Convert.ToString(log.ID)) + "',");
            // OperID goes in as a bare numeric literal, while the other values are quoted text.
            sb.Append(log.OperID + ",");
            sb.Append("'" + EscapeSql(Convert.ToString(log.OperName)) + "',");
            sb.Append("'" + log.OperTime + "',");
            sb.Append("'" + EscapeSql(Convert.ToString(log.OperType)) + "',");
            sb.Append("'" + EscapeSql(Convert.ToString(log.RecordID)) + "',");
            sb.Append("'" + EscapeSql(Convert.ToString(log.Remark)) + "'");
            sb.Append(")");
            return sb.ToString().Trim();
        }
        #endregion

        private static string EscapeSql(string value)
        {
            // Null or empty input is returned as it is.
            if (String.IsNullOrEmpty(value))
            {
                return value;
            }
            // For example, O'Neil becomes O''Neil, and each backslash becomes two.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
