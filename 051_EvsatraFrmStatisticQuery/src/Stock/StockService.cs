/*
 * Builds SQL text for stock statistics and runs it through DBHelper, returning either a DataSet of
 * rows, a one-row DataSet of totals, or an integer row count. The methods form four families:
 * per-batch stock (jxc_good_batch left-joined to jxc_good_baseinfo), per-good stock read from
 * JXC_Good_BaseInfo alone, and a "Zero" variant of each that flags negative quantities and leaves
 * them out of the money totals. Each family has a full list, a list without date columns (DS), a
 * totals query that wraps the list as a derived table, a count, and a paged list. Callers pass raw
 * where and order by text, which is spliced in unchanged, so it must be valid SQL for the tables
 * each family reads.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.Stock
{
    /// <summary>
    /// Holds no fields; every method builds a fresh StringBuilder, so calls share no state and can
    /// run in any order. For one screen, the count, paged list and totals methods of a family
    /// should get the same query text so they describe the same rows.
    /// </summary>
    public class StockService
    {
        /// <summary>
        /// Returns one row with sumPayIn and sumPayment over the per-batch rows that match query.
        /// The inner select is the full batch listing used as a derived table, and only its PayIn
        /// and Payment columns are read by the outer select.
        /// </summary>
        public DataSet GetStockSum(string query)
        {
            StringBuilder sbSql = new StringBuilder();
            // The outer select opens the derived table here; the closing ") as dataTable" must be
            // appended after the optional where clause so the filter applies inside, to the joined
            // rows, before anything is summed.
            sbSql.Append("select sum(dataTable.PayIn) as sumPayIn, sum(dataTable.Payment) as sumPayment from (");
            sbSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            sbSql.Append("JXC_Good_Batch.NewPurcPrice as NewPurcPrice,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice,  ");
            // sumPrice falls back to the batch's NewPurcPrice when the batch Cost is 0: with
            // NewPurcPrice 5 and StkQty 10 it is 50, while a Cost of 4 gives 40. This column is
            // computed inside the derived table but is not part of the totals this method returns.
            sbSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,if(JXC_Good_Batch.Cost=0,JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.Cost)*JXC_Good_Batch.StkQty as sumPrice,  ");
            sbSql.Append("if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,");
            // PayIn uses the Cost and RetailCost from jxc_good_baseinfo, not the batch's own cost
            // columns: Cost 4 × StkQty 10 + RetailCost 0.5 × RetailsStkQty 6 gives 43. A batch
            // with no matching base row gets null here from the left join, and SUM skips nulls.
            sbSql.Append("jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            // Payment prices the same two quantities with the base SalePrice and RetailPrice: 6 ×
            // 10 + 0.8 × 6 gives 64.8. No sign check is made here, so a negative quantity lowers
            // the total.
            sbSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            // Status is turned into one of two text labels: the first literal when the batch
            // Status is exactly 0, the second for any other value, null included, since a null
            // comparison is not true and falls to else.
            sbSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            // The left join keeps every batch row even when its GoodCode has no base row; in that
            // case the base columns, and any expression built from them, come back null.
            sbSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            // Only null or empty skips the where clause, so callers should pass null or an empty
            // string, not blanks, when there is no filter. Column names in the condition must
            // refer to jxc_good_batch or jxc_good_baseinfo, because the dataTable alias only
            // exists outside the parentheses.
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }

            // Closes the derived table; the alias is required by SQL for a subquery in from. When
            // no rows match, SUM yields null and the DataSet row holds DBNull for both totals.
            sbSql.Append(") as dataTable ");
            // Trim only strips the trailing space left by the last fragment. Results and errors
            // come straight from DBHelper.GetDataSet.
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// 获取所有库存数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetStock(string query,string order)
        {
            // Lists every matching batch row with its dates, quantities and computed values; order
            // is optional and is appended after where, so it can sort on any selected alias such
            // as PayIn.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            // date() cuts the last buy and sale times down to the date part. Cost here is the base
            // Cost, so this listing and the totals query both price stock by the base cost.
            sbSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,jxc_good_baseinfo.Cost as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            sbSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,  ");
            // sumRetail uses the batch RetailCost, falling back to NewRetailsPurcPrice when it is
            // 0: RetailCost 0, NewRetailsPurcPrice 0.5 and RetailsStkQty 6 give 3.
            sbSql.Append("if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,");
            sbSql.Append("jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            sbSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            sbSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            sbSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            // A null or empty query skips the filter and returns every batch; a string of only
            // spaces would still be appended after " where ".
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            // Unlike query, order is trimmed before testing, so null, empty or blank order text
            // all leave the rows unsorted by this code.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            // The returned DataSet comes straight from DBHelper and holds whatever rows the
            // statement produced, possibly none.
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// 获取所有库存数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetStockDS(string query, string order)
        {
            // Builds exactly the same statement as GetStock, column list included; it is kept as a
            // separate entry point with the same where and order rules.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            sbSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,jxc_good_baseinfo.Cost as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            sbSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,  ");
            sbSql.Append("if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,");
            sbSql.Append("jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            sbSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            sbSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            sbSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// 获取所有库存有库存的数量
        /// </summary>
        /// <returns></returns>
        public int GetCountStock(string query)
        {
            // Counts the batch rows that GetListStock would page through, using the same from
            // clause and join, so the same query string gives a total that matches the paged
            // listing.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select count(1)  ");
            // The join is kept even though only a count is taken, because the where text may name
            // jxc_good_baseinfo columns; with a left join the count equals the number of matching
            // batch rows.
            sbSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }

            // ExecuteScalar returns the single count value as an object of whatever type the
            // provider uses for count(1).
            object num = DBHelper.ExecuteScalar(sbSql.ToString().Trim());
            // Convert.ToInt32 accepts the provider's integer type and returns 0 for a null
            // reference; a total above int.MaxValue would overflow and throw.
            return Convert.ToInt32(num);
        }

        /// <summary>
        /// Paged form of the batch listing; pageIndex and pageSize go only to
        /// ExcuteDataSql.DataPage, so their base and allowed ranges are whatever that method
        /// expects.
        /// </summary>
        public DataSet GetListStock(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            sbSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,jxc_good_baseinfo.Cost as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            sbSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,  ");
            sbSql.Append("if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,");
            sbSql.Append("jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            sbSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            sbSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            sbSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            // Here query is trimmed before testing, so blank text skips the where clause; the
            // count method above tests without trimming, so pass null or empty to keep the two in
            // step.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            // The paging text is appended last, after where and order by, so it applies to the
            // filtered and sorted rows; without an order the rows on a given page are not pinned
            // down.
            sbSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// Lists stock per good from JXC_Good_BaseInfo alone, one row per good, using the quantity
        /// and price columns stored on that table instead of summing batches.
        /// </summary>
        public DataSet GetStockNoBatch(string query,string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            // The correlated subquery takes the latest LatelyBuyTime across all batches of the
            // good; a good with no batches gets null, since max over no rows is null.
            sbSql.Append("(select date(max(LatelyBuyTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelyBuyTime, ");
            // Unqualified columns such as NewRetailPurcPrice, StkQty and RetailStkQty resolve
            // against JXC_Good_BaseInfo, the only table in this from clause.
            sbSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.Cost as Cost,NewRetailPurcPrice,StkQty,RetailStkQty,  ");
            sbSql.Append("if(RetailCost=0,NewRetailPurcPrice,RetailCost)*RetailStkQty as sumRetail,SalePrice,(jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost ) as PayIn, ");
            // Payment is SalePrice × StkQty + RetailPrice × RetailStkQty from the base row: 6 × 10
            // + 0.8 × 6 gives 64.8, the same formula as the batch listing but on the good's own
            // quantities.
            sbSql.Append("JXC_Good_BaseInfo.SalePrice*JXC_Good_BaseInfo.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_BaseInfo.RetailStkQty as Payment, ");
            sbSql.Append("(select date(max(LatelySaleTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelySaleTime, ");
            sbSql.Append("BType, MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            // Without a join, query and order text may only name JXC_Good_BaseInfo columns or the
            // aliases of this select; batch columns are reached only through the two subqueries.
            sbSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// Same per-good listing as GetStockNoBatch minus the two date subqueries, so it runs no
        /// per-row lookup into jxc_good_batch.
        /// </summary>
        public DataSet GetStockNoBatchDS(string query, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.Cost as Cost,NewRetailPurcPrice,StkQty,RetailStkQty,  ");
            sbSql.Append("RetailStkQty*if(RetailCost=0,NewRetailPurcPrice,RetailCost) as sumRetail,SalePrice,(jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost ) as PayIn, ");
            sbSql.Append("JXC_Good_BaseInfo.SalePrice*JXC_Good_BaseInfo.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_BaseInfo.RetailStkQty as Payment, ");
            sbSql.Append("BType, MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            sbSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// Totals PayIn and Payment over the per-good rows that match query, returning one row with
        /// sumPayIn and sumPayment; null totals come back when nothing matches.
        /// </summary>
        public DataSet GetStockNoBatchSum(string query)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select sum(dataTable.PayIn) as sumPayIn, sum(dataTable.Payment) as sumPayment from (");
            sbSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.Cost as Cost,NewRetailPurcPrice,StkQty,RetailStkQty,  ");
            sbSql.Append("RetailStkQty*if(JXC_Good_BaseInfo.RetailCost=0,JXC_Good_BaseInfo.NewRetailPurcPrice,JXC_Good_BaseInfo.RetailCost) as sumRetail,SalePrice,(jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost ) as PayIn, ");
            sbSql.Append("JXC_Good_BaseInfo.SalePrice*JXC_Good_BaseInfo.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_BaseInfo.RetailStkQty as Payment, ");
            sbSql.Append("BType, MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            sbSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            // The where clause sits inside the parentheses, so the filter limits the goods before
            // they are summed; no order is accepted because the result is a single row.
            sbSql.Append(") as dataTable");
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// Counts the goods GetListStockNoBatch would page through; a null result from
        /// ExecuteScalar converts to 0.
        /// </summary>
        public int GetCountStockNoBatch(string query)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select count(1) ");
            sbSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            object num = DBHelper.ExecuteScalar(sbSql.ToString().Trim());
            return Convert.ToInt32(num);
        }

        /// <summary>
        /// Paged per-good listing with the same columns as GetStockNoBatch, including both
        /// correlated date subqueries.
        /// </summary>
        public DataSet GetListStockNoBatch(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("(select date(max(LatelyBuyTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelyBuyTime, ");
            sbSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.Cost as Cost,NewRetailPurcPrice,StkQty,RetailStkQty,  ");
            sbSql.Append("RetailStkQty*if(JXC_Good_BaseInfo.RetailCost=0,JXC_Good_BaseInfo.NewRetailPurcPrice,JXC_Good_BaseInfo.RetailCost) as sumRetail,SalePrice,(jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost ) as PayIn, ");
            sbSql.Append("JXC_Good_BaseInfo.SalePrice*JXC_Good_BaseInfo.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_BaseInfo.RetailStkQty as Payment, ");
            sbSql.Append("(select date(max(LatelySaleTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelySaleTime, ");
            sbSql.Append("BType, MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            sbSql.Append("from JXC_Good_BaseInfo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            // Paging is appended after where and order by, so pass a stable order to keep page
            // contents consistent between calls.
            sbSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// Per-batch listing that marks negative quantities: each negative quantity gets a yes
        /// flag, and its share is dropped from sumRetail, PayIn and Payment.
        /// </summary>
        public DataSet GetStockZero(string query, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit, ");
            sbSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,jxc_good_baseinfo.Cost as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            // Each flag is the first literal when the quantity is below zero and the second
            // otherwise; zero counts as not negative, so a quantity of 0 gets the second literal.
            sbSql.Append("JXC_Good_Batch.StkQty,(case when JXC_Good_Batch.StkQty < 0 then '是' else '否' end) as StkQtyZero,JXC_Good_Batch.RetailsStkQty,(case when JXC_Good_Batch.RetailsStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            // sumRetail is forced to 0 when RetailsStkQty is negative; otherwise it is RetailCost,
            // or NewRetailsPurcPrice when that is 0, times the retail quantity: 0.5 × 6 gives 3.
            sbSql.Append("(case when JXC_Good_Batch.RetailsStkQty < 0 then 0 else if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty end) as sumRetail,SalePrice,");
            // The case picks the first true branch: both negative gives 0; StkQty negative prices
            // retail stock at the batch NewRetailsPurcPrice (−2 and 6 at 0.5 gives 3); retail
            // negative keeps Cost × StkQty (4 × 10 gives 40); otherwise both parts are added as in
            // GetStock.
            sbSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty else jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty end) as PayIn, ");
            // Payment follows the same branches with the base prices: StkQty −2 and RetailsStkQty
            // 6 at RetailPrice 0.8 gives 4.8; StkQty 10 and retail −3 at SalePrice 6 gives 60;
            // both negative gives 0.
            sbSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty else JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty end) as Payment, ");
            sbSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            // Same left join as the other batch queries, so a batch without a base row still
            // appears, with null base columns and null money values.
            sbSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// Same as GetStockZero without the two date columns; the flags and the case logic for
        /// money values are identical.
        /// </summary>
        public DataSet GetStockZeroDS(string query, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit, ");
            sbSql.Append("jxc_good_baseinfo.Cost as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            sbSql.Append("JXC_Good_Batch.StkQty,(case when JXC_Good_Batch.StkQty < 0 then '是' else '否' end) as StkQtyZero,JXC_Good_Batch.RetailsStkQty,(case when JXC_Good_Batch.RetailsStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            sbSql.Append("(case when JXC_Good_Batch.RetailsStkQty < 0 then 0 else if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty end) as sumRetail,SalePrice,");
            sbSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty else jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty end) as PayIn, ");
            sbSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty else JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty end) as Payment, ");
            sbSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            sbSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// Sums the zero-adjusted PayIn and Payment over matching batches, so negative quantities
        /// add nothing to either total; a row with both quantities negative contributes 0.
        /// </summary>
        public DataSet GetStockZeroSum(string query)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select sum(dataTable.PayIn) as sumPayIn, sum(dataTable.Payment) as sumPayment from (");
            sbSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit, ");
            sbSql.Append("jxc_good_baseinfo.Cost as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            sbSql.Append("JXC_Good_Batch.StkQty,(case when JXC_Good_Batch.StkQty < 0 then '是' else '否' end) as StkQtyZero,JXC_Good_Batch.RetailsStkQty,(case when JXC_Good_Batch.RetailsStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            sbSql.Append("(case when JXC_Good_Batch.RetailsStkQty < 0 then 0 else if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty end) as sumRetail,SalePrice,");
            sbSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty else jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty end) as PayIn, ");
            sbSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty else JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty end) as Payment, ");
            sbSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            sbSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            sbSql.Append(") as dataTable ");
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// Counts batch rows for the zero-adjusted listing; the from clause matches
        /// GetListStockZero, so the same query gives a total consistent with its pages.
        /// </summary>
        public int GetCountStockZero(string query)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select count(1) ");
            sbSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }

            object num = DBHelper.ExecuteScalar(sbSql.ToString().Trim());
            return Convert.ToInt32(num);
        }

        /// <summary>
        /// Paged form of GetStockZero; the query is trimmed before testing, and the paging text
        /// from DataPage is appended after where and order by.
        /// </summary>
        public DataSet GetListStockZero(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit, ");
            sbSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,jxc_good_baseinfo.Cost as Cost,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            sbSql.Append("JXC_Good_Batch.StkQty,(case when JXC_Good_Batch.StkQty < 0 then '是' else '否' end) as StkQtyZero,JXC_Good_Batch.RetailsStkQty,(case when JXC_Good_Batch.RetailsStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            sbSql.Append("(case when JXC_Good_Batch.RetailsStkQty < 0 then 0 else if(JXC_Good_Batch.RetailCost=0,JXC_Good_Batch.NewRetailsPurcPrice,JXC_Good_Batch.RetailCost)*JXC_Good_Batch.RetailsStkQty end) as sumRetail,SalePrice,");
            sbSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty else jxc_good_baseinfo.Cost*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailCost*JXC_Good_Batch.RetailsStkQty end) as PayIn, ");
            sbSql.Append("(case when JXC_Good_Batch.StkQty < 0 and JXC_Good_Batch.RetailsStkQty < 0 then 0 when JXC_Good_Batch.StkQty < 0 then JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty when JXC_Good_Batch.RetailsStkQty < 0 then JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty else JXC_Good_BaseInfo.SalePrice*JXC_Good_Batch.StkQty + JXC_Good_BaseInfo.RetailPrice*JXC_Good_Batch.RetailsStkQty end) as Payment, ");
            sbSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            sbSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            sbSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// Per-good listing from JXC_Good_BaseInfo with the same negative-quantity flags and
        /// zeroing rules as the batch zero listing, plus latest buy and sale dates taken from
        /// jxc_good_batch.
        /// </summary>
        public DataSet GetStockNoBatchZero(string query, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("(select date(max(LatelyBuyTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelyBuyTime, ");
            sbSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.Cost as Cost,NewRetailPurcPrice,StkQty,(case when StkQty < 0 then '是' else '否' end) as StkQtyZero,RetailStkQty,(case when RetailStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            sbSql.Append("(case when RetailStkQty < 0 then 0 else RetailStkQty*if(RetailCost=0,NewRetailPurcPrice,RetailCost) end)as sumRetail,SalePrice, ");
            // With StkQty negative, PayIn is RetailStkQty × NewRetailPurcPrice from the base row,
            // not RetailCost: −2 and 6 at 0.5 gives 3; with RetailStkQty negative it is Cost ×
            // StkQty only.
            sbSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*NewRetailPurcPrice when RetailStkQty < 0 then jxc_good_baseinfo.Cost*StkQty else jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost end) as PayIn, ");
            // Payment drops whichever quantity is negative and prices the other: StkQty 10,
            // RetailStkQty −3 and SalePrice 6 gives 60; both negative gives 0.
            sbSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*RetailPrice when RetailStkQty < 0 then SalePrice*StkQty else SalePrice*StkQty + RetailStkQty*RetailPrice end) as Payment, ");
            sbSql.Append("(select date(max(LatelySaleTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelySaleTime, ");
            sbSql.Append("BType,MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            sbSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// Same per-good zero listing without the correlated date subqueries.
        /// </summary>
        public DataSet GetStockNoBatchZeroDS(string query, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.Cost as Cost,NewRetailPurcPrice,StkQty,(case when StkQty < 0 then '是' else '否' end) as StkQtyZero,RetailStkQty,(case when RetailStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            sbSql.Append("(case when RetailStkQty < 0 then 0 else RetailStkQty*if(RetailCost=0,NewRetailPurcPrice,RetailCost) end)as sumRetail,SalePrice, ");
            sbSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*NewRetailPurcPrice when RetailStkQty < 0 then jxc_good_baseinfo.Cost*StkQty else jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost end) as PayIn, ");
            sbSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*RetailPrice when RetailStkQty < 0 then SalePrice*StkQty else SalePrice*StkQty + RetailStkQty*RetailPrice end) as Payment, ");
            sbSql.Append("BType,MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            sbSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// Totals the zero-adjusted per-good PayIn and Payment for goods that match query,
        /// returning one row; it gives null totals when no goods match.
        /// </summary>
        public DataSet GetStockNoBatchZeroSum(string query)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select sum(dataTable.PayIn) as sumPayIn, sum(dataTable.Payment) as sumPayment from (");
            sbSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo,  ");
            sbSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.Cost as Cost,NewRetailPurcPrice,StkQty,(case when StkQty < 0 then '是' else '否' end) as StkQtyZero,RetailStkQty,(case when RetailStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            // The if() names JXC_Good_BaseInfo columns in full, while the listing methods leave
            // them unqualified; both read the same table here.
            sbSql.Append("(case when RetailStkQty < 0 then 0 else RetailStkQty*if(JXC_Good_BaseInfo.RetailCost=0,JXC_Good_BaseInfo.NewRetailPurcPrice,JXC_Good_BaseInfo.RetailCost) end)as sumRetail,SalePrice, ");
            sbSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*NewRetailPurcPrice when RetailStkQty < 0 then jxc_good_baseinfo.Cost*StkQty else jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost end) as PayIn, ");
            sbSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*RetailPrice when RetailStkQty < 0 then SalePrice*StkQty else SalePrice*StkQty + RetailStkQty*RetailPrice end) as Payment, ");
            sbSql.Append("BType,MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            sbSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            sbSql.Append(") as dataTable");
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }

        /// <summary>
        /// Counts goods for the per-good zero listing; the statement is the same as
        /// GetCountStockNoBatch, since the zero variants change only the computed columns and not
        /// which rows are returned.
        /// </summary>
        public int GetCountStockNoBatchZero(string query)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select count(1) ");
            sbSql.Append("from JXC_Good_BaseInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            object num = DBHelper.ExecuteScalar(sbSql.ToString().Trim());
            return Convert.ToInt32(num);
        }

        /// <summary>
        /// Paged per-good zero listing, with the same columns and case logic as GetStockNoBatchZero
        /// and query trimmed before the where test.
        /// </summary>
        public DataSet GetListStockNoBatchZero(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select JXC_Good_BaseInfo.GoodCode,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            sbSql.Append("(select date(max(LatelyBuyTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelyBuyTime, ");
            sbSql.Append("JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailUnit,jxc_good_baseinfo.Cost as Cost,NewRetailPurcPrice,StkQty,(case when StkQty < 0 then '是' else '否' end) as StkQtyZero,RetailStkQty,(case when RetailStkQty < 0 then '是' else '否' end) as RetailStkQtyZero, ");
            sbSql.Append("(case when RetailStkQty < 0 then 0 else RetailStkQty*if(JXC_Good_BaseInfo.RetailCost=0,JXC_Good_BaseInfo.NewRetailPurcPrice,JXC_Good_BaseInfo.RetailCost) end)as sumRetail,SalePrice, ");
            sbSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*NewRetailPurcPrice when RetailStkQty < 0 then jxc_good_baseinfo.Cost*StkQty else jxc_good_baseinfo.Cost*StkQty + RetailStkQty*jxc_good_baseinfo.RetailCost end) as PayIn, ");
            sbSql.Append("(case when StkQty < 0 and RetailStkQty < 0 then 0 when StkQty < 0 then RetailStkQty*RetailPrice when RetailStkQty < 0 then SalePrice*StkQty else SalePrice*StkQty + RetailStkQty*RetailPrice end) as Payment, ");
            sbSql.Append("(select date(max(LatelySaleTime)) from jxc_good_batch where jxc_good_batch.GoodCode = JXC_Good_BaseInfo.GoodCode) as LatelySaleTime, ");
            sbSql.Append("BType,MiType,SubType,JXC_Good_BaseInfo.Factory,JXC_Good_BaseInfo.State  ");
            sbSql.Append("from JXC_Good_BaseInfo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            // Paging is appended last, so it applies after filtering and sorting; pageIndex and
            // pageSize are passed straight to DataPage without checks here.
            sbSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sbSql.ToString().Trim());
        }
    }
}
