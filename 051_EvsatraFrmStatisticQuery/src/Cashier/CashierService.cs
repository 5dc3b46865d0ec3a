/*
 * Builds report queries that total cashier takings and return them through DBHelper. Each report
 * exists in three forms that must stay in step: a full DataSet, a count that wraps the same
 * grouped query in an outer select count(1), and a page that appends ExcuteDataSql.DataPage after
 * the order clause. Sales payments and approved return slips are merged into one derived table b,
 * and returns enter it as negative RMB cash, so every total is net of returns. The caller's query
 * and order strings are spliced in as written, so they must use the aliases b and d, or the
 * cambist table names.
 */
using System;
using System.Text;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
namespace Evsatra.Frm.StatisticQuery.Cashier
{
    public class CashierService
    {
        /// <summary>
        /// Returns one row per cashier per calendar day. For example, a cashier with one day of two
        /// sales paid 50 in RMB cash and 30 by card, plus one approved return of 20, gets PayInCash
        /// 30, PayInCard 30, Payment 60 and TotalSaleNo 3, because the return number is counted as
        /// well.
        /// </summary>
        public DataSet GetCashierDetail(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select b.OperID as CashierID,d.UserName as CashierName,count(DISTINCT b.saleno) as TotalSaleNo,date(b.PayTime) as StdDay, ");
            // Only non-card rows with PayCode 'RMB' count as cash. Other non-card currencies
            // appear only in Payment. Return rows are forced to iscard 0 and 'RMB', so they always
            // lower PayInCash.
            sql.Append("sum( if(b.IsCard = 0 && b.PayCode = 'RMB',b.PayAmt,0)) as PayInCash , sum(if(b.IsCard = 1 ,b.PayAmt,0)) as PayInCard, ");
            sql.Append("sum(b.PayAmt) as Payment,sum(b.FavorableAmt) as FavorableAmt,Min(b.SaleNo) as StartSaleNo,Max(b.SaleNo) as EndSaleNo ");
            //销售
            sql.Append("from (");
            // Each payment line is its own row, so a sale split between cash and card adds to both
            // sums but is counted once by count(DISTINCT saleno).
            sql.Append(" SELECT b.saleno,paycode,payamt,excrate,cardno,paytime,b.operid,cashid,iscard,FavorableAmt from jxc_trd_salepay b left join jxc_trd_salemain c on b.saleno = c.saleno ");
            // The second branch feeds approved returns (chkstate=true) into the same column
            // layout: the amount is negated with 0-totalamt, cashid is -1, and the discount is 0.
            sql.Append(" union ");
            //退货
            sql.Append(" select rtnno saleno,'RMB' paycode, 0-totalamt payamt, 0 excrate, '' cardno,RtnTime paytime,operid operid,-1 cashid,0 iscard,0 FavorableAmt from jxc_trd_rtninmain where chkstate=true ");
            sql.Append(" ) b ");
            // The left join keeps payments whose operator has no user record; CashierName is then
            // null.
            sql.Append(" left join jxc_s_user d ON b.operID = d.ID ");
            // The filter applies to rows before grouping, so it may test b and d columns but not
            // the aggregate aliases. A null or whitespace-only value leaves out the where clause
            // entirely.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            // Grouping uses the date part of PayTime, so a day is cut at midnight of the stored
            // timestamp.
            sql.Append("group by b.operID, date(b.PayTime) ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Returns the number of cashier-day groups, which is the total row count behind the paged
        /// list. Its from, where and group by must match GetCashierDetail and GetListCashierDetail,
        /// or the page count will not fit the data. An empty result gives 0.
        /// </summary>
        public int GetCountCashierDetail(string query)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(1) from (");
            sql.Append("select b.OperID as CashierID,d.UserName as CashierName,count(DISTINCT b.saleno) as TotalSaleNo,date(b.PayTime) as StdDay, ");
            sql.Append("sum( if(b.IsCard = 0 && b.PayCode = 'RMB',b.PayAmt,0)) as PayInCash , sum(if(b.IsCard = 1 ,b.PayAmt,0)) as PayInCard, ");
            sql.Append("sum(b.PayAmt) as Payment,sum(b.FavorableAmt) as FavorableAmt,Min(b.SaleNo) as StartSaleNo,Max(b.SaleNo) as EndSaleNo ");
            //销售
            sql.Append("from (");
            sql.Append(" SELECT b.saleno,paycode,payamt,excrate,cardno,paytime,b.operid,cashid,iscard,FavorableAmt from jxc_trd_salepay b left join jxc_trd_salemain c on b.saleno = c.saleno ");
            sql.Append(" union ");
            //退货
            sql.Append(" select rtnno saleno,'RMB' paycode, 0-totalamt payamt, 0 excrate, '' cardno,RtnTime paytime,operid operid,-1 cashid,0 iscard,0 FavorableAmt from jxc_trd_rtninmain where chkstate=true ");
            sql.Append(" ) b ");
            sql.Append(" left join jxc_s_user d ON b.operID = d.ID ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            sql.Append("group by b.operID, date(b.PayTime) ");

            // MySQL requires an alias on every derived table, and the outer count(1) then counts
            // one row per group.
            sql.Append(") as dataTable");
            object cou = DBHelper.ExecuteScalar(sql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(cou);
        }

        /// <summary>
        /// Paged form of the per-day report. The sort is applied before the paging suffix, so each
        /// page is cut from ordered output. How pageIndex and pageSize map to rows is decided by
        /// DataPage.
        /// </summary>
        public DataSet GetListCashierDetail(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select b.OperID as CashierID,d.UserName as CashierName,count(DISTINCT b.saleno) as TotalSaleNo,b.PayTime as StdDay, ");
            sql.Append("sum( if(b.IsCard = 0 && b.PayCode = 'RMB',b.PayAmt,0)) as PayInCash , sum(if(b.IsCard = 1 ,b.PayAmt,0)) as PayInCard, ");
            sql.Append("sum(b.PayAmt) as Payment,sum(b.FavorableAmt) as FavorableAmt,Min(b.SaleNo) as StartSaleNo,Max(b.SaleNo) as EndSaleNo ");
            //销售
            sql.Append("from (");
            sql.Append(" SELECT b.saleno,paycode,payamt,excrate,cardno,paytime,b.operid,cashid,iscard,FavorableAmt from jxc_trd_salepay b left join jxc_trd_salemain c on b.saleno = c.saleno ");
            sql.Append(" union ");
            //退货
            sql.Append(" select rtnno saleno,'RMB' paycode, 0-totalamt payamt, 0 excrate, '' cardno,RtnTime paytime,operid operid,-1 cashid,0 iscard,0 FavorableAmt from jxc_trd_rtninmain where chkstate=true ");
            sql.Append(" ) b ");
            sql.Append(" left join jxc_s_user d ON b.operID = d.ID ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            sql.Append("group by b.operID, date(b.PayTime) ");

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            // DataPage is appended last, after group by and order by, so the clause it produces
            // must be valid at the very end of a select.
            sql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Returns one row per operator and cash register over the whole range the filter allows.
        /// There is no day column, so each row is a running total for that register.
        /// </summary>
        public DataSet GetCashierAll(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select b.OperID as CashierID,b.CashID,d.UserName as CashierName,count(DISTINCT b.saleno) as TotalSaleNo, ");
            sql.Append("sum( if(b.IsCard = 0 && b.PayCode = 'RMB',b.PayAmt,0)) as PayInCash , sum(if(b.IsCard = 1 ,b.PayAmt,0)) as PayInCard, ");
            sql.Append("sum(b.PayAmt) as Payment,sum(b.FavorableAmt) as FavorableAmt,Min(b.SaleNo) as StartSaleNo,Max(b.SaleNo) as EndSaleNo ");
            //销售
            sql.Append("from (");
            sql.Append(" SELECT b.saleno,paycode,payamt,excrate,cardno,paytime,b.operid,cashid,iscard,FavorableAmt from jxc_trd_salepay b left join jxc_trd_salemain c on b.saleno = c.saleno ");
            sql.Append(" union ");
            //退货
            sql.Append(" select rtnno saleno,'RMB' paycode, 0-totalamt payamt, 0 excrate, '' cardno,RtnTime paytime,operid operid,-1 cashid,0 iscard,0 FavorableAmt from jxc_trd_rtninmain where chkstate=true ");
            sql.Append(" ) b ");
            sql.Append(" left join jxc_s_user d ON b.operID = d.ID ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            // Returns carry cashid -1, so an operator with approved returns gets an extra row with
            // CashID -1 that holds only negative cash.
            sql.Append("group by b.operID, b.CashID ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Count companion for GetCashierAll and GetListCashierAll. It must keep the same grouping
        /// by operID and CashID so the total matches the number of listed rows.
        /// </summary>
        public int GetCountCashierAll(string query)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(1) from (");
            sql.Append("select b.OperID as CashierID,b.CashID,d.UserName as CashierName,count(DISTINCT b.saleno) as TotalSaleNo, ");
            sql.Append("sum( if(b.IsCard = 0 && b.PayCode = 'RMB',b.PayAmt,0)) as PayInCash , sum(if(b.IsCard = 1 ,b.PayAmt,0)) as PayInCard, ");
            sql.Append("sum(b.PayAmt) as Payment,sum(b.FavorableAmt) as FavorableAmt,Min(b.SaleNo) as StartSaleNo,Max(b.SaleNo) as EndSaleNo ");
            //销售
            sql.Append("from (");
            sql.Append(" SELECT b.saleno,paycode,payamt,excrate,cardno,paytime,b.operid,cashid,iscard,FavorableAmt from jxc_trd_salepay b left join jxc_trd_salemain c on b.saleno = c.saleno ");
            sql.Append(" union ");
            //退货
            sql.Append(" select rtnno saleno,'RMB' paycode, 0-totalamt payamt, 0 excrate, '' cardno,RtnTime paytime,operid operid,-1 cashid,0 iscard,0 FavorableAmt from jxc_trd_rtninmain where chkstate=true ");
            sql.Append(" ) b ");
            sql.Append(" left join jxc_s_user d ON b.operID = d.ID ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            sql.Append("group by b.operID, b.CashID ");
            sql.Append(") as dataTable ");
            object cou = DBHelper.ExecuteScalar(sql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(cou);
        }

        /// <summary>
        /// Paged form of the per-register report. It uses the same filter, grouping and sort as
        /// GetCashierAll, with DataPage added last.
        /// </summary>
        public DataSet GetListCashierAll(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select b.OperID as CashierID,b.CashID,d.UserName as CashierName,count(DISTINCT b.saleno) as TotalSaleNo, ");
            sql.Append("sum( if(b.IsCard = 0 && b.PayCode = 'RMB',b.PayAmt,0)) as PayInCash , sum(if(b.IsCard = 1 ,b.PayAmt,0)) as PayInCard, ");
            sql.Append("sum(b.PayAmt) as Payment,sum(b.FavorableAmt) as FavorableAmt,Min(b.SaleNo) as StartSaleNo,Max(b.SaleNo) as EndSaleNo ");
            //销售
            sql.Append("from (");
            sql.Append(" SELECT b.saleno,paycode,payamt,excrate,cardno,paytime,b.operid,cashid,iscard,FavorableAmt from jxc_trd_salepay b left join jxc_trd_salemain c on b.saleno = c.saleno ");
            sql.Append(" union ");
            //退货
            sql.Append(" select rtnno saleno,'RMB' paycode, 0-totalamt payamt, 0 excrate, '' cardno,RtnTime paytime,operid operid,-1 cashid,0 iscard,0 FavorableAmt from jxc_trd_rtninmain where chkstate=true ");
            sql.Append(" ) b ");
            sql.Append(" left join jxc_s_user d ON b.operID = d.ID ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            sql.Append("group by b.operID, b.CashID ");

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            sql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Counts the card payment types that have at least one card payment passing the filter.
        /// The types are the cambist rows with IsCard = 1 plus a fixed 'YBK' row added by the
        /// union.
        /// </summary>
        public int GetCountCambist(string query)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(1) from ( select `Code` from (SELECT code,name,iscard from jxc_b_cambist where IsCard = 1 union SELECT 'YBK' Code,'医保卡' name,true iscard) JXC_B_Cambist ");
            sql.Append("left join JXC_Trd_SalePay on JXC_B_Cambist.`Code` = JXC_Trd_SalePay.PayCode ");
            // Testing JXC_Trd_SalePay.IsCard in the where clause drops codes with no matching
            // payment, so the left join behaves as an inner join here. The 1 = 1 lets the caller's
            // filter always be added with " and ".
            sql.Append("where 1 = 1 " + " and JXC_Trd_SalePay.IsCard = 1 ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // Unlike the cashier reports, the filter here is joined with "and" and works on
                // the JXC_Trd_SalePay and JXC_B_Cambist columns, not on aliases b and d.
                sql.Append(" and " + query);
            }
            sql.Append("group by JXC_B_Cambist.`Code` ) as dataTable ");
            object cou = DBHelper.ExecuteScalar(sql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(cou);
        }
        /// <summary>
        /// Returns the card payment total per card code, including the fixed 'YBK' code. Only
        /// JXC_Trd_SalePay is read, so returns do not lower these totals.
        /// </summary>
        public DataSet GetListCambist(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select `Code` as CardCode,`Name` as CardName,sum(JXC_Trd_SalePay.PayAmt) as PayAmt ");
            sql.Append("from (SELECT code,name,iscard from jxc_b_cambist where IsCard = 1  union SELECT 'YBK' Code,'医保卡' name,true iscard) JXC_B_Cambist ");
            sql.Append(" left join JXC_Trd_SalePay on Code = JXC_Trd_SalePay.PayCode ");
            sql.Append("where 1=1 and JXC_Trd_SalePay.IsCard = 1  ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" and " + query);
            }
            // The grouping must match the group by in GetCountCambist so the count lines up with
            // the pages.
            sql.Append("group by JXC_B_Cambist.code ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            // Paging is appended after the optional order by, as in the other list methods.
            sql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sql.ToString().Trim(), CommandType.Text, null);
        }
    }
}
