/*
 * Builds and runs MySQL queries that rank goods by net sales. Sale lines and checked return lines
 * are combined, with returns negated, then totalled per good code and joined to each good's base
 * info. GetSaleRankingCount counts the grouped rows, GetSaleRankingDataSet returns one ordered
 * page of them, and GetList returns all of them. All three assemble the same nested SQL by hand.
 * The querySale and queryRtnIn fragments are appended verbatim as conditions on the sale and
 * return tables, and order is appended verbatim after ORDER BY.
 */
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using System.Text;
using System.Data;
namespace Evsatra.Frm.StatisticQuery.SaleRanking
{
    public class SaleRankingService
    {
        /// <summary>
        /// Wraps the grouped query in two derived tables and counts its rows. That gives one per
        /// good code that has at least one matching sale or return line and a base info record.
        /// </summary>
        public int GetSaleRankingCount(string querySale, string queryRtnIn)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) from (");

            strSql.Append(" select aa.* ");
            strSql.Append(" FROM (");

           
            strSql.Append("select @rownum:=0 as Ranking,\tBaseInfo.GoodType as GoodType,\tBaseInfo.GoodCode as GoodCode,\tBaseInfo.GoodName as GoodName,\tsum(Quantity) as QuantityStatistic,\tBaseInfo.Unit as Unit,\tsum(RetailQty) as RetailQtyStatistic,\tBaseInfo.RetailUnit as RetailUnit,\tsum(Payment) as PaymentStatistic,\tSum(CostTotalAmt) as CostTotalAmtStatistic,\tsum(Payment)-Sum(CostTotalAmt) as Profit,\t(sum(Payment)-Sum(CostTotalAmt))/sum(Payment) as RateMargin,\tBaseInfo.Style as Style,\tBaseInfo.Factory as Factory,\tBaseInfo.ApvNo as ApvNo,  TrdTime,  BaseInfo.GoodBarCode as GoodBarCode,    BaseInfo.DoCode as DoCode");

            strSql.Append(" FROM(");

            // Each sale line's Quantity goes to Quantity when IsRetail is false and to RetailQty
            // when it is true, so the two units are totalled separately. Cost total is Cost times
            // Quantity; 3 units at cost 5 give 15.
            strSql.Append(" select \tGoodType,\tGoodCode,\tGoodName,\tif (IsRetail=false,Quantity,0) as Quantity, \tif (IsRetail=true,Quantity,0) as RetailQty,\tPayment,\tCost*Quantity as CostTotalAmt,TrdTime");
            strSql.Append(" from jxc_trd_salelist");

            // querySale follows the where keyword, so it must be a bare condition. A null or empty
            // value leaves every sale line in.
            if(!string.IsNullOrEmpty(querySale)){
                strSql.Append(" where " + querySale);
            }

            strSql.Append(" UNION");

            // Return lines enter with every amount negated. A return of 2 units worth 30 subtracts
            // 2 from the matching quantity column and 30 from Payment, so the group sums are net
            // of returns.
            strSql.Append(" SELECT\tGoodType,\tGoodCode,\tGoodName,\tif (IsRetailUnit=false,0-Quantity,0) as Quantity, if (IsRetailUnit=true,0-Quantity,0) as RetailQty,\t0-TotalAmt as Payment,\t0-cost*Quantity as CostTotalAmt,RtnTime as TrdTime");
            strSql.Append(" FROM jxc_trd_rtninlist");
            // Only returns with ChkState 1 are counted. queryRtnIn is joined with and, so it must
            // be a bare condition.
            strSql.Append(" WHERE ChkState=1");

            if(!string.IsNullOrEmpty(queryRtnIn)){
                strSql.Append(" and "+queryRtnIn);
            }

            // The inner join drops lines whose GoodCode has no base info row. The grouping then
            // yields one row per good code.
            strSql.Append(" ) as a inner join jxc_good_baseinfo as BaseInfo on a.GoodCode=BaseInfo.GoodCode ");
            strSql.Append(" GROUP BY GoodCode");

            strSql.Append(") as aa");
            strSql.Append(" ) as DataTable");

            
            // The built text is trimmed and run without parameters, and the scalar count is
            // converted to int for the caller.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return  System.Convert.ToInt32(obj);

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="querySale"></param>
        /// <param name="queryRtnIn"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetSaleRankingDataSet(string querySale,string queryRtnIn,int pageIndex,int pageSize,string order)
        {
            StringBuilder strSql = new StringBuilder();

            // The outer select adds 1 to @rownum for each row of aa. This numbers the rows 1, 2, 3
            // in the order they come out.
            strSql.Append("select @rownum:=@rownum+1 as Ranking,aa.* ");
            strSql.Append(" FROM (");

            // Profit is net payment minus net cost, and RateMargin is Profit divided by net
            // payment: payment 100 and cost 60 give 40 and 0.4. When net payment sums to zero,
            // MySQL returns NULL for that division. Each row also sets @rownum to 0, which starts
            // the counter the outer select increments.
            strSql.Append("select @rownum:=0 as Ranking,\tBaseInfo.GoodType as GoodType,\tBaseInfo.GoodCode as GoodCode,\tBaseInfo.GoodName as GoodName,\tsum(Quantity) as QuantityStatistic,\tBaseInfo.Unit as Unit,\tsum(RetailQty) as RetailQtyStatistic,\tBaseInfo.RetailUnit as RetailUnit,\tsum(Payment) as PaymentStatistic,\tSum(CostTotalAmt) as CostTotalAmtStatistic,\tsum(Payment)-Sum(CostTotalAmt) as Profit,\t(sum(Payment)-Sum(CostTotalAmt))/sum(Payment) as RateMargin,\tBaseInfo.Style as Style,\tBaseInfo.Factory as Factory,\tBaseInfo.ApvNo as ApvNo,  TrdTime,  BaseInfo.GoodBarCode as GoodBarCode,    BaseInfo.DoCode as DoCode");
            
            strSql.Append(" FROM(");

            strSql.Append(" select \tGoodType,\tGoodCode,\tGoodName,\tif (IsRetail=false,Quantity,0) as Quantity, \tif (IsRetail=true,Quantity,0) as RetailQty,\tPayment,\tCost*Quantity as CostTotalAmt,TrdTime");
            strSql.Append(" from jxc_trd_salelist");

            if(!string.IsNullOrEmpty(querySale)){
                strSql.Append(" where " + querySale);
            }

            strSql.Append(" UNION all ");

            strSql.Append(" SELECT\tGoodType,\tGoodCode,\tGoodName,\tif (IsRetailUnit=false,0-Quantity,0) as Quantity, if (IsRetailUnit=true,0-Quantity,0) as RetailQty,\t0-TotalAmt as Payment,\t0-cost*Quantity as CostTotalAmt,RtnTime as TrdTime");
            strSql.Append(" FROM jxc_trd_rtninlist");
            strSql.Append(" WHERE ChkState=1");

            if(!string.IsNullOrEmpty(queryRtnIn)){
                strSql.Append(" and "+queryRtnIn);
            }

            strSql.Append(" ) as a inner join jxc_good_baseinfo as BaseInfo on a.GoodCode=BaseInfo.GoodCode ");
            strSql.Append(" GROUP BY GoodCode");

            // With a null or empty order, no ORDER BY is added at either level.
            if(!string.IsNullOrEmpty(order)){
                strSql.Append(" ORDER BY "+order);
            }
        
            strSql.Append(") as aa");
            // Ordering is repeated on the outer query because paging and numbering apply to the
            // outer result.
            if(!string.IsNullOrEmpty(order)){
                strSql.Append(" ORDER BY "+order+",Ranking");
            }
            // Appends whatever ExcuteDataSql.DataPage builds from pageIndex and pageSize after the
            // ordering, so the page is cut from the ordered rows.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex,pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="querySale"></param>
        /// <param name="queryRtnIn"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetList(string querySale,string queryRtnIn,string order)
        {
            // Builds the same query as the paged list but adds no page clause, so every grouped
            // good code is returned.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select @rownum:=@rownum+1 as Ranking,aa.* ");
            strSql.Append(" FROM (");

            strSql.Append("select @rownum:=0 as Ranking,\tBaseInfo.GoodType as GoodType,\tBaseInfo.GoodCode as GoodCode,\tBaseInfo.GoodName as GoodName,\tsum(Quantity) as QuantityStatistic,\tBaseInfo.Unit as Unit,\tsum(RetailQty) as RetailQtyStatistic,\tBaseInfo.RetailUnit as RetailUnit,\tsum(Payment) as PaymentStatistic,\tSum(CostTotalAmt) as CostTotalAmtStatistic,\tsum(Payment)-Sum(CostTotalAmt) as Profit,\t(sum(Payment)-Sum(CostTotalAmt))/sum(Payment) as RateMargin,\tBaseInfo.Style as Style,\tBaseInfo.Factory as Factory,\tBaseInfo.ApvNo as ApvNo,  TrdTime,  BaseInfo.GoodBarCode as GoodBarCode,    BaseInfo.DoCode as DoCode");
            
            strSql.Append(" FROM(");

            strSql.Append(" select \tGoodType,\tGoodCode,\tGoodName,\tif (IsRetail=false,Quantity,0) as Quantity, \tif (IsRetail=true,Quantity,0) as RetailQty,\tPayment,\tCost*Quantity as CostTotalAmt,TrdTime");
            strSql.Append(" from jxc_trd_salelist");

            if(!string.IsNullOrEmpty(querySale)){
                strSql.Append(" where " + querySale);
            }

            strSql.Append(" UNION all ");

            strSql.Append(" SELECT\tGoodType,\tGoodCode,\tGoodName,\tif (IsRetailUnit=false,0-Quantity,0) as Quantity, if (IsRetailUnit=true,0-Quantity,0) as RetailQty,\t0-TotalAmt as Payment,\t0-cost*Quantity as CostTotalAmt,RtnTime as TrdTime");
            strSql.Append(" FROM jxc_trd_rtninlist");
            strSql.Append(" WHERE ChkState=1");

            if(!string.IsNullOrEmpty(queryRtnIn)){
                strSql.Append(" and "+queryRtnIn);
            }

            strSql.Append(" ) as a inner join jxc_good_baseinfo as BaseInfo on a.GoodCode=BaseInfo.GoodCode ");
            strSql.Append(" GROUP BY GoodCode");

            if(!string.IsNullOrEmpty(order)){
                strSql.Append(" ORDER BY "+order);
            }
        
            strSql.Append(") as aa");

            // Without paging, this outer ORDER BY alone fixes the order of the returned rows.
            if(!string.IsNullOrEmpty(order)){
                strSql.Append(" ORDER BY "+order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
    }
}
