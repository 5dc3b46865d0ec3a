/*
 * Reads rows from JXC_Trd_BuyList and, by code or trade ID, from jxc_good_baseinfo and
 * jxc_trd_moncode. The three JXC_Trd_BuyList methods build SQL text by appending a caller-supplied
 * where clause and order clause after the table name, so the count, paged and unpaged queries
 * match when given the same filter. The lookups by code or trade ID bind their values as named
 * parameters created by DBFactory. No state is kept between calls, and each method builds its own
 * statement and runs it through DBHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.BuyInDetail
{
    public class BuyInDetailService
    {
        /// <summary>
        /// Returns the number of rows matching the filter text; a null or empty query counts the
        /// whole table.
        /// </summary>
        public int GetBuyListCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_BuyList ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // Trim drops the trailing space left after the table name when no filter is added, and
            // Convert.ToInt32 turns the scalar count into an int.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, (DbParameter[])null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Returns one page of rows: the filter and order text go in as raw SQL, and the paging
        /// clause built by ExcuteDataSql.DataPage from pageIndex and pageSize is appended after any
        /// order by.
        /// </summary>
        public List<JXC_Trd_BuyList> GetBuyList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text, (DbParameter[])null);
        }

        /// <summary>
        /// Uses the same filter and order handling as GetBuyList but without paging, so every
        /// matching row comes back in a DataSet.
        /// </summary>
        public DataSet GetBuyListDataSet(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, (DbParameter[])null);
        }

        /// <summary>
        /// 获取商品编码根据模糊搜索内容
        /// </summary>
        /// <param name="code">模糊输入的内容</param>
        /// <returns></returns>
        public List<String> GetGoodCodes(string code)
        {
            List<String> list = new List<String>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select goodCode ");
            strSql.Append(" from jxc_good_baseinfo ");
            strSql.Append(" where GoodCode like ?CodePrefix or GoodBarCode like ?CodePrefix or DoCode like ?CodeContains or ApvNo like ?CodeContains ");
            // GoodCode and GoodBarCode match only as prefixes, while DoCode and ApvNo match
            // anywhere; for code "AB" the patterns are "AB%" and "%AB%".
            string codePrefix = code + "%";
            string codeContains = "%" + code + "%";
            DbParameter[] parameters = {
                                           DBFactory.CreateParameter("?CodePrefix", DbType.String, codePrefix.Length, codePrefix),
                                           DBFactory.CreateParameter("?CodeContains", DbType.String, codeContains.Length, codeContains)
                                       };
            List<JXC_Good_BaseInfo> goodSuppliers = DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
            // Only GoodCode is kept, so a good matching several columns still gives one entry per
            // row.
            foreach (JXC_Good_BaseInfo goodSupplier in goodSuppliers)
            {
                list.Add(goodSupplier.GoodCode);
            }
            return list;
        }

        public List<JXC_Trd_MonCode> GetMonList(string TrdID)
        {
            
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, TrdNo, TrdID, MonCode, Quantity  ");
            strSql.Append("  from jxc_trd_moncode ");
            strSql.Append(" where TrdID=?TrdID  ");

            // TrdID is bound as a parameter of size 36, and every code row of that trade is
            // returned.
            DbParameter[] parameters = {
                                           DBFactory.CreateParameter("?TrdID", DbType.String, 36, TrdID)
                                       };
            return DBHelper.ReaderToList<JXC_Trd_MonCode>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
    }
}
