/*
 * Reads stock adjustment rows joined to goods base info. It can count them, return them all as a
 * DataSet, or return one page at a time. Each method builds a SQL string by appending the caller's
 * where and order text as given, then runs it through DBHelper. All three queries share the same
 * join, so one filter string can count rows first and then fetch them page by page.
 */
using System;
using System.Text;
using System.Data;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.StatisticQuery.UpdateHisData
{
    public class UpdateHisDataService
    {
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_stkadjust left join jxc_good_baseinfo on jxc_trd_stkadjust.GoodCode = jxc_good_baseinfo.GoodCode");

            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            // count(1) counts joined rows, so the total matches the row count GetList returns for
            // the same filter.
            return Convert.ToInt32(obj);
        }

        public DataSet GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // The left join keeps adjustments whose GoodCode has no goods row, leaving the goods
            // columns null.
            strSql.Append("select jxc_trd_stkadjust.*, GoodName,ProductName,DoesType,Style,ApvNo,GoodType,Factory,FactoryAddr ");
            strSql.Append("  from jxc_trd_stkadjust left join jxc_good_baseinfo on jxc_trd_stkadjust.GoodCode = jxc_good_baseinfo.GoodCode ");

            // A null or blank query adds no where clause, so every joined row is returned.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        public DataSet GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select jxc_trd_stkadjust.*, GoodName,ProductName,DoesType,Style,ApvNo,GoodType,Factory,FactoryAddr ");
            strSql.Append("  from jxc_trd_stkadjust left join jxc_good_baseinfo on jxc_trd_stkadjust.GoodCode = jxc_good_baseinfo.GoodCode ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // The paging text is appended after any order by, so the sort order decides which rows
            // land on each page.
            strSql.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }
    }
}
