/*
 * Builds SQL text for day-balance reporting and runs it through DBHelper. One set of queries sums
 * the category totals in JXC_Sta_DayBalance per StdDay. Another set sums JXC_Sta_CashierDayBalance
 * per CashierID and joins the user name from JXC_S_User. For each grouping there is a count over
 * the grouped query, an unpaged list and a paged list, all built from the same SELECT, so a count
 * and a page agree when given the same filter. Month-end records in JXC_Sta_MonBalan can be read,
 * or deleted together with the day rows they cover.
 */
using System;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data;
using System.Text;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.MonthBalance
{
    public class MonthBalanceService
    {
        /// <summary>
        /// 获取销售汇总表总数
        /// </summary>
        public int GetCountDate(string query)
        {
            StringBuilder sb = new StringBuilder();
            // Wrapping the grouped query in count(1) counts groups, not raw rows. For example, 30
            // balance rows spread over 10 distinct StdDay values give 10. An empty table or filter
            // gives 0.
            sb.Append("select count(1) from ( ");
            sb.Append("select StdDay,sum(StdDrugSum) as StdDrugSum,sum(StdRcpSum) as StdRcpSum,sum(StdOtcSum) as StdOtcSum,sum(StdChDrugSum) as StdChDrugSum,sum(StdHealthSum) as StdHealthSum,sum(StdEquipmentSum) as StdEquipmentSum,sum(StdCosmeticSum) as StdCosmeticSum,sum(StdFoodSum) as StdFoodSum,sum(StdOtherSum) as StdOtherSum,sum(StdSum) as StdSum, sum(StdOtherDrugSum) as StdOtherDrugSum  ");
            sb.Append("from JXC_Sta_DayBalance ");
            // The query text is spliced in verbatim after "where", so it must be a complete
            // condition on this table's columns. Null or empty means no filter. The next append
            // starts "group by" with no leading space, so a condition must end in whitespace or
            // the keyword runs into it.
            if (!String.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query);
            }
            sb.Append("group by StdDay ");
            sb.Append(") as dataTable");
            // ExecuteScalar returns the single count cell, and Convert.ToInt32 turns it into the
            // page total.
            object result = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 查询销售汇总表
        /// </summary>
        public DataSet GetDayBalanceByDate(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // This is the same grouped SELECT that GetCountDate counts, so the number of rows
            // returned here equals that count for the same query.
            sb.Append("select StdDay,sum(StdDrugSum) as StdDrugSum,sum(StdRcpSum) as StdRcpSum,sum(StdOtcSum) as StdOtcSum,sum(StdChDrugSum) as StdChDrugSum,sum(StdHealthSum) as StdHealthSum,sum(StdEquipmentSum) as StdEquipmentSum,sum(StdCosmeticSum) as StdCosmeticSum,sum(StdFoodSum) as StdFoodSum,sum(StdOtherSum) as StdOtherSum,sum(StdSum) as StdSum, sum(StdOtherDrugSum) as StdOtherDrugSum  ");
            sb.Append("from JXC_Sta_DayBalance ");
            if (!String.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query);
            }
            sb.Append("group by StdDay ");
            // Testing for null before calling Trim avoids a NullReferenceException.
            // Whitespace-only order text is treated as no ordering.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 分页查询日结列表
        /// </summary>
        public DataSet GetDateList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select StdDay,sum(StdDrugSum) as StdDrugSum,sum(StdRcpSum) as StdRcpSum,sum(StdOtcSum) as StdOtcSum,sum(StdChDrugSum) as StdChDrugSum,sum(StdHealthSum) as StdHealthSum,sum(StdEquipmentSum) as StdEquipmentSum,sum(StdCosmeticSum) as StdCosmeticSum,sum(StdFoodSum) as StdFoodSum,sum(StdOtherSum) as StdOtherSum,sum(StdSum) as StdSum, sum(StdOtherDrugSum) as StdOtherDrugSum ");
            sb.Append("from JXC_Sta_DayBalance ");
            if (query != null && !String.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query);
            }
            sb.Append("group by StdDay ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // The paging clause is appended last, after any order by, so it slices the
            // already-grouped and sorted rows. The clause text comes entirely from
            // ExcuteDataSql.DataPage for the given pageIndex and pageSize.
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text);
        }


        /// <summary>
        /// 获取销售汇总日结按收银员总数
        /// </summary>
        public int GetCountCashier(string query)
        {
            StringBuilder sb = new StringBuilder();
            // Because the inner query groups by CashierID, this counts distinct cashiers among the
            // matching rows, not days.
            sb.Append("select count(1) from (");
            sb.Append("select CashierID,StdDay,sum(StdDrugSum) as StdDrugSum,sum(StdRcpSum) as StdRcpSum,sum(StdOtcSum) as StdOtcSum,sum(StdChDrugSum) as StdChDrugSum,sum(StdHealthSum) as StdHealthSum,sum(StdEquipmentSum) as StdEquipmentSum,sum(StdCosmeticSum) as StdCosmeticSum,sum(StdFoodSum) as StdFoodSum,sum(StdOtherSum) as StdOtherSum,sum(StdSum) as StdSum, sum(StdOtherDrugSum) as StdOtherDrugSum  ");
            sb.Append("from JXC_Sta_CashierDayBalance ");
            if (!String.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query);
            }
            // Each group holds every matching row of one cashier, so the sums cover all days the
            // filter admits for that cashier.
            sb.Append("group by CashierID ");
            sb.Append(") as dataTable ");
            object result = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 查询销售汇总表日结按收银员
        /// </summary>
        public DataSet GetDayBalanceCashier(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select CashierID,StdDay , a.UserName as CashierName, sum(StdDrugSum) as StdDrugSum,sum(StdRcpSum) as StdRcpSum,sum(StdOtcSum) as StdOtcSum,sum(StdChDrugSum) as StdChDrugSum,sum(StdHealthSum) as StdHealthSum,sum(StdEquipmentSum) as StdEquipmentSum,sum(StdCosmeticSum) as StdCosmeticSum,sum(StdFoodSum) as StdFoodSum,sum(StdOtherSum) as StdOtherSum,sum(StdSum) as StdSum, sum(StdOtherDrugSum) as StdOtherDrugSum  ");
            // The left join keeps cashier rows that have no matching JXC_S_User record;
            // CashierName is then null. Column names in query and order may need the table name or
            // the alias a where both tables share a name.
            sb.Append("from JXC_Sta_CashierDayBalance left join JXC_S_User a ON JXC_Sta_CashierDayBalance.CashierID = a.ID ");
            if (!String.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query);
            }
            sb.Append("group by CashierID ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text);
        }


        /// <summary>
        /// 分页查询日结列表(按收银员)
        /// </summary>
        public DataSet GetCashierList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Unlike GetDayBalanceCashier, StdDay is wrapped in date() here, so this paged list
            // returns only the date part of that column.
            sb.Append("select CashierID,date(StdDay) as StdDay, a.UserName as CashierName, sum(StdDrugSum) as StdDrugSum,sum(StdRcpSum) as StdRcpSum,sum(StdOtcSum) as StdOtcSum,sum(StdChDrugSum) as StdChDrugSum,sum(StdHealthSum) as StdHealthSum,sum(StdEquipmentSum) as StdEquipmentSum,sum(StdCosmeticSum) as StdCosmeticSum,sum(StdFoodSum) as StdFoodSum,sum(StdOtherSum) as StdOtherSum,sum(StdSum) as StdSum, sum(StdOtherDrugSum) as StdOtherDrugSum ");
            sb.Append("from JXC_Sta_CashierDayBalance  left join JXC_S_User a ON JXC_Sta_CashierDayBalance.CashierID = a.ID ");
            if (query != null && !String.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query);
            }
              // This matches GetCountCashier's grouping, so that count gives the total number of
              // rows available across pages.
              sb.Append("group by CashierID ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text);
        }


        /// <summary>
        /// 查询最新一次月结日期
        /// </summary>
        public JXC_Sta_MonBalan GetLatestTimeModel()
        {
            StringBuilder sb = new StringBuilder();
            // The subquery finds the latest StmEndDate, and the outer select returns the record or
            // records ending on that date. ReaderToModel maps the result into a JXC_Sta_MonBalan.
            sb.Append("select * from JXC_Sta_MonBalan where StmEndDate= (select Max(StmEndDate) from JXC_Sta_MonBalan) ");
            return DBHelper.ReaderToModel<JXC_Sta_MonBalan>(sb.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 删除月结时间
        /// </summary>
        public bool DeleteModel(int id, DateTime stmStartDate, DateTime stmEndDate)
        {
            // The three delete statements are collected in order and handed to ExecuteNonQueryTran
            // together, so they run as one transaction rather than as separate calls.
            List<string> list = new List<string>();
            StringBuilder sb = new StringBuilder();
            sb.Append("delete from JXC_Sta_MonBalan where id=" + id);
            list.Add(sb.ToString());

            sb = new StringBuilder();
            // Both DateTime values are turned into text by string concatenation, which uses the
            // current culture's format. Both bounds are inclusive, so rows on stmStartDate and on
            // stmEndDate are removed.
            sb.Append("delete from JXC_Sta_DayBalance where StdDay>='"+ stmStartDate +"' and StdDay<='" + stmEndDate + "'");
            list.Add(sb.ToString());

            sb = new StringBuilder();
            // The cashier-level rows for the same inclusive date range are removed alongside the
            // day rows, so the two balance tables stay aligned for that period.
            sb.Append("delete from JXC_Sta_CashierDayBalance where StdDay>='"+ stmStartDate +"' and StdDay<='" + stmEndDate + "'");
            list.Add(sb.ToString());
            // The boolean result is whatever ExecuteNonQueryTran reports for the whole batch.
            return DBHelper.ExecuteNonQueryTran(list);
        }

    }
}
