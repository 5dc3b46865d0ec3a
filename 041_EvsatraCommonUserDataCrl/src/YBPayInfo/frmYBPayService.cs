/*
 * Reads the JXC_S_YBOpLog table, updates its state column and fetches one JXC_Trd_SaleMain row by
 * sale number. The count and the paged list take the same filter text, so a caller can get a total
 * and one page under matching conditions. Filter and order strings go into the SQL as written. The
 * update and the sale lookup bind their values as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data;
using System.Data.Common;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.YBPayInfo
{
    public class frmYBPayService
    {
        #region 操作日志
        public int GetYBOpLogCount(string query)
        {
            StringBuilder sbsql = new StringBuilder();
            sbsql.Append("select count(1) from JXC_S_YBOpLog ");
            if (!string.IsNullOrEmpty(query))
            {
                sbsql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(sbsql.ToString().Trim(),
                CommandType.Text, null);
            // Convert.ToInt32 turns the scalar count into an int, and a null scalar yields 0.
            return Convert.ToInt32(obj);
        }

        public List<JXC_S_YBOpLog> GetYBOpLogList(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select * ");
            sql.Append("  from JXC_S_YBOpLog ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_YBOpLog>(sql.ToString().Trim(),
                CommandType.Text, null);
        }

        public List<JXC_S_YBOpLog> GetYBOpLogList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select * ");
            sql.Append("  from JXC_S_YBOpLog ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            // The paging fragment comes after the order by clause, so each page is cut from the
            // sorted rows. With no order given, which rows land on a page depends on the
            // database's row order.
            sql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_S_YBOpLog>(sql.ToString().Trim(),
                CommandType.Text, null);
        }

        /// <summary>
        /// 修改操作日志状态
        /// </summary>
        public bool UpdateOPLogState(string busiNumber, int state)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("update jxc_s_yboplog set state=?state where BusiNumber=?BusiNumber");
            // BusiNumber is bound as a string of length 64 and state as an Int32, so neither value
            // becomes part of the SQL text.
            DbParameter[] parms = {
                DBFactory.CreateParameter("?BusiNumber",DbType.String,64,busiNumber),
                DBFactory.CreateParameter("?State",DbType.Int32,state)
            };
            int result = DBHelper.ExecuteNonQuery(sb.ToString().Trim(), CommandType.Text, parms);
            // The result is true when at least one row matched. An unknown BusiNumber returns
            // false, and every row sharing that BusiNumber is updated.
            return (result > 0) ? true : false;
        }
        #endregion
        /// <summary>
        /// 根据单号查询单体
        /// </summary>
        public JXC_Trd_SaleMain GetSaleMainModelBySaleNo(string saleno)
        {
            StringBuilder sbsql = new StringBuilder();
            sbsql.Append("select * from JXC_Trd_SaleMain where saleno=?SaleNo");
            DbParameter[] parms = {
                DBFactory.CreateParameter("?SaleNo",DbType.String,saleno ?? string.Empty)
            };
            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(sbsql.ToString(),
                 CommandType.Text, parms);
        }
    }
}
