/*
 * Builds MySQL-style SQL text for daily and per-cashier sales settlement reports and runs it
 * through DBHelper, returning either a row count or a DataSet. Each report has a count method and
 * a paged list method that must be given the same query, queryTR and ckTotalAmt so the count
 * matches the pages; GetBalance and GetBalanceCashier are unpaged variants that never include
 * returns. When ckTotalAmt is true, return lines are summed with a negated sign and merged by
 * UNION with the sale rows, then an outer query regroups them by day or cashier so each key
 * carries net amounts. Filter and order strings are inserted verbatim, so callers must write them
 * against the table aliases each query uses.
 */
using System;
using System.Data;
using System.Text;

using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.Balance
{
    /// <summary>
    /// Holds no state; every method builds a fresh StringBuilder and issues one query.
    /// </summary>
    public class BalanceService
    {
        /// <summary>
        /// 获取日结单统计
        /// </summary>
        /// <param name="query">主查询条件</param>
        /// <param name="queryTR">退货查询条件</param>
        /// <param name="ckTotalAmt">是否勾选计算退货金额</param>
        /// <returns></returns>
        public int GetCountBalance(string query, string queryTR, bool ckTotalAmt)
        {
            StringBuilder strCountSql = new StringBuilder();
            // With returns included, the sale days and return days must be merged before counting,
            // so the outer COUNT wrapper is opened here and closed by "as allTable" at the end.
            if (ckTotalAmt)
            {
                strCountSql.Append(" SELECT COUNT(1) as number FROM ( ");
            }
            // Without returns the count is taken directly over the grouped sale rows; with returns
            // only the day column is projected so it can be UNIONed with the return days.
            strCountSql.Append(ckTotalAmt ? "select date(OperTime) as StdDay from ( select * from JXC_Trd_SaleList b " : "select count(1) as number from ( select * from JXC_Trd_SaleList b ");
            // query is appended as written and must use alias b; null, empty or whitespace-only
            // input adds no WHERE.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strCountSql.Append(" where " + query);
            }
            // Grouping gives one row per calendar day of OperTime, so the count equals the number
            // of days with sales, e.g. three sales on one day and one on the next give 2.
            strCountSql.Append("group by date(b.OperTime) ) as dataTable ");
            if (ckTotalAmt)
            {
                // UNION drops duplicate days, so a day with both sales and returns is counted
                // once; e.g. sale days {1st, 2nd} and return days {2nd, 3rd} give 3, matching the
                // rows GetListBalance produces after its outer GROUP BY.
                strCountSql.Append(" UNION ");
                strCountSql.Append(" SELECT DATE(RtnTime) as StdDay FROM (SELECT  * from jxc_trd_rtninlist l ");
                // queryTR filters the return lines and must use alias l.
                if(queryTR != null && !string.IsNullOrEmpty(queryTR.Trim()))
                {
                    strCountSql.Append("WHERE " + queryTR);
                }
                strCountSql.Append(" GROUP BY DATE(l.RtnTime))  AS rtnTable) ");
                strCountSql.Append(" as allTable ");
            }
            // ExecuteScalar yields the single COUNT value; Convert.ToInt32 turns the database
            // integer into int and a null reference into 0.
            object objResult = DBHelper.ExecuteScalar(strCountSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(objResult);
        }

        /// <summary>
        /// 日结单统计
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public DataSet GetBalance(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Each column sums Payment only for rows matching its GoodType/DrgType condition and
            // adds 0 otherwise, so one pass over each group yields every category total.
            strSql.Append("select date(b.OperTime) as StdDay, sum( if(b.GoodType = 0 && b.DrgType = 0 ,payment,0) ) as StdOtcSum ,  ");
            strSql.Append("sum( if(b.GoodType = 0 && b.DrgType = 1 ,payment,0) ) as StdRcpSum, sum( if(b.GoodType = 5,payment,0) ) as StdChDrugSum,   ");
            // Rows with GoodType 0 and DrgType 2 fall into none of the OTC, prescription or
            // other-drug columns but are still counted in StdDrugSum and StdSum.
            strSql.Append("sum( if(b.GoodType = 0 && b.DrgType != 0 && b.DrgType != 1 && b.DrgType != 2, payment, 0) ) as StdOtherDrugSum, ");
            // StdDrugSum covers every GoodType 0 row whatever its DrgType; StdSum covers every
            // row, including GoodType values that have no column of their own.
            strSql.Append("sum( if(b.GoodType = 0,payment,0) ) as StdDrugSum, sum( if(b.GoodType = 1,payment,0) ) as StdEquipmentSum, ");
            strSql.Append("sum( if(b.GoodType = 2,payment,0) ) as StdCosmeticSum, sum( if(b.GoodType = 3,payment,0) ) as StdHealthSum,  ");
            strSql.Append("sum( if(b.GoodType = 4,payment,0) ) as StdFoodSum, sum( if(b.GoodType = 9,payment,0) ) as StdOtherSum, ");
            strSql.Append("sum(b.Payment) as StdSum from jxc_trd_salelist b  ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // One result row per calendar day; order must name columns of this result or of b.
            strSql.Append(" group by date(b.OperTime) ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Returns the whole unpaged result.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 日结单统计(分页)
        /// </summary>
        /// <param name="query">主查询条件</param>
        /// <param name="queryTR">退货查询条件</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页显示记录数</param>
        /// <param name="order">排序条件</param>
        /// <param name="ckTotalAmt">是否勾选 显示退货金额</param>
        /// <returns></returns>
        public DataSet GetListBalance(string query, int pageIndex, int pageSize, string order, bool ckTotalAmt, string queryTR)
        {
            StringBuilder strSqlList = new StringBuilder();
            // The outer SELECT re-sums each category column over the merged sale and return rows,
            // so each day ends up as one net row.
            if (ckTotalAmt)
            {
                strSqlList.Append(" SELECT a.StdDay,SUM(a.StdOtcSum) as StdOtcSum,SUM(a.StdRcpSum) as StdRcpSum,SUM(a.StdChDrugSum) as StdChDrugSum,SUM(a.StdOtherDrugSum) as StdOtherDrugSum,SUM(a.StdDrugSum) as StdDrugSum,SUM(a.StdEquipmentSum) as StdEquipmentSum,SUM(a.StdCosmeticSum) as StdCosmeticSum,SUM(a.StdHealthSum) as StdHealthSum,SUM(a.StdFoodSum) as StdFoodSum,SUM(a.StdOtherSum) as StdOtherSum,SUM(a.StdSum) as StdSum  FROM ( ");
            }
            strSqlList.Append("select date(b.OperTime) as StdDay, sum( if(b.GoodType = 0 && b.DrgType = 0 ,payment,0) ) as StdOtcSum ,  ");
            strSqlList.Append("sum( if(b.GoodType = 0 && b.DrgType = 1 ,payment,0) ) as StdRcpSum, sum( if(b.GoodType = 5,payment,0) ) as StdChDrugSum,   ");
            strSqlList.Append("sum( if(b.GoodType = 0 && b.DrgType != 0 && b.DrgType != 1 && b.DrgType != 2, payment, 0) ) as StdOtherDrugSum, ");
            strSqlList.Append("sum( if(b.GoodType = 0,payment,0) ) as StdDrugSum, sum( if(b.GoodType = 1,payment,0) ) as StdEquipmentSum, ");
            strSqlList.Append("sum( if(b.GoodType = 2,payment,0) ) as StdCosmeticSum, sum( if(b.GoodType = 3,payment,0) ) as StdHealthSum,  ");
            strSqlList.Append("sum( if(b.GoodType = 4,payment,0) ) as StdFoodSum, sum( if(b.GoodType = 9,payment,0) ) as StdOtherSum, ");
            strSqlList.Append("sum(b.Payment) as StdSum from jxc_trd_salelist b  ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSqlList.Append(" where " + query);
            }
            // Closes the sale-side per-day grouping; when ckTotalAmt is false this is the whole
            // query before ordering and paging.
            strSqlList.Append(" group by date(b.OperTime) ");
            if (ckTotalAmt)
            {
                strSqlList.Append(" UNION ");
                // Return lines take their drug category from g.DrugType and their amount from
                // totalamt, with each sum multiplied by -1; the inner JOIN leaves out return lines
                // whose goodcode has no jxc_good_baseinfo row. Columns follow the same order as
                // the sale side, which UNION needs for the merge to line up.
                strSqlList.Append(" SELECT  DATE(l.rtntime) as StdDay,SUM(IF(l.goodtype=0&&g.drugtype=0,totalamt,0))*-1 as StdOtcSum ,  sum( if(l.GoodType = 0 && g.DrugType = 1 ,totalamt,0))*-1 as StdRcpSum, sum( if(l.GoodType = 5,totalamt,0) )*-1 as StdChDrugSum, sum( if(l.GoodType = 0 && g.DrugType != 0 && g.DrugType != 1 && g.DrugType != 2, totalamt, 0) )*-1 as StdOtherDrugSum, sum( if(l.GoodType = 0,totalamt,0) )*-1 as StdDrugSum, sum( if(l.GoodType = 1,totalamt,0) )*-1 as StdEquipmentSum,sum( if(l.GoodType = 2,totalamt,0) )*-1 as StdCosmeticSum, sum( if(l.GoodType = 3,totalamt,0) )*-1 as StdHealthSum,  sum( if(l.GoodType = 4,totalamt,0) )*-1 as StdFoodSum, sum( if(l.GoodType = 9,totalamt,0) )*-1 as StdOtherSum, sum(l.totalamt)*-1 as StdSum from jxc_trd_rtninlist l JOIN jxc_good_baseinfo g on l.goodcode=g.goodcode ");

                if(queryTR!=null&&!string.IsNullOrEmpty(queryTR.Trim()))
                {
                    strSqlList.Append(" where " + queryTR);
                }
                // e.g. a day with 100 of OTC sales and 30 of OTC returns yields rows of 100 and
                // -30, which the outer GROUP BY below sums to 70.
                strSqlList.Append(" group by date(l.rtntime)  ");
                strSqlList.Append(" ) as a ");
                // Regroups the merged rows by day; a day that has only returns still appears, with
                // negative totals.
                strSqlList.Append("GROUP BY a.StdDay");
            }
            // With returns included, order follows the outer GROUP BY and must refer to outer
            // column names such as StdDay.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSqlList.Append(" order by " + order);
            }
            // The text from ExcuteDataSql.DataPage is appended last, after any ORDER BY, so paging
            // applies to the final merged and sorted rows.
            strSqlList.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSqlList.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取 收款员日结单统计  总条数
        /// </summary>
        /// <param name="query">主查询条件</param>
        /// <param name="queryTR">退货查询条件</param>
        /// <param name="ckTotalAmt">是否勾选计算退货金额</param>
        /// <returns></returns>
        public int GetCountBalanceCashier(string query,string queryTR,bool ckTotalAmt)
        {
            StringBuilder strCountSql = new StringBuilder();
            // Same layout as GetCountBalance, keyed by operator instead of by day.
            if(ckTotalAmt)
            {
                strCountSql.Append("SELECT COUNT(1) FROM ( ");
            }
            strCountSql.Append(ckTotalAmt ? " select OperID from (select * from JXC_Trd_SaleList b " : " select count(1) as number from (select * from JXC_Trd_SaleList b ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strCountSql.Append(" where " + query);
            }
            // Counts distinct OperID values among the filtered sales.
            strCountSql.Append("group by b.OperID ) as dataTable ");
            if(ckTotalAmt)
            {
                strCountSql.Append(" UNION ");
                // Return lines get their operator from the return header m joined on RtnNo; x, the
                // sale list matched on BillFileNo, adds no selected column and only gives queryTR
                // columns of the original sale to filter on.
                strCountSql.Append(" SELECT OperID  from (SELECT m.OperID from jxc_trd_rtninlist l LEFT JOIN jxc_trd_rtninmain m on l.RtnNo=m.RtnNo  left JOIN jxc_trd_salelist x on  m.BillFileNo=x.saleno  ");

                if(queryTR!=null&&!string.IsNullOrEmpty(queryTR.Trim()))
                {
                    strCountSql.Append(" where " + queryTR);
                }
                // UNION again removes duplicates, so a cashier with both sales and returns is
                // counted once, matching the grouped rows of GetListBalanceCashier.
                strCountSql.Append(" group by m.OperID ) as rtndata ");
                strCountSql.Append(") as alldata");
            }

            object objResult = DBHelper.ExecuteScalar(strCountSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(objResult);
        }

        /// <summary>
        /// 收款员日结单统计
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public DataSet GetBalanceCashier(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Same category sums as GetBalance, grouped by cashier instead of by day.
            strSql.Append("select b.OperID as CashierID,u.UserName as CashierName, sum( if(b.GoodType = 0 && b.DrgType = 0 ,payment,0) ) as StdOtcSum ,  ");
            strSql.Append("sum( if(b.GoodType = 0 && b.DrgType = 1 ,payment,0) ) as StdRcpSum, sum( if(b.GoodType = 5,payment,0) ) as StdChDrugSum,   ");
            strSql.Append("sum( if(b.GoodType = 0 && b.DrgType != 0 && b.DrgType != 1 && b.DrgType != 2, payment, 0) ) as StdOtherDrugSum, ");
            strSql.Append("sum( if(b.GoodType = 0,payment,0) ) as StdDrugSum, sum( if(b.GoodType = 1,payment,0) ) as StdEquipmentSum, ");
            strSql.Append("sum( if(b.GoodType = 2,payment,0) ) as StdCosmeticSum, sum( if(b.GoodType = 3,payment,0) ) as StdHealthSum,  ");
            strSql.Append("sum( if(b.GoodType = 4,payment,0) ) as StdFoodSum, sum( if(b.GoodType = 9,payment,0) ) as StdOtherSum, ");
            // The LEFT JOIN keeps sales whose OperID has no jxc_s_user row; their CashierName is
            // null.
            strSql.Append("sum(b.Payment) as StdSum from jxc_trd_salelist b left join jxc_s_user u on b.OperID = u.ID ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // One row per operator across all matching dates; order must use result columns or
            // aliases b and u.
            strSql.Append(" group by b.OperID ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 收款员日结单统计(分页)
        /// </summary>
        /// <param name="query">主查询条件</param>
        /// <param name="queryTR">退货查询条件</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页显示记录数</param>
        /// <param name="order">排序条件</param>
        /// <param name="ckTotalAmt">是否勾选 显示退货金额</param>
        /// <returns></returns>
        public DataSet GetListBalanceCashier(string query, int pageIndex, int pageSize, string order, bool ckTotalAmt, string queryTR)
        {
            StringBuilder strSqlList = new StringBuilder();
            if (ckTotalAmt)
            {
                // Re-sums the merged sale and negated return rows per CashierID, taking
                // CashierName from the inner rows.
                strSqlList.Append(" SELECT a.CashierID,a.CashierName,SUM(a.StdOtcSum) as StdOtcSum,SUM(a.StdRcpSum) as StdRcpSum,SUM(a.StdChDrugSum) as StdChDrugSum,SUM(a.StdOtherDrugSum) as StdOtherDrugSum,SUM(a.StdDrugSum) as StdDrugSum,SUM(a.StdEquipmentSum) as StdEquipmentSum,SUM(a.StdCosmeticSum) as StdCosmeticSum,SUM(a.StdHealthSum) as StdHealthSum,SUM(a.StdFoodSum) as StdFoodSum,SUM(a.StdOtherSum) as StdOtherSum,SUM(a.StdSum) as StdSum  FROM ( ");
            }
            strSqlList.Append("select b.OperID as CashierID,u.UserName as CashierName, sum( if(b.GoodType = 0 && b.DrgType = 0 ,payment,0) ) as StdOtcSum ,  ");
            strSqlList.Append("sum( if(b.GoodType = 0 && b.DrgType = 1 ,payment,0) ) as StdRcpSum, sum( if(b.GoodType = 5,payment,0) ) as StdChDrugSum,   ");
            strSqlList.Append("sum( if(b.GoodType = 0 && b.DrgType != 0 && b.DrgType != 1 && b.DrgType != 2, payment, 0) ) as StdOtherDrugSum, ");
            strSqlList.Append("sum( if(b.GoodType = 0,payment,0) ) as StdDrugSum, sum( if(b.GoodType = 1,payment,0) ) as StdEquipmentSum, ");
            strSqlList.Append("sum( if(b.GoodType = 2,payment,0) ) as StdCosmeticSum, sum( if(b.GoodType = 3,payment,0) ) as StdHealthSum,  ");
            strSqlList.Append("sum( if(b.GoodType = 4,payment,0) ) as StdFoodSum, sum( if(b.GoodType = 9,payment,0) ) as StdOtherSum, ");
            strSqlList.Append("sum(b.Payment) as StdSum from jxc_trd_salelist b left join jxc_s_user u on b.OperID = u.ID ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSqlList.Append(" where " + query);
            }
            strSqlList.Append(" group by b.OperID ");
            if (ckTotalAmt)
            {
                strSqlList.Append(" UNION ");
                // Operator and name come from the return header m and user s, not from the return
                // line; amounts are negated as in GetListBalance. The LEFT JOINs to m, s and x
                // keep return lines without a matching header, user or sale, while the inner JOIN
                // to g drops lines whose goods lack base info.
                strSqlList.Append(" SELECT  m.operid as CashierID,s.username as CashierName,SUM(IF(l.goodtype=0&&g.drugtype=0,l.totalamt,0))*-1 as StdOtcSum ,  sum( if(l.GoodType = 0 && g.DrugType = 1 ,l.totalamt,0))*-1 as StdRcpSum, sum( if(l.GoodType = 5,l.totalamt,0) )*-1 as StdChDrugSum, sum( if(l.GoodType = 0 && g.DrugType != 0 && g.DrugType != 1 && g.DrugType != 2, l.totalamt, 0) )*-1 as StdOtherDrugSum, sum( if(l.GoodType = 0,l.totalamt,0) )*-1 as StdDrugSum, sum( if(l.GoodType = 1,l.totalamt,0) )*-1 as StdEquipmentSum,sum( if(l.GoodType = 2,l.totalamt,0) )*-1 as StdCosmeticSum, sum( if(l.GoodType = 3,l.totalamt,0) )*-1 as StdHealthSum,  sum( if(l.GoodType = 4,l.totalamt,0) )*-1 as StdFoodSum, sum( if(l.GoodType = 9,l.totalamt,0) )*-1 as StdOtherSum, sum(l.totalamt)*-1 as StdSum from jxc_trd_rtninlist l JOIN jxc_good_baseinfo g on l.goodcode=g.goodcode left join JXC_TRD_rtninmain m on m.RtnNo=l.RtnNo left join JXC_S_User s on m.OperID=s.id left join JXC_TRD_SaleList x on x.saleno=m.BillFileNo");

                if (queryTR != null && !string.IsNullOrEmpty(queryTR.Trim()))
                {
                    strSqlList.Append(" where " + queryTR);
                }
                strSqlList.Append(" group by m.OperID  ");
                strSqlList.Append(" ) as a ");
                // A cashier who only handled returns in the period still gets a row, with negative
                // totals.
                strSqlList.Append("GROUP BY a.CashierID");
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSqlList.Append(" order by " + order);
            }
            // Paging is applied after ordering, to the per-cashier net rows.
            strSqlList.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSqlList.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 查询最新月结时间
        /// </summary>
        /// <returns></returns>
        public string GetLatestTime()
        {
            StringBuilder strSql = new StringBuilder();
            // MAX runs over every row of JXC_Sta_MonBalan, since no filter is applied.
            strSql.Append("select Max(StmEndDate) from JXC_Sta_MonBalan ");

            object objResult = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);

            // The scalar is handed back as a string, so callers must parse it themselves; an empty
            // table makes MAX return a database NULL.
            return Convert.ToString(objResult);
        }
    }
}
