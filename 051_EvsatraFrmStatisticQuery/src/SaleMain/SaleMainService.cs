/*
 * Builds SQL text against the jxc_trd_salemain table and runs it through DBHelper, returning a row
 * count, a full list, a paged list or a DataSet. The caller's filter and sort fragments are
 * appended raw after "where" and "order by". A separate lookup reads jxc_trd_moncode rows for one
 * TrdNo through a bound parameter. No state is shared, so each call stands alone. Passing the same
 * query to GetCount and the paged GetList lets a caller relate the total to the pages.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.StatisticQuery.SaleMain
{
    public class SaleMainService
    {
        #region 获取列表
        /// <summary>
        /// 获取数量
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_salemain ");
            // Unlike GetList, this does not trim first, so a whitespace-only query still appends "
            // where " followed by blanks.
            if (!string.IsNullOrEmpty(query)) { strSql.Append(" where " + query); }
            object count = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);

            // The scalar is converted whatever its numeric type; for example, a long count of 42
            // becomes int 42.
            return Convert.ToInt32(count);
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public List<JXC_Trd_SaleMain> GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select * ");
            strSql.Append("  from jxc_trd_salemain ");
            // A null or whitespace-only query skips the where clause, so every row is returned.
            if (query != null && !string.IsNullOrEmpty(query.Trim())) { strSql.Append(" where " + query); }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) { strSql.Append(" order by " + order); }

            return DBHelper.ReaderToList<JXC_Trd_SaleMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public List<JXC_Trd_SaleMain> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_trd_salemain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim())) { strSql.Append(" where " + query); }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) { strSql.Append(" order by " + order); }

            // The DataPage clause goes last, after any order by. Without an order, which rows fall
            // on each page depends on the database's row order.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<JXC_Trd_SaleMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        public DataSet GetListDS(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from jxc_trd_salemain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim())) { strSql.Append(" where " + query); }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) { strSql.Append(" order by " + order); }

            // This runs the same SQL as GetList(query, order) but returns an untyped DataSet.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
        public List<JXC_Trd_MonCode> GetMonList(string TrdNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, TrdNo, TrdID, MonCode, Quantity  ");
            strSql.Append("  from jxc_trd_moncode ");
            strSql.Append(" where TrdNo=?TrdNo  ");

            // The ?TrdNo placeholder is bound here as a string parameter of size 36.
            DbParameter[] parameters = new DbParameter[] {
                DBFactory.CreateParameter("?TrdNo", DbType.String, 36, TrdNo)
            };

            return DBHelper.ReaderToList<JXC_Trd_MonCode>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        #endregion
    }
}
