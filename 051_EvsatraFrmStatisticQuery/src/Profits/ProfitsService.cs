/*
 * Builds and runs SQL reports of gross profit per goods line over a time window, executing them
 * through DBHelper. Every method unions sale lines from jxc_trd_salelist with checked return lines
 * from jxc_trd_rtninlist, negating the return values so that returns subtract from sales when
 * summed. The union is left-joined to the goods and user tables, grouped, and wrapped as
 * dataTable. An optional caller-written condition is then appended verbatim. The second GetCount
 * wraps exactly the inner query of the paged GetList, so with the same arguments it counts the
 * rows that list pages through.
 */
using System;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using System.Data;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.Profits
{
    public class ProfitsService
    {
        /// <summary>
        /// Counts grouped rows over the window, grouping by goods code, batch, retail flag, seller
        /// and trade time. Its inner select carries only identifying and goods columns, not the
        /// money sums, so query may only name those columns.
        /// </summary>
        public int GetCount(string query, DateTime dtStart, DateTime dtEnd)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" select count(*) from ( ");
            sbSql.Append(" select SaleNo,g.GoodName,g.GoodCode,a.BatchNo,a.IsRetail,TrdTime,a.SellerID,g.Factory,g.GBCode,g.DoCode,g.ApvNo,g.GoodBarCode,g.ABCState,g.GoodType ");
            sbSql.Append(" from   (SELECT SaleNo,GoodName,GoodCode,BatchNo,IsRetail,TrdTime,SellerID");
            // Both bounds are written as 'yyyy-MM-dd HH:mm:ss' literals and BETWEEN includes them,
            // so a row stamped exactly at dtEnd is counted. Sales are filtered on TrdTime and
            // returns on RtnTime.
            sbSql.Append(string.Format(" from jxc_trd_salelist where jxc_trd_salelist.TrdTime between '{0}' and '{1}' ", dtStart.ToString("yyyy-MM-dd HH:mm:ss"), dtEnd.ToString("yyyy-MM-dd HH:mm:ss")));
            sbSql.Append(" UNION All ");
            // Only returns with ChkState true are taken, with RtnNo serving as SaleNo and
            // isretailunit as IsRetail. UNION ALL pairs columns by position, so both branches must
            // keep the same order. ALL also keeps identical rows that a plain UNION would merge.
            sbSql.Append(" SELECT RtnNo as SaleNo,GoodName,GoodCode,BatchNo,isretailunit IsRetail,RtnTime,SellerID ");
            sbSql.Append(string.Format("from jxc_trd_rtninlist WHERE jxc_trd_rtninlist.ChkState=true and RtnTime between '{0}' and '{1}' ", dtStart.ToString("yyyy-MM-dd HH:mm:ss"), dtEnd.ToString("yyyy-MM-dd HH:mm:ss")));
            sbSql.Append(" ) a  ");
            sbSql.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            sbSql.Append(" left join jxc_s_user on jxc_s_user.ID = SellerID   ");
            // The first branch names the time column TrdTime and the returns' RtnTime values land
            // in it through the union, so grouping on trdtime covers both kinds of line.
            sbSql.Append(" GROUP BY a.GoodCode, a.BatchNo, a.IsRetail,a.SellerID,a.trdtime ) as dataTable ");
            // A null, empty or whitespace-only query adds no WHERE. Otherwise the text is appended
            // as is and must be a valid condition on dataTable's columns.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            // count(*) comes back boxed as an object; Convert.ToInt32 turns it into the int
            // result.
            object obj = DBHelper.ExecuteScalar(sbSql.ToString(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Counts the rows the paged GetList returns for equal arguments, because its inner query
        /// has the same text, including SaleNo in the grouping, and the same Percent range filter.
        /// </summary>
        public int GetCount(string query, DateTime dtStart, DateTime dtEnd, bool ISLV, decimal NumStart, decimal NumEnd)
        {
            StringBuilder sbSql = new StringBuilder();
            // Profits is net payment minus net cost, and Percent is profit over payment: Payment
            // 100 and BuyInSum 70 give Profits 30 and Percent 0.3.
            sbSql.Append(" select *,(Payment - BuyInSum) as Profits,((Payment - BuyInSum)/Payment) as Percent from ( ");
            sbSql.Append(" select a.SaleNo,a.GoodName,a.GoodCode,a.BatchNo,sum(a.Payment) as Payment,sum(Quantity) as Quantity, sum(Quantity * a.Cost) as BuyInSum,");
            sbSql.Append(" a.Cost as BuyInPrice,a.Price, a.IsRetail,g.ApvNo,sum(a.CommAmt) as CommAmt,g.DoesType,g.DrugType DrgType,g.Factory, ");
            sbSql.Append(" g.FactoryAddr,g.GBCode,g.DoCode,a.GiftGoodCode,g.GoodBarCode,g.GoodStdCode, g.GoodType,sum(a.Integral) as Integral,g.IsImport,a.MftDateEx,a.UsefulDateEx, a.Style,a.Unit,g.YBDrgType,g.RxType,a.SBNo,a.TrdTime,BType,SubType,MiType,a.SellerID,jxc_s_user.UserName,g.ABCState,jxc_s_user.UserName OperName   ");
            sbSql.Append(" from  ");
            sbSql.Append(" (SELECT SaleNo,GoodName,GoodCode,BatchNo,Payment,Quantity,IsRetail,Price,Cost,CommAmt,Integral, ");
            sbSql.Append(" GiftGoodCode,MftDateEx,UsefulDateEx,Style,Unit,SBNo,TrdTime,SellerID ");
            sbSql.Append(string.Format(" from jxc_trd_salelist where jxc_trd_salelist.TrdTime between '{0}' and '{1}' ", dtStart.ToString("yyyy-MM-dd HH:mm:ss"), dtEnd.ToString("yyyy-MM-dd HH:mm:ss")));
            sbSql.Append(" UNION All ");
            // Returns are negated so they offset sales in every sum. A checked return of 1 unit at
            // Cost 35 with totalamt 50 adds Payment -50, Quantity -1 and BuyInSum -35 to its
            // group. GiftGoodCode and SBNo are always empty on return rows.
            sbSql.Append(" SELECT RtnNo as SaleNo,GoodName,GoodCode,BatchNo,0-jxc_trd_rtninlist.totalamt payment,0-quantity quantity,isretailunit IsRetail,price,Cost,0-CommAmt CommAmt,0-Integral Integral,'' GiftGoodCode,MftDateEx,UsefulDateEx,Style,Unit,'' SBNo, jxc_trd_rtninlist.rtntime trdtime ,SellerID ");
            sbSql.Append(string.Format("from jxc_trd_rtninlist WHERE jxc_trd_rtninlist.ChkState=true and RtnTime between '{0}' and '{1}' ", dtStart.ToString("yyyy-MM-dd HH:mm:ss"), dtEnd.ToString("yyyy-MM-dd HH:mm:ss")));
            sbSql.Append(" ) a  ");
            sbSql.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            sbSql.Append(" left join jxc_s_user on jxc_s_user.ID = SellerID   ");
            // SaleNo is part of the grouping and return rows carry their RtnNo as SaleNo, so
            // returns fall into groups keyed by their own number and show as separate rows with
            // negative sums.
            sbSql.Append(" GROUP BY a.GoodCode, a.BatchNo, a.IsRetail,a.SellerID,a.SaleNo,a.trdtime) as dataTable  ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            string querysql = sbSql.ToString();
            // With ISLV set, a row is kept only when Percent lies in [NumStart, NumEnd], both ends
            // inclusive. For example, 0.1 and 0.3 keep a row with Percent 0.3 and drop one with
            // 0.35. Without ISLV, NumStart and NumEnd are ignored.
            if (ISLV)
            {
                querysql = "select count(*) from (" + querysql + ") a where a.Percent>=" + NumStart.ToString() + " and a.Percent<=" + NumEnd.ToString();
            }
            else
            {
                querysql = "select count(*) from (" + querysql + ") a";
            }
            object obj = DBHelper.ExecuteScalar(querysql, CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Unpaged list grouped only by goods code, batch, retail flag and seller, so all sales and
        /// returns of one batch by one seller in the window merge into one row and net out. This
        /// query has no SaleNo column.
        /// </summary>
        public DataSet GetList(string query, DateTime dtStart, DateTime dtEnd, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            // Unlike the other Percent formulas, a negative profit reports Percent 0: Payment 50
            // and BuyInSum 60 give Profits -10 and Percent 0.
            sbSql.Append(" select *,(Payment - BuyInSum) as Profits,if((Payment - BuyInSum)<0,0,((Payment - BuyInSum)/Payment)) as Percent from ( ");
            sbSql.Append(" select a.GoodName,a.GoodCode,a.BatchNo,sum(a.Payment) as Payment,sum(Quantity) as Quantity, sum(Quantity * a.Cost) as BuyInSum,");
            sbSql.Append(" a.Cost as BuyInPrice,a.Price, a.IsRetail,g.ApvNo,sum(a.CommAmt) as CommAmt,g.DoesType,g.DrugType DrgType,g.Factory, ");
            sbSql.Append(" g.FactoryAddr,g.GBCode,g.DoCode,a.GiftGoodCode,g.GoodBarCode,g.GoodStdCode, g.GoodType,sum(a.Integral) as Integral,g.IsImport,a.MftDateEx,a.UsefulDateEx, a.Style,a.Unit,g.YBDrgType,g.RxType,a.SBNo,a.TrdTime,BType,SubType,MiType,a.SellerID,UserName,g.ABCState   ");
            sbSql.Append(" from  ");
            sbSql.Append(" (SELECT GoodName,GoodCode,BatchNo,Payment,Quantity,IsRetail,Price,Cost,CommAmt,Integral, ");
            sbSql.Append(" GiftGoodCode,MftDateEx,UsefulDateEx,Style,Unit,SBNo,TrdTime,SellerID ");
            sbSql.Append(string.Format(" from jxc_trd_salelist where TrdTime between '{0}' and '{1}' ", dtStart.ToString("yyyy-MM-dd HH:mm:ss"), dtEnd.ToString("yyyy-MM-dd HH:mm:ss")));
            sbSql.Append(" UNION All");
            sbSql.Append(" SELECT GoodName,GoodCode,BatchNo,0-jxc_trd_rtninlist.totalamt payment,0-quantity quantity,isretailunit IsRetail,price,Cost,0-CommAmt CommAmt,0-Integral Integral,'' GiftGoodCode,MftDateEx,UsefulDateEx,Style,Unit,'' SBNo, jxc_trd_rtninlist.rtntime trdtime ,SellerID ");
            sbSql.Append(string.Format("from jxc_trd_rtninlist  where ChkState=true and RtnTime between '{0}' and '{1}' ", dtStart.ToString("yyyy-MM-dd HH:mm:ss"), dtEnd.ToString("yyyy-MM-dd HH:mm:ss")));
            sbSql.Append(" ) a  ");
            sbSql.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            sbSql.Append(" left join jxc_s_user on jxc_s_user.ID = SellerID   ");
            // Example: a sale with Payment 100 and BuyInSum 70, plus a checked return of the same
            // batch by the same seller with Payment -50 and BuyInSum -35, end up in one row with
            // Payment 50, BuyInSum 35 and Profits 15.
            sbSql.Append(" GROUP BY a.GoodCode, a.BatchNo, a.IsRetail,a.SellerID) as dataTable  ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            // order is appended after the optional filter on the outer select, so it can sort by
            // Profits and Percent as well as by dataTable columns.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sbSql.ToString().Trim(), CommandType.Text, null);
        }


        /// <summary>
        /// 毛利润
        /// </summary>
        public DataSet GetList(string query, DateTime dtStart, DateTime dtEnd, int pageIndex, int pageSize, string order, bool ISLV = false, decimal NumStart = 0, decimal NumEnd = 0)
        {
            // Builds the same inner query as the second GetCount; keep the two identical, or the
            // count and the pages disagree.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" select *,(Payment - BuyInSum) as Profits,((Payment - BuyInSum)/Payment) as Percent from ( ");
            sbSql.Append(" select a.SaleNo,a.GoodName,a.GoodCode,a.BatchNo,sum(a.Payment) as Payment,sum(Quantity) as Quantity, sum(Quantity * a.Cost) as BuyInSum,");
            sbSql.Append(" a.Cost as BuyInPrice,a.Price, a.IsRetail,g.ApvNo,sum(a.CommAmt) as CommAmt,g.DoesType,g.DrugType DrgType,g.Factory, ");
            sbSql.Append(" g.FactoryAddr,g.GBCode,g.DoCode,a.GiftGoodCode,g.GoodBarCode,g.GoodStdCode, g.GoodType,sum(a.Integral) as Integral,g.IsImport,a.MftDateEx,a.UsefulDateEx, a.Style,a.Unit,g.YBDrgType,g.RxType,a.SBNo,a.TrdTime,BType,SubType,MiType,a.SellerID,jxc_s_user.UserName,g.ABCState,jxc_s_user.UserName OperName   ");
            sbSql.Append(" from  ");
            sbSql.Append(" (SELECT SaleNo,GoodName,GoodCode,BatchNo,Payment,Quantity,IsRetail,Price,Cost,CommAmt,Integral, ");
            sbSql.Append(" GiftGoodCode,MftDateEx,UsefulDateEx,Style,Unit,SBNo,TrdTime,SellerID ");
            sbSql.Append(string.Format(" from jxc_trd_salelist where jxc_trd_salelist.TrdTime between '{0}' and '{1}' ", dtStart.ToString("yyyy-MM-dd HH:mm:ss"), dtEnd.ToString("yyyy-MM-dd HH:mm:ss")));
            sbSql.Append(" UNION All ");
            sbSql.Append(" SELECT RtnNo as SaleNo,GoodName,GoodCode,BatchNo,0-jxc_trd_rtninlist.totalamt payment,0-quantity quantity,isretailunit IsRetail,price,Cost,0-CommAmt CommAmt,0-Integral Integral,'' GiftGoodCode,MftDateEx,UsefulDateEx,Style,Unit,'' SBNo, jxc_trd_rtninlist.rtntime trdtime ,SellerID ");
            sbSql.Append(string.Format("from jxc_trd_rtninlist WHERE jxc_trd_rtninlist.ChkState=true and RtnTime between '{0}' and '{1}' ", dtStart.ToString("yyyy-MM-dd HH:mm:ss"), dtEnd.ToString("yyyy-MM-dd HH:mm:ss")));
            sbSql.Append(" ) a  ");
            sbSql.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            sbSql.Append(" left join jxc_s_user on jxc_s_user.ID = SellerID   ");
            sbSql.Append(" GROUP BY a.GoodCode, a.BatchNo, a.IsRetail,a.SellerID,a.SaleNo,a.trdtime) as dataTable  ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            string querysql=sbSql.ToString();
            if (ISLV)
            {
                // The range filter wraps the query again as a, so the order text below still sees
                // Profits and Percent as columns of a.
                querysql="select * from ("+querysql+") a where a.Percent>="+NumStart.ToString()+" and a.Percent<="+NumEnd.ToString();
            }
            // Ordering is added after the range wrap and before paging, so it sorts the whole
            // filtered set rather than a single page.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                querysql += " order by " + order;
            }
            // ExcuteDataSql.DataPage builds the paging text from pageIndex and pageSize. It must
            // be appended last, after any order by.
            querysql += ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.GetDataSet(querysql, CommandType.Text, null);
        }

        /// <summary>
        /// 获取Sum
        /// </summary>
        public DataSet GetSum(string query, DateTime dtStart, DateTime dtEnd)
        {
            StringBuilder sbSql = new StringBuilder();
            // The outer select collapses all grouped rows into one row of totals for Payment,
            // BuyInSum and CommAmt. Because sums of group sums equal the overall sums, the
            // grouping only matters for which rows a query filter removes. With no rows in the
            // window, one row of NULLs comes back.
            sbSql.Append(" select sum(Payment) as Payment,sum(BuyInSum) as BuyInSum , sum(CommAmt) as CommAmt from ( ");
            sbSql.Append(" select a.GoodName,a.GoodCode,a.BatchNo,sum(a.Payment) as Payment,sum(Quantity) as Quantity, sum(Quantity * a.Cost) as BuyInSum,");
            sbSql.Append(" a.Cost as BuyInPrice,a.Price, a.IsRetail,g.ApvNo,sum(a.CommAmt) as CommAmt,g.DoesType,g.DrugType DrgType,g.Factory, ");
            sbSql.Append(" g.FactoryAddr,g.GBCode,g.DoCode,a.GiftGoodCode,g.GoodBarCode,g.GoodStdCode, g.GoodType,sum(a.Integral) as Integral,g.IsImport,a.MftDateEx,a.UsefulDateEx, a.Style,a.Unit,g.YBDrgType,g.RxType,a.SBNo,a.TrdTime,BType,SubType,MiType,a.SellerID,UserName,g.ABCState   ");
            sbSql.Append(" from  ");
            sbSql.Append(" (SELECT GoodName,GoodCode,BatchNo,Payment,Quantity,IsRetail,Price,Cost,CommAmt,Integral, ");
            sbSql.Append(" GiftGoodCode,MftDateEx,UsefulDateEx,Style,Unit,SBNo,TrdTime,SellerID  ");
            sbSql.Append(string.Format(" from jxc_trd_salelist where TrdTime between '{0}' and '{1}' ", dtStart.ToString("yyyy-MM-dd HH:mm:ss"), dtEnd.ToString("yyyy-MM-dd HH:mm:ss")));
            sbSql.Append(" UNION All");
            sbSql.Append(" SELECT GoodName,GoodCode,BatchNo,0-jxc_trd_rtninlist.totalamt payment,0-quantity quantity,isretailunit IsRetail,price,Cost,0-CommAmt CommAmt,0-Integral Integral,'' GiftGoodCode,MftDateEx,UsefulDateEx,Style,Unit,'' SBNo, jxc_trd_rtninlist.rtntime trdtime ,SellerID ");
            sbSql.Append(string.Format("from jxc_trd_rtninlist where ChkState=true and RtnTime between '{0}' and '{1}' ", dtStart.ToString("yyyy-MM-dd HH:mm:ss"), dtEnd.ToString("yyyy-MM-dd HH:mm:ss")));
            sbSql.Append(" ) a  ");
            sbSql.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            sbSql.Append(" left join jxc_s_user on jxc_s_user.ID = SellerID   ");
            // Groups by trade time like the first GetCount, so a filter here sees one row per
            // goods code, batch, retail flag, seller and time.
            sbSql.Append(" GROUP BY a.GoodCode, a.BatchNo, a.IsRetail,a.SellerID,a.TrdTime) as dataTable  ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            // The DataSet holds one table with a single totals row; no ordering or paging applies.
            return DBHelper.GetDataSet(sbSql.ToString().Trim(), CommandType.Text, null);
        }
    }
}
