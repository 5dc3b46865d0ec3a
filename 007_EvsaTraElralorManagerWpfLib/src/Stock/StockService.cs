/*
 * Builds MySQL-style SELECT statements over the stock batch table and the goods master table, runs
 * them through DBHelper, and returns DataSets, row counts or a totals DataTable. Each query method
 * appends clauses in a fixed order: a column list, an optional caller-supplied WHERE fragment, an
 * optional GROUP BY, an optional caller-supplied ORDER BY and, for paged lists, a LIMIT clause
 * from DataPage. The methods form families: one row per batch, rows grouped by batch prefix,
 * goods-level rows read only from the master table, and zero-stock variants that keep negative
 * quantities out of the money columns. In each family a list method is paired with a count or sum
 * method that uses the same FROM and WHERE, so totals and page counts match the listed rows. No
 * state is kept between calls, and every method starts from a new StringBuilder.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Evsatra.Base.DBUtility;

namespace EvsaTra.Elralor.Manager.WpfLib.Stock
{
    /// <summary>
    /// Stateless query builder for the stock views. Callers pass raw SQL text for filtering and
    /// sorting. WHERE fragments must name real table columns such as JXC_Good_Batch.StkQty, because
    /// WHERE runs before the select list and cannot see aliases like sumRetail. ORDER BY fragments
    /// may use those aliases.
    /// </summary>
    public class StockService
    {
        #region 现存量管理
        /// <summary>
        /// 现存量管理
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns></returns>
        public DataSet GetStockSum(string query)
        {
            // Wraps the per-batch row query as a derived table and sums only its PayIn and Payment
            // columns, so the result is a single row holding sumPayIn and sumPayment. The other
            // inner columns are computed but the outer select never reads them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(dataTable.PayIn) as sumPayIn, sum(dataTable.Payment) as sumPayment from (");
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            strSql.Append("JXC_Good_Batch.NewPurcPrice as NewPurcPrice,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice,  ");
            // sumPrice uses the batch Cost, or the batch NewPurcPrice when that Cost equals 0.
            // Example: Cost 0, NewPurcPrice 4, StkQty 10 gives 4 × 10 = 40.
            strSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,if(JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost)*JXC_Good_Batch.StkQty as sumPrice,  ");
            strSql.Append("if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,");
            // PayIn is valued at master-table prices, not batch prices: master Cost × batch StkQty
            // plus master RetailCost × batch RetailsStkQty. Example: Cost 3, StkQty 10, RetailCost
            // 0.5, RetailsStkQty 4 gives 30 + 2 = 32.
            strSql.Append("jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            // Payment follows the same pattern with selling prices. Example: SalePrice 5, StkQty
            // 10, RetailPrice 0.8, RetailsStkQty 4 gives 50 + 3.2 = 53.2.
            strSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            // The LEFT JOIN keeps a batch even when no master row matches. Its master columns are
            // then null, so its PayIn and Payment are null, and the outer SUM skips them instead
            // of counting them as zero.
            strSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            // The filter is appended verbatim after " where ". A null or empty query adds no
            // WHERE, so every batch is summed.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // MySQL requires every subquery in FROM to have an alias, so the statement fails
            // without the dataTable name. The closing parenthesis must be appended after the
            // optional WHERE, or the filter would land outside the inner select.
            strSql.Append(") as dataTable ");
            // When no rows match, SUM over an empty set still returns one row, with null in both
            // columns. Callers therefore get one row, not zero rows.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量管理
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetStock(string query, string order)
        {
            // Returns one row per batch with master details joined in. Here the Cost column is the
            // master-table Cost, not the batch Cost, and no LIMIT is applied.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            // date() drops the time part of the latest purchase and latest sale timestamps, so
            // these columns hold day values only.
            strSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,jxc_good_baseinfo.Cost as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            strSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,  ");
            strSql.Append("if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,");
            strSql.Append("jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            strSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            // Status becomes a text label. A batch Status of 0 yields the first label; any other
            // value, including null (null = 0 is not true), yields the second.
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            strSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // The null check must come before Trim, or a null order would throw
            // NullReferenceException. An order made only of spaces is ignored. Aliases from the
            // select list are valid here because ORDER BY is evaluated after the select list.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量管理
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetStockDS(string query, string order)
        {
            // Builds exactly the same statement as GetStock. An edit to one of the two column
            // lists is not picked up by the other.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            strSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,jxc_good_baseinfo.Cost as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            strSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,  ");
            strSql.Append("if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,");
            strSql.Append("jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            strSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            strSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量管理分页
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCountStock(string query)
        {
            // Counts the rows of the same batch-to-master join and filter that GetListStock uses,
            // so a caller can derive the page count. Example: 45 rows with pageSize 20 gives 3
            // pages.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1)  ");
            strSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // count(1) always returns exactly one row. Convert.ToInt32 turns whatever numeric type
            // the provider returns into an int and throws OverflowException above int.MaxValue.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 现存量管理
        /// </summary>
        /// <param name="query">条件</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">当前页数量</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public DataSet GetListStock(string query, int pageIndex, int pageSize, string order)
        {
            // Paged version of the per-batch list, with added factory address, member price, gross
            // profit, registration marks and cost amount columns. The Cost here is taken from the
            // batch with a fallback, not from the master table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            // Cost is the batch Cost, or the batch NewPurcPrice when the Cost is null or 0.
            // Example: Cost null, NewPurcPrice 2.5 gives 2.5.
            strSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,IF(JXC_Good_Batch.Cost is null or JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost) as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            strSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,  ");
            // sumRetail applies the same null-or-zero fallback to the retail cost before
            // multiplying by RetailsStkQty. Example: RetailCost 0, NewRetailsPurcPrice 0.4,
            // RetailsStkQty 50 gives 20.
            strSql.Append("IF(JXC_Good_Batch.RetailCost is null or JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,");
            // Here PayIn is a purchase total, not a price product. It is the sum of TotalAmt over
            // purchase-list lines with the same goods code and batch number. ifnull turns null
            // amounts into 0, but if no line matches, the subquery returns null.
            strSql.Append("(select sum(ifnull(TotalAmt,0)) from jxc_trd_buylist where goodcode=jxc_good_baseinfo.goodcode and BatchNo=JXC_Good_Batch.BatchNo) as PayIn,");
            strSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            // GrossProfit is the per-unit master SalePrice minus master Cost. CostAmt is batch
            // StkQty times the same fallback cost used for Cost. Example: StkQty 10, Cost 0,
            // NewPurcPrice 2.5 gives CostAmt 25.
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,JXC_Good_BaseInfo.FactoryAddr as FactoryAddr,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State,JXC_Good_BaseInfo.MemberPrice,JXC_Good_BaseInfo.SalePrice-JXC_Good_BaseInfo.Cost as GrossProfit,jxc_good_baseinfo.RegMarks ,JXC_Good_Batch.StkQty*IF(JXC_Good_Batch.Cost is null or JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost) as CostAmt ");
            strSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            // Unlike the unpaged methods, this check trims the query first, so a query made only
            // of spaces is treated as no filter.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // DataPage must be appended last, because MySQL requires LIMIT after ORDER BY, and
            // this order makes the page cut from sorted rows. Without an order fragment, which
            // rows land on which page is not fixed by SQL.
            strSql.Append(DataPage(pageIndex, pageSize));

            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量管理汇总分页
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCountStock_sum(string query)
        {
            // Counts groups rather than batches, matching the rows GetListStock_sum returns for
            // the same query, so paging over the grouped list uses this total.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1)  ");
            // The inner select yields one row per goods code and batch-number prefix, and the
            // outer count(1) counts those groups. The alias t is required by MySQL for a derived
            // table.
            strSql.Append("from (select JXC_Good_Batch.GoodCode,IF(POSITION('@' IN jxc_good_batch.BatchNo)>0, left(jxc_good_batch.BatchNo, POSITION('@' IN jxc_good_batch.BatchNo) - 1), jxc_good_batch.BatchNo) as 'BatchNo' from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // This GROUP BY expression must stay identical to the one in GetListStock_sum. If they
            // drift apart, the count and the paged list disagree.
            strSql.Append(" group by JXC_Good_Batch.GoodCode,IF(POSITION('@' IN jxc_good_batch.BatchNo)>0, left(jxc_good_batch.BatchNo, POSITION('@' IN jxc_good_batch.BatchNo) - 1), jxc_good_batch.BatchNo)) as t");
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 现存量管理
        /// </summary>
        /// <param name="query">条件</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">当前页数量</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public DataSet GetListStock_sum(string query, int pageIndex, int pageSize, string order)
        {
            // Paged list with one row per goods code and batch-number prefix. Quantities,
            // sumRetail and Payment are summed across all batches that share the prefix.
            StringBuilder strSql = new StringBuilder();
            // BatchNo is cut before the first '@' when one is present. Example: "B01@3" has '@' at
            // position 4, so left(…, 3) gives "B01". "B01" without '@' is kept whole. Batches
            // "B01@1" and "B01@2" therefore fall into one group.
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,IF(POSITION('@' IN jxc_good_batch.BatchNo)>0, left(jxc_good_batch.BatchNo, POSITION('@' IN jxc_good_batch.BatchNo) - 1), jxc_good_batch.BatchNo) as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            strSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,IF(JXC_Good_Batch.Cost is null or JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost) as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            // StkQty and RetailStkQty are group totals. Example: batches holding 5 and 7 units
            // give StkQty 12.
            strSql.Append("sum(JXC_Good_Batch.StkQty) as StkQty,sum(JXC_Good_Batch.RetailsStkQty) as RetailStkQty,  ");
            // The fallback retail cost is applied per batch before summing, so each batch is
            // valued at its own retail cost.
            strSql.Append("sum(IF(JXC_Good_Batch.RetailCost is null or JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty) as sumRetail,SalePrice,");
            strSql.Append("(select sum(ifnull(TotalAmt,0)) from jxc_trd_buylist where goodcode=jxc_good_baseinfo.goodcode and BatchNo=JXC_Good_Batch.BatchNo) as PayIn,");
            // Payment sums each batch's selling value, using the master prices shared by the whole
            // group.
            strSql.Append("sum(jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty) as Payment, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,JXC_Good_BaseInfo.FactoryAddr as FactoryAddr,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State,JXC_Good_BaseInfo.MemberPrice,JXC_Good_BaseInfo.SalePrice-JXC_Good_BaseInfo.Cost as GrossProfit,jxc_good_baseinfo.RegMarks,JXC_Good_Batch.StkQty*IF(JXC_Good_Batch.Cost is null or JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost) as CostAmt ");
            strSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // GROUP BY must be appended after the optional WHERE and before ORDER BY and LIMIT, or
            // MySQL rejects the statement.
            strSql.Append(" group by  JXC_Good_Batch.GoodCode,IF(POSITION('@' IN jxc_good_batch.BatchNo)>0, left(jxc_good_batch.BatchNo, POSITION('@' IN jxc_good_batch.BatchNo) - 1), jxc_good_batch.BatchNo)");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // LIMIT here pages over groups, not over raw batches.
            strSql.Append(DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
       
        /// <summary>
        /// 现存量管理(不启用批号)
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetStockNoBatch(string query, string order)
        {
            // Goods-level list for stock kept without batch numbers. It reads one row per master
            // record, with quantities and prices from the master table only, and no LIMIT is
            // applied.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            // A correlated subquery takes the latest purchase timestamp across all batches of the
            // goods and reduces it to a date. Goods with no batch rows get null.
            strSql.Append("(select date(max(LatelyBuyTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelyBuyTime, ");
            // In this view, Cost is the master NewPurcPrice, not the master Cost used in PayIn.
            strSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.NewPurcPrice as Cost,NewRetailPurcPrice,StkQty,RetailStkQty,  ");
            // PayIn uses master Cost and RetailCost. Example: Cost 3, StkQty 10, RetailStkQty 4,
            // RetailCost 0.5 gives 32. sumRetail falls back to NewRetailPurcPrice when RetailCost
            // equals 0.
            strSql.Append("if(RetailCost=0,NewRetailPurcPrice,RetailCost)*RetailStkQty as sumRetail,SalePrice,(jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost ) as PayIn, ");
            strSql.Append("JXC_Good_BaseInfo.SalePrice*JXC_Good_BaseInfo.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_BaseInfo.RetailStkQty as Payment, ");
            strSql.Append("(select date(max(LatelySaleTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelySaleTime, ");
            strSql.Append("BType, MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            strSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量管理(不启用批号)
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetStockNoBatchDS(string query, string order)
        {
            // Same goods-level columns as GetStockNoBatch, without the latest purchase and latest
            // sale dates, so no batch subqueries run.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.NewPurcPrice as Cost,NewRetailPurcPrice,StkQty,RetailStkQty,  ");
            strSql.Append("RetailStkQty*if(RetailCost=0,NewRetailPurcPrice,RetailCost) as sumRetail,SalePrice,(jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost ) as PayIn, ");
            strSql.Append("JXC_Good_BaseInfo.SalePrice*JXC_Good_BaseInfo.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_BaseInfo.RetailStkQty as Payment, ");
            strSql.Append("BType, MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            strSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量管理(不启用批号)总金额
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataSet GetStockNoBatchSum(string query)
        {
            // Sums PayIn and Payment over the goods-level rows matching the filter. It returns one
            // row, with nulls when nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(dataTable.PayIn) as sumPayIn, sum(dataTable.Payment) as sumPayment from (");
            strSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.NewPurcPrice as Cost,NewRetailPurcPrice,StkQty,RetailStkQty,  ");
            strSql.Append("RetailStkQty*if(JXC_Good_BaseInfo.RetailCost=0,JXC_Good_BaseInfo.NewRetailPurcPrice,JXC_Good_BaseInfo.RetailCost) as sumRetail,SalePrice,(jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost ) as PayIn, ");
            strSql.Append("JXC_Good_BaseInfo.SalePrice*JXC_Good_BaseInfo.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_BaseInfo.RetailStkQty as Payment, ");
            strSql.Append("BType, MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            strSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // The closing parenthesis and alias must follow the optional WHERE so the filter
            // applies inside the derived table.
            strSql.Append(") as dataTable");
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量管理(不启用批号)分页
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCountStockNoBatch(string query)
        {
            // Counts master rows matching the filter. This is the same FROM and WHERE that
            // GetListStockNoBatch pages over.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 现存量管理(不启用批号)分页
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetListStockNoBatch(string query, int pageIndex, int pageSize, string order)
        {
            // Paged goods-level list. It adds registration marks and a master Cost × StkQty
            // product as its final column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("(select date(max(LatelyBuyTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelyBuyTime, ");
            strSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,NewPurcPrice as Cost,NewRetailPurcPrice,StkQty,RetailStkQty,  ");
            strSql.Append("RetailStkQty*if(JXC_Good_BaseInfo.RetailCost=0,JXC_Good_BaseInfo.NewRetailPurcPrice,JXC_Good_BaseInfo.RetailCost) as sumRetail,SalePrice, ");
            // PayIn is the total of TotalAmt over every purchase-list line for the goods code,
            // across all batches. Goods without purchase lines get null.
            strSql.Append("(select sum(ifnull(TotalAmt,0)) from jxc_trd_buylist where goodcode=jxc_good_baseinfo.goodcode) as PayIn,");
            strSql.Append("JXC_Good_BaseInfo.SalePrice*JXC_Good_BaseInfo.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_BaseInfo.RetailStkQty as Payment, ");
            strSql.Append("(select date(max(LatelySaleTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelySaleTime, ");
            strSql.Append("BType, MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State,jxc_good_baseinfo.RegMarks,jxc_good_baseinfo.Cost*jxc_good_baseinfo.StkQty  ");
            strSql.Append("from JXC_Good_BaseInfo ");
            // A query made only of spaces is treated as no filter here.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // LIMIT is appended after the optional ORDER BY, as MySQL requires.
            strSql.Append(DataPage(pageIndex, pageSize));

            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量零库存盘点
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetStockZero(string query, string order)
        {
            // Per-batch zero-stock check list. Each quantity gets a flag, and any negative
            // quantity is left out of the money columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit, ");
            strSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,jxc_good_batch.NewPurcPrice as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            // The flag columns mark only negative quantities. A quantity of exactly 0 gets the
            // same second label as a positive one.
            strSql.Append("JXC_Good_Batch.StkQty,(case when JXC_Good_Batch.StkQty < 0 then '是' else '否' end) as StkQtyZero,JXC_Good_Batch.RetailsStkQty,(case when JXC_Good_Batch.RetailsStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            // sumRetail is 0 when the batch retail quantity is negative. Otherwise it is the
            // retail cost, with its fallback when that cost equals 0, times the retail quantity.
            strSql.Append("(case when JXC_Good_Batch.RetailsStkQty < 0 then 0 else if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty end) as sumRetail,SalePrice,");
            // PayIn has four cases. Both quantities negative gives 0. Only StkQty negative gives
            // batch NewRetailsPurcPrice × RetailsStkQty. Only the retail quantity negative gives
            // master Cost × StkQty. Otherwise both parts are added. Example: StkQty −3,
            // RetailsStkQty 4, NewRetailsPurcPrice 0.5 gives 2.
            strSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty else jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty end) as PayIn, ");
            // Payment uses the same four cases with master SalePrice and RetailPrice. Example:
            // StkQty 5, RetailsStkQty −1, SalePrice 6 gives 30.
            strSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty else JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty end) as Payment, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            // The LEFT JOIN keeps batches without a master row. Their master-priced terms become
            // null.
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量零库存盘点
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetStockZeroDS(string query, string order)
        {
            // Same columns and case rules as GetStockZero, without the latest purchase and latest
            // sale dates.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit, ");
            strSql.Append("jxc_good_batch.NewPurcPrice as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            strSql.Append("JXC_Good_Batch.StkQty,(case when JXC_Good_Batch.StkQty < 0 then '是' else '否' end) as StkQtyZero,JXC_Good_Batch.RetailsStkQty,(case when JXC_Good_Batch.RetailsStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            strSql.Append("(case when JXC_Good_Batch.RetailsStkQty < 0 then 0 else if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty end) as sumRetail,SalePrice,");
            strSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty else jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty end) as PayIn, ");
            strSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty else JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty end) as Payment, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
        
        /// <summary>
        /// 现存量零库存盘点总金额
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataSet GetStockZeroSum(string query)
        {
            // Sums the zero-stock PayIn and Payment over all matching batches. Negative quantities
            // are already excluded from each row's values before summing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(dataTable.PayIn) as sumPayIn, sum(dataTable.Payment) as sumPayment from (");
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit, ");
            strSql.Append("jxc_good_batch.NewPurcPrice as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            strSql.Append("JXC_Good_Batch.StkQty,(case when JXC_Good_Batch.StkQty < 0 then '是' else '否' end) as StkQtyZero,JXC_Good_Batch.RetailsStkQty,(case when JXC_Good_Batch.RetailsStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            strSql.Append("(case when JXC_Good_Batch.RetailsStkQty < 0 then 0 else if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty end) as sumRetail,SalePrice,");
            strSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty else jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty end) as PayIn, ");
            strSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty else JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty end) as Payment, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            strSql.Append(") as dataTable ");
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量管理零库存盘点
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCountStockZero(string query)
        {
            // Counts the batches that GetListStockZero pages over for the same query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 现存量零库存盘点
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetListStockZero(string query, int pageIndex, int pageSize, string order)
        {
            // Paged zero-stock list per batch. Unlike GetStockZero, every cost in PayIn is taken
            // from the batch, with fallbacks for null or zero costs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,JXC_Good_BaseInfo.DoesType,JXC_Good_BaseInfo.RetailUnit, ");
            strSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,IF(JXC_Good_Batch.Cost is null or JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost) as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            strSql.Append("JXC_Good_Batch.StkQty,(case when JXC_Good_Batch.StkQty < 0 then '是' else '否' end) as StkQtyZero,JXC_Good_Batch.RetailsStkQty,(case when JXC_Good_Batch.RetailsStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            strSql.Append("(case when JXC_Good_Batch.RetailsStkQty < 0 then 0 else IF(JXC_Good_Batch.RetailCost is null or JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty end) as sumRetail,SalePrice,");
            // PayIn follows the four negative-quantity cases, using batch Cost (or NewPurcPrice)
            // and batch RetailCost (or NewRetailsPurcPrice). Example: StkQty 10, Cost 0,
            // NewPurcPrice 2, RetailsStkQty −1 gives 10 × 2 = 20.
            strSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then IF(JXC_Good_Batch.RetailCost is null or JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then IF(JXC_Good_Batch.Cost is null or JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost)*JXC_Good_Batch.StkQty else IF(JXC_Good_Batch.Cost is null or JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost)*JXC_Good_Batch.StkQty + IF(JXC_Good_Batch.RetailCost is null or JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty end) as PayIn, ");
            // Payment follows the same four cases, priced at master SalePrice and RetailPrice.
            strSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty else JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty end) as Payment, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,JXC_Good_BaseInfo.FactoryAddr as FactoryAddr,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State,JXC_Good_BaseInfo.MemberPrice,JXC_Good_BaseInfo.SalePrice-JXC_Good_BaseInfo.Cost as GrossProfit,jxc_good_baseinfo.RegMarks,JXC_Good_Batch.StkQty*IF(JXC_Good_Batch.Cost is null or JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost) as CostAmt ");
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            // A query made only of spaces is treated as no filter.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // LIMIT is appended last so the page is cut after filtering and sorting.
            strSql.Append(DataPage(pageIndex, pageSize));

            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量管理零库存盘点汇总分页
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCountStockZero_sum(string query)
        {
            // Counts goods code and batch-number prefix groups, matching the rows of
            // GetListStockZero_sum. The GROUP BY expression here must stay the same as there.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append("from (select JXC_Good_Batch.GoodCode,IF(POSITION('@' IN jxc_good_batch.BatchNo)>0, left(jxc_good_batch.BatchNo, POSITION('@' IN jxc_good_batch.BatchNo) - 1), jxc_good_batch.BatchNo) as 'BatchNo' from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            strSql.Append(" group by JXC_Good_Batch.GoodCode,IF(POSITION('@' IN jxc_good_batch.BatchNo)>0, left(jxc_good_batch.BatchNo, POSITION('@' IN jxc_good_batch.BatchNo) - 1), jxc_good_batch.BatchNo)) as t");
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 现存量管理零库存盘点
        /// </summary>
        /// <param name="query">条件</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">当前页数量</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public DataSet GetListStockZero_sum(string query, int pageIndex, int pageSize, string order)
        {
            // Paged zero-stock list grouped by goods code and batch-number prefix. The negative
            // checks are applied to group totals, not to single batches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,IF(POSITION('@' IN jxc_good_batch.BatchNo)>0, left(jxc_good_batch.BatchNo, POSITION('@' IN jxc_good_batch.BatchNo) - 1), jxc_good_batch.BatchNo) as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit, ");
            strSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,IF(JXC_Good_Batch.Cost is null or JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost) as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            // The flags test the summed quantities. Example: batches holding 5 and −3 sum to 2, so
            // the group is not flagged even though one batch is negative.
            strSql.Append("sum(JXC_Good_Batch.StkQty) as 'StkQty',(case when sum(JXC_Good_Batch.StkQty) < 0 then '是' else '否' end) as StkQtyZero,sum(JXC_Good_Batch.RetailsStkQty) as 'RetailsStkQty',(case when sum(JXC_Good_Batch.RetailsStkQty) < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            strSql.Append("(case when sum(JXC_Good_Batch.RetailsStkQty) < 0 then 0 else sum(IF(JXC_Good_Batch.RetailCost is null or JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty) end) as sumRetail,SalePrice,");
            // The CASE branches test group sums, but each branch sums per-batch products, so a
            // negative batch can still lower the total. Example: cost 2, StkQty rows 5 and −3,
            // retail sum −1 gives the third branch: 10 + (−6) = 4.
            strSql.Append("(case when sum(JXC_Good_Batch.StkQty) < 0 and sum(JXC_Good_Batch.RetailsStkQty) < 0 then 0 when sum(JXC_Good_Batch.StkQty) < 0 then sum(IF(JXC_Good_Batch.RetailCost is null or JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty) when sum(JXC_Good_Batch.RetailsStkQty) < 0 then sum(IF(JXC_Good_Batch.Cost is null or JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost)*JXC_Good_Batch.StkQty) else sum(IF(JXC_Good_Batch.Cost is null or JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost)*JXC_Good_Batch.StkQty + IF(JXC_Good_Batch.RetailCost is null or JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty) end) as PayIn, ");
            // Payment uses the same group-level tests, summing per-batch products of master
            // SalePrice and RetailPrice.
            strSql.Append("(case when sum(JXC_Good_Batch.StkQty) < 0 and sum(JXC_Good_Batch.RetailsStkQty) < 0 then 0 when sum(JXC_Good_Batch.StkQty) < 0 then sum(JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty) when sum(JXC_Good_Batch.RetailsStkQty) < 0 then sum(JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty) else sum(JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty) end) as Payment, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,JXC_Good_BaseInfo.FactoryAddr as FactoryAddr,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State,JXC_Good_BaseInfo.MemberPrice,JXC_Good_BaseInfo.SalePrice-JXC_Good_BaseInfo.Cost as GrossProfit,jxc_good_baseinfo.RegMarks,JXC_Good_Batch.StkQty*IF(JXC_Good_Batch.Cost is null or JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_BaseInfo.Cost) as CostAmt ");
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // GROUP BY must sit between the optional WHERE and ORDER BY for MySQL to accept the
            // statement.
            strSql.Append(" group by  JXC_Good_Batch.GoodCode,IF(POSITION('@' IN jxc_good_batch.BatchNo)>0, left(jxc_good_batch.BatchNo, POSITION('@' IN jxc_good_batch.BatchNo) - 1), jxc_good_batch.BatchNo)");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // LIMIT pages over groups.
            strSql.Append(DataPage(pageIndex, pageSize));

            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
       
        /// <summary>
        /// 现存量零库存盘点(不启用批号)
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetStockNoBatchZero(string query, string order)
        {
            // Goods-level zero-stock list from the master table. Quantity flags are computed and
            // negative quantities are kept out of the money columns. The two latest dates come
            // from batch subqueries.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("(select date(max(LatelyBuyTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelyBuyTime, ");
            // As in the batch variants, only negative quantities get the first flag label; zero
            // gets the second.
            strSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.NewPurcPrice as Cost,NewRetailPurcPrice,StkQty,(case when StkQty < 0 then '是' else '否' end) as StkQtyZero,RetailStkQty,(case when RetailStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            strSql.Append("(case when RetailStkQty < 0 then 0 else RetailStkQty*if(RetailCost=0,NewRetailPurcPrice,RetailCost) end)as sumRetail,SalePrice, ");
            // Here PayIn is valued at master NewPurcPrice and NewRetailPurcPrice in every branch.
            // Example: StkQty 4, RetailStkQty −2, NewPurcPrice 3 gives 12.
            strSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*NewRetailPurcPrice when RetailStkQty < 0 then jxc_good_baseinfo.NewPurcPrice*StkQty else jxc_good_baseinfo.NewPurcPrice*StkQty + RetailStkQty*jxc_good_baseinfo.NewRetailPurcPrice end) as PayIn, ");
            // Payment uses SalePrice and RetailPrice with the same four cases. Both quantities
            // negative gives 0.
            strSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*RetailPrice when RetailStkQty < 0 then SalePrice*StkQty else SalePrice*StkQty + RetailStkQty*RetailPrice end) as Payment, ");
            strSql.Append("(select date(max(LatelySaleTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelySaleTime, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            strSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量零库存盘点(不启用批号)
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetStockNoBatchZeroDS(string query, string order)
        {
            // Same flags and Payment rules as GetStockNoBatchZero, without the date subqueries.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.NewPurcPrice as Cost,NewRetailPurcPrice,StkQty,(case when StkQty < 0 then '是' else '否' end) as StkQtyZero,RetailStkQty,(case when RetailStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            strSql.Append("(case when RetailStkQty < 0 then 0 else RetailStkQty*if(RetailCost=0,NewRetailPurcPrice,RetailCost) end)as sumRetail,SalePrice, ");
            // Here PayIn uses master Cost and RetailCost, except when only StkQty is negative;
            // then it uses RetailStkQty × NewRetailPurcPrice.
            strSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*NewRetailPurcPrice when RetailStkQty < 0 then jxc_good_baseinfo.Cost*StkQty else jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost end) as PayIn, ");
            strSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*RetailPrice when RetailStkQty < 0 then SalePrice*StkQty else SalePrice*StkQty + RetailStkQty*RetailPrice end) as Payment, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            strSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
        
        /// <summary>
        /// 现存量(不启用批号)零库存盘点总金额
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataSet GetStockNoBatchZeroSum(string query)
        {
            // Sums the zero-stock goods-level PayIn and Payment over matching master rows. It
            // returns one row, with nulls when nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(dataTable.PayIn) as sumPayIn, sum(dataTable.Payment) as sumPayment from (");
            strSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo,  ");
            strSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.NewPurcPrice as Cost,NewRetailPurcPrice,StkQty,(case when StkQty < 0 then '是' else '否' end) as StkQtyZero,RetailStkQty,(case when RetailStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            strSql.Append("(case when RetailStkQty < 0 then 0 else RetailStkQty*if(JXC_Good_BaseInfo.RetailCost=0,JXC_Good_BaseInfo.NewRetailPurcPrice,JXC_Good_BaseInfo.RetailCost) end)as sumRetail,SalePrice, ");
            strSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*NewRetailPurcPrice when RetailStkQty < 0 then jxc_good_baseinfo.Cost*StkQty else jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost end) as PayIn, ");
            strSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*RetailPrice when RetailStkQty < 0 then SalePrice*StkQty else SalePrice*StkQty + RetailStkQty*RetailPrice end) as Payment, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            strSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // The alias is required for the derived table, and it closes the subquery after the
            // optional filter.
            strSql.Append(") as dataTable");
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 现存量零库存盘点(不启用批号)分页
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCountStockNoBatchZero(string query)
        {
            // Builds the same statement as GetCountStockNoBatch: a plain count of master rows
            // matching the filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 现存量零库存盘点(不启用批号)分页
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetListStockNoBatchZero(string query, int pageIndex, int pageSize, string order)
        {
            // Paged zero-stock goods list. It adds registration marks and CostAmt, which is master
            // Cost × StkQty without any negative-quantity check.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("(select date(max(LatelyBuyTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelyBuyTime, ");
            strSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.NewPurcPrice as Cost,NewRetailPurcPrice,StkQty,(case when StkQty < 0 then '是' else '否' end) as StkQtyZero,RetailStkQty,(case when RetailStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            strSql.Append("(case when RetailStkQty < 0 then 0 else RetailStkQty*if(JXC_Good_BaseInfo.RetailCost=0,JXC_Good_BaseInfo.NewRetailPurcPrice,JXC_Good_BaseInfo.RetailCost) end)as sumRetail,SalePrice, ");
            // PayIn rules: 0 when both quantities are negative, retail value only when StkQty is
            // negative, wholesale value only when RetailStkQty is negative, both otherwise.
            strSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*NewRetailPurcPrice when RetailStkQty < 0 then jxc_good_baseinfo.Cost*StkQty else jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost end) as PayIn, ");
            strSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*RetailPrice when RetailStkQty < 0 then SalePrice*StkQty else SalePrice*StkQty + RetailStkQty*RetailPrice end) as Payment, ");
            strSql.Append("(select date(max(LatelySaleTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelySaleTime, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State,jxc_good_baseinfo.RegMarks,JXC_Good_BaseInfo.Cost*JXC_Good_BaseInfo.StkQty as CostAmt  ");
            strSql.Append("from JXC_Good_BaseInfo ");
            // A query made only of spaces is treated as no filter.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // LIMIT is appended after the optional ORDER BY so MySQL accepts it and pages the
            // sorted rows.
            strSql.Append(DataPage(pageIndex, pageSize));

            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        #endregion

        /// <summary>
        /// 现存量合计
        /// </summary>
        /// <returns></returns>
        public DataTable GetTotalData()
        {
            // Totals over the whole master table, with no filter. TotalStkQty counts only
            // wholesale units. Example: two goods with StkQty 10 and 5, SalePrice 2 and 4, no
            // retail stock, give TotalStkQty 15 and TotalAmt 40. A row with a null factor drops
            // out of that sum.
            string strSql = "select sum(StkQty) as TotalStkQty,sum(SalePrice*StkQty+RetailPrice*RetailStkQty) as TotalAmt,sum(Cost*StkQty+RetailCost*RetailStkQty) as TotalCost from jxc_good_baseinfo";
            // The result is one row; on an empty table all three totals are null.
            return DBHelper.GetDataTable(strSql, CommandType.Text, null);
        }

        /// <summary>
        /// Returns a MySQL LIMIT clause for one page, or an empty string when pageSize is 0, which
        /// returns every row. The clause starts with a space so it can be appended directly after
        /// the ORDER BY or WHERE text.
        /// </summary>
        public string DataPage(int pageIndex, int pageSize)
        {
            // A pageIndex below 1 is clamped to the first page, so an index of 0 or −5 gives
            // offset 0.
            if (pageIndex < 1)
            {
                pageIndex = 1;
            }
            string strTable;
            if (pageSize == 0)
            {
                strTable = string.Empty;
            }
            else
            {
                // The offset skips the earlier pages. Example: pageIndex 3, pageSize 20 gives "
                // limit 40,20 ", which is rows 41 to 60. The trailing space is removed later by
                // the caller's Trim.
                strTable = string.Format(" limit {0},{1} ", (pageIndex - 1) * pageSize, pageSize);
            }
            return strTable;
        }
    }


}
