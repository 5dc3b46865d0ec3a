/*
 * Builds and runs SQL over the price log table left-joined to the goods base table on GoodCode.
 * Each log row carries its product columns, and a log row with no matching product still appears
 * with those columns empty. Callers pass a ready-made condition without the where keyword and an
 * order clause without order by, and both are appended as given. GetCount and the paged GetList
 * use the same join and condition, so the total matches the rows being paged.
 */
using System;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using System.Text;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.PriceHisData
{
    public class PriceHisDataService
    {

        /// <summary>
        /// Counts the joined rows that match the condition and converts the scalar result with
        /// Convert.ToInt32. A null or empty query counts every row.
        /// </summary>
        public int GetCount(string query)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_pricelog left join jxc_good_baseinfo on jxc_s_pricelog.GoodCode = jxc_good_baseinfo.GoodCode");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, (DbParameter[])null);
            return Convert.ToInt32(obj);
        }
               
        /// <summary>
        /// Returns every matching row in one DataSet. A null or blank condition or order clause is
        /// left out of the SQL.
        /// </summary>
        public DataSet GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select jxc_s_pricelog.*, jxc_good_baseinfo.GoodName,ProductName,DoesType,Style,ApvNo,GoodType,Factory,FactoryAddr ");
            strSql.Append("  from jxc_s_pricelog left join jxc_good_baseinfo on jxc_s_pricelog.GoodCode = jxc_good_baseinfo.GoodCode ");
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
        /// Builds the same SQL as the unpaged GetList. The clause from ExcuteDataSql.DataPage is
        /// appended after the order by, so the requested page is cut from the sorted rows.
        /// </summary>
        public DataSet GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select jxc_s_pricelog.*, jxc_good_baseinfo.GoodName,ProductName,DoesType,Style,ApvNo,GoodType,Factory,FactoryAddr ");
            strSql.Append("  from jxc_s_pricelog left join jxc_good_baseinfo on jxc_s_pricelog.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, (DbParameter[])null);
        }

    }
}
