/*
 * Builds and runs SQL reports that total goods received from suppliers over a time range, either
 * per supplier or per supplier-and-good pair. Each report comes in three forms: a count method
 * that wraps the grouped query and returns its row count, a full list, and a paged list that
 * appends the clause from ExcuteDataSql.DataPage. The plain forms net receipts from
 * jxc_trd_buylist against returns from jxc_trd_rtnoutlist, which enter with negated amounts. The
 * NoRtn forms read only jxc_trd_buylist. A caller that pages a grid should pair a count method
 * with the paged method that filters at the same query level, so the page total matches the rows
 * that can be fetched.
 */
using System;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using System.Data;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.BuyInStatistics
{
    /// <summary>
    /// 验收统计相关功能
    /// </summary>
    public class BuyInStatisticsService
    {
        /// <summary>
        /// 查询供应商信息行数
        /// </summary>
        public int GetSupCount(string query, DateTime dtStart, DateTime dtEnd)
        {
            // Counts the supplier rows that the grouped query would produce: one row per
            // SupplierID that has any receipt or return in the range, kept only if it passes the
            // caller's filter on the outer derived table.
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from ( ");
            // Each IF(cond, TotalAmt, 0) adds an amount to a category only when its GoodType and
            // DrugType condition holds. StdSum adds every amount. A row with GoodType 0 and
            // DrugType 2 counts in StdDrugSum and StdSum but in none of StdOtcSum, StdRcpSum or
            // StdOtherDrugSum.
            builder.Append("select a.SupplierName,b.ContactPerson,sum( if(a.GoodType = 0 && g.DrugType = 0 ,TotalAmt,0) ) as StdOtcSum , sum(TotalAmt) as StdSum, ");
            builder.Append("sum( if(a.GoodType = 0 && g.DrugType = 1 ,TotalAmt,0) ) as StdRcpSum, sum( if(a.GoodType = 5,TotalAmt,0) ) as StdChDrugSum,   ");
            builder.Append("sum( if(a.GoodType = 0 && g.DrugType != 0 && g.DrugType != 1 && g.DrugType != 2, TotalAmt, 0) ) as StdOtherDrugSum,  ");
            builder.Append("sum( if(a.GoodType = 0,TotalAmt,0) ) as StdDrugSum, sum( if(a.GoodType = 1,TotalAmt,0) ) as StdEquipmentSum,  ");
            builder.Append("sum( if(a.GoodType = 2,TotalAmt,0) ) as StdCosmeticSum, sum( if(a.GoodType = 3,TotalAmt,0) ) as StdHealthSum,   ");
            builder.Append("sum( if(a.GoodType = 4,TotalAmt,0) ) as StdFoodSum, sum( if(a.GoodType = 9,TotalAmt,0) ) as StdOtherSum ");
            builder.Append(" from  ");
            // Receipts count only when State is true and GoodArrTime falls between the two bounds.
            // BETWEEN includes both ends.
            builder.Append(" (SELECT SupplierID,SupplierName,GoodArrTime,TotalAmt,GoodType,GoodCode  ");
            builder.Append(" from jxc_trd_buylist where  jxc_trd_buylist.State = true and GoodArrTime between '{0}' and '{1}' ");
            builder.Append(" UNION ");
            // Return rows are renamed to fit the receipt columns, and their amount is negated so
            // the sums net out. For example, 100 received and 30 returned in the range gives a
            // StdSum of 70.
            builder.Append(" SELECT SupplierID,SupplierName,RtnTime GoodArrTime,0 - TotalAmt TotalAmt,GoodType,GoodCode ");
            builder.Append("from jxc_trd_rtnoutlist where jxc_trd_rtnoutlist.State=true and jxc_trd_rtnoutlist.RtnTime between '{0}' and '{1}' ");
            builder.Append(" ) a  ");
            // Because this is a left join, a good missing from jxc_good_baseinfo still counts. Its
            // g.DrugType is NULL, so every DrugType test is not true and its amount lands only in
            // its GoodType column and StdSum.
            builder.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            builder.Append(" left join jxc_b_seller b on a.SupplierID = b.ID   ");
            // Grouping by SupplierID makes one row per supplier. The alias dataTable lets the
            // filter refer to the aliased sums such as StdSum.
            builder.Append(" GROUP BY a.SupplierID  ) as dataTable ");
            // Both occurrences of each placeholder are replaced in one call. This happens before
            // the filter is appended, so braces inside the caller's text are never rewritten.
            builder.Replace("{0}", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.Replace("{1}", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));
            // A null, empty or all-whitespace filter is skipped. Any other text goes verbatim into
            // the outer WHERE.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                builder.Append(" where " + query);
            }

            // The trimmed SQL runs as a scalar query. Convert.ToInt32 turns the count value
            // returned by the provider into an int.
            object o = DBHelper.ExecuteScalar(builder.ToString().Trim());
            return Convert.ToInt32(o);

        }

        /// <summary>
        /// 查询供应商信息
        /// </summary>
        /// <param name="query">查询字段</param>
        /// <param name="order">排序字段</param>
        /// <returns>DataSet</returns>
        public DataSet GetSupList(string query, DateTime dtStart, DateTime dtEnd, string order)
        {
            // Returns all supplier rows with the same category sums as GetSupCount, with no
            // paging. Here the filter is applied through HAVING rather than a derived table.
            StringBuilder builder = new StringBuilder();
            builder.Append("select a.SupplierName,b.ContactPerson,sum( if(a.GoodType = 0 && g.DrugType = 0 ,TotalAmt,0) ) as StdOtcSum , sum(TotalAmt) as StdSum, ");
            builder.Append("sum( if(a.GoodType = 0 && g.DrugType = 1 ,TotalAmt,0) ) as StdRcpSum, sum( if(a.GoodType = 5,TotalAmt,0) ) as StdChDrugSum,   ");
            builder.Append("sum( if(a.GoodType = 0 && g.DrugType != 0 && g.DrugType != 1 && g.DrugType != 2, TotalAmt, 0) ) as StdOtherDrugSum,  ");
            builder.Append("sum( if(a.GoodType = 0,TotalAmt,0) ) as StdDrugSum, sum( if(a.GoodType = 1,TotalAmt,0) ) as StdEquipmentSum,  ");
            builder.Append("sum( if(a.GoodType = 2,TotalAmt,0) ) as StdCosmeticSum, sum( if(a.GoodType = 3,TotalAmt,0) ) as StdHealthSum,   ");
            builder.Append("sum( if(a.GoodType = 4,TotalAmt,0) ) as StdFoodSum, sum( if(a.GoodType = 9,TotalAmt,0) ) as StdOtherSum ");
            builder.Append(" from  ");
            builder.Append(" (SELECT SupplierID,SupplierName,GoodArrTime,TotalAmt,GoodType,GoodCode  ");
            builder.Append(" from jxc_trd_buylist where  jxc_trd_buylist.State = true and GoodArrTime between '{0}' and '{1}' ");
            // UNION ALL keeps every receipt and return row, including rows with identical values,
            // so each one adds to the sums.
            builder.Append(" UNION ALL ");
            builder.Append(" SELECT SupplierID,SupplierName,RtnTime GoodArrTime,0 - TotalAmt TotalAmt,GoodType,GoodCode ");
            builder.Append("from jxc_trd_rtnoutlist where jxc_trd_rtnoutlist.State = true and jxc_trd_rtnoutlist.RtnTime between '{0}' and '{1}' ");
            builder.Append(" ) a  ");
            builder.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            builder.Append(" left join jxc_b_seller b on a.SupplierID = b.ID   ");
            builder.Append(" GROUP BY a.SupplierID   ");
            builder.Replace("{0}", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.Replace("{1}", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));

            // With HAVING, the filter is tested after grouping, so it can name aggregate aliases.
            // For example, "StdSum > 1000" keeps suppliers whose net total exceeds 1000.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                builder.Append(" having " + query);
            }

            // The order text is appended last and verbatim, so it may name any selected column or
            // alias.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                builder.Append(" order by " + order);
            }

            return DBHelper.GetDataSet(builder.ToString().Trim());
        }

        /// <summary>
        /// 查询供应商信息
        /// </summary>
        /// <param name="query">查询字段</param>
        /// <param name="order">排序字段</param>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">每页面数据量</param>
        /// <returns>DataSet</returns>
        public DataSet GetSupList(string query, DateTime dtStart, DateTime dtEnd, int pageIndex, int pageSize, string order)
        {
            // Wraps the grouped supplier query in a derived table, then filters, sorts and pages
            // it. The filtering matches GetSupCount, so that count gives the total for these
            // pages.
            StringBuilder builder = new StringBuilder();
            builder.Append("select * from (");
            builder.Append("select a.SupplierName,b.ContactPerson,sum( if(a.GoodType = 0 && g.DrugType = 0 ,TotalAmt,0) ) as StdOtcSum , sum(TotalAmt) as StdSum, ");
            builder.Append("sum( if(a.GoodType = 0 && g.DrugType = 1 ,TotalAmt,0) ) as StdRcpSum, sum( if(a.GoodType = 5,TotalAmt,0) ) as StdChDrugSum,   ");
            builder.Append("sum( if(a.GoodType = 0 && g.DrugType != 0 && g.DrugType != 1 && g.DrugType != 2, TotalAmt, 0) ) as StdOtherDrugSum,  ");
            builder.Append("sum( if(a.GoodType = 0,TotalAmt,0) ) as StdDrugSum, sum( if(a.GoodType = 1,TotalAmt,0) ) as StdEquipmentSum,  ");
            builder.Append("sum( if(a.GoodType = 2,TotalAmt,0) ) as StdCosmeticSum, sum( if(a.GoodType = 3,TotalAmt,0) ) as StdHealthSum,   ");
            builder.Append("sum( if(a.GoodType = 4,TotalAmt,0) ) as StdFoodSum, sum( if(a.GoodType = 9,TotalAmt,0) ) as StdOtherSum ");
            builder.Append(" from  ");
            builder.Append(" (SELECT SupplierID,SupplierName,GoodArrTime,TotalAmt,GoodType,GoodCode  ");
            builder.Append(" from jxc_trd_buylist where  jxc_trd_buylist.State = true and GoodArrTime between '{0}' and '{1}' ");
            builder.Append(" UNION ALL ");
            builder.Append(" SELECT SupplierID,SupplierName,RtnTime GoodArrTime,0 - TotalAmt TotalAmt,GoodType,GoodCode ");
            builder.Append("from jxc_trd_rtnoutlist where jxc_trd_rtnoutlist.State = true and jxc_trd_rtnoutlist.RtnTime between '{0}' and '{1}' ");
            builder.Append(" ) a  ");
            builder.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            builder.Append(" left join jxc_b_seller b on a.SupplierID = b.ID   ");
            builder.Append(" GROUP BY a.SupplierID   ");
            builder.Replace("{0}", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.Replace("{1}", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));

            // Closing the derived table here makes the WHERE and ORDER BY that follow work on the
            // aliased per-supplier sums, not on raw rows.
            builder.Append(") as dataTable");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                builder.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                builder.Append(" order by " + order);
            }

            // The paging text is appended after ORDER BY, so the page is cut from the sorted
            // result. The caller's pageIndex and pageSize pass straight to ExcuteDataSql.DataPage.
            builder.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));


            return DBHelper.GetDataSet(builder.ToString().Trim());
        }       

        /// <summary>
        /// 查询供应商信息行数
        /// </summary>
        public int GetSupNoRtnCount(string query, DateTime dtStart, DateTime dtEnd)
        {
            // Counts suppliers that have accepted receipts in the range, using only
            // jxc_trd_buylist. The derived table exposes only SupplierID and SupplierName, so the
            // filter can refer only to those two columns.
            StringBuilder builder = new StringBuilder();
            builder.Append(" select count(*) from ( ");
            builder.Append(" select a.SupplierID,a.SupplierName as SupplierName from  jxc_trd_buylist a ");
            builder.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            builder.Append(" left join jxc_b_seller b on a.SupplierID = b.ID   ");
            // The alias a now means jxc_trd_buylist itself, not a union. State must be true, and
            // GoodArrTime must fall within the inclusive range.
            builder.Append(" where a.State = true and a.GoodArrTime between '{0}' and '{1}' ");
            builder.Append(" GROUP BY a.SupplierID  ) as dataTable ");
            builder.Replace("{0}", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.Replace("{1}", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // The filter text is appended after the derived table closes, so it acts on the
                // grouped supplier rows.
                builder.Append(" where " + query);
            }

            object o = DBHelper.ExecuteScalar(builder.ToString().Trim());
            return Convert.ToInt32(o);

        }

        /// <summary>
        /// 查询供应商信息
        /// </summary>
        /// <param name="query">查询字段</param>
        /// <param name="order">排序字段</param>
        /// <returns>DataSet</returns>
        public DataSet GetSupNoRtnList(string query, DateTime dtStart, DateTime dtEnd, string order)
        {

            // Lists per-supplier receipt sums without subtracting returns. The filter is joined
            // with AND into the row-level WHERE, so it is tested on single receipt rows before
            // grouping. It must therefore name a., g. or b. columns, not the sum aliases.
            StringBuilder builder = new StringBuilder();

            builder.Append("select a.SupplierName,b.ContactPerson,sum( if(a.GoodType = 0 && g.DrugType = 0 ,TotalAmt,0) ) as StdOtcSum , sum(TotalAmt) as StdSum, ");
            builder.Append("sum( if(a.GoodType = 0 && g.DrugType = 1 ,TotalAmt,0) ) as StdRcpSum, sum( if(a.GoodType = 5,TotalAmt,0) ) as StdChDrugSum,   ");
            builder.Append("sum( if(a.GoodType = 0 && g.DrugType != 0 && g.DrugType != 1 && g.DrugType != 2, TotalAmt, 0) ) as StdOtherDrugSum,  ");
            builder.Append("sum( if(a.GoodType = 0,TotalAmt,0) ) as StdDrugSum, sum( if(a.GoodType = 1,TotalAmt,0) ) as StdEquipmentSum,  ");
            builder.Append("sum( if(a.GoodType = 2,TotalAmt,0) ) as StdCosmeticSum, sum( if(a.GoodType = 3,TotalAmt,0) ) as StdHealthSum,   ");
            builder.Append("sum( if(a.GoodType = 4,TotalAmt,0) ) as StdFoodSum, sum( if(a.GoodType = 9,TotalAmt,0) ) as StdOtherSum ");
            builder.Append(" from  jxc_trd_buylist a ");
            builder.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            builder.Append(" left join jxc_b_seller b on a.SupplierID = b.ID   ");
            // Placeholders sit only in this WHERE. They are replaced before the filter is added,
            // so the filter's own text stays as given.
            builder.Append(" where a.State = true and a.GoodArrTime between '{0}' and '{1}' ");
            builder.Replace("{0}", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.Replace("{1}", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // The leading AND depends on the WHERE clause above always being present. The
                // filter narrows which receipts reach the sums; it does not drop whole suppliers
                // after grouping.
                builder.Append(" and " + query );
            }

            // GROUP BY must follow the whole WHERE clause, including the caller's filter, which is
            // why it is appended only after the filter.
            builder.Append(" GROUP BY a.SupplierID   ");

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                builder.Append(" order by " + order);
            }
            // Any order text goes after GROUP BY, verbatim.
            return DBHelper.GetDataSet(builder.ToString().Trim());
        }

        /// <summary>
        /// 查询供应商信息
        /// </summary>
        /// <param name="query">查询字段</param>
        /// <param name="order">排序字段</param>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">每页面数据量</param>
        /// <returns>DataSet</returns>
        public DataSet GetSupNoRtnList(string query, DateTime dtStart, DateTime dtEnd, int pageIndex, int pageSize, string order)
        {
            // The paged form of the receipt-only supplier list. It also selects SupplierID, so the
            // outer filter and sort can use it together with the sum aliases.
            StringBuilder builder = new StringBuilder();
            builder.Append("select * from (");
            builder.Append("select a.SupplierName as SupplierName,a.SupplierID as SupplierID,b.ContactPerson,sum( if(a.GoodType = 0 && g.DrugType = 0 ,TotalAmt,0) ) as StdOtcSum , sum(TotalAmt) as StdSum, ");
            builder.Append("sum( if(a.GoodType = 0 && g.DrugType = 1 ,TotalAmt,0) ) as StdRcpSum, sum( if(a.GoodType = 5,TotalAmt,0) ) as StdChDrugSum,   ");
            builder.Append("sum( if(a.GoodType = 0 && g.DrugType != 0 && g.DrugType != 1 && g.DrugType != 2, TotalAmt, 0) ) as StdOtherDrugSum,  ");
            builder.Append("sum( if(a.GoodType = 0,TotalAmt,0) ) as StdDrugSum, sum( if(a.GoodType = 1,TotalAmt,0) ) as StdEquipmentSum,  ");
            builder.Append("sum( if(a.GoodType = 2,TotalAmt,0) ) as StdCosmeticSum, sum( if(a.GoodType = 3,TotalAmt,0) ) as StdHealthSum,   ");
            builder.Append("sum( if(a.GoodType = 4,TotalAmt,0) ) as StdFoodSum, sum( if(a.GoodType = 9,TotalAmt,0) ) as StdOtherSum ");
            builder.Append(" from  jxc_trd_buylist a ");
            builder.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            builder.Append(" left join jxc_b_seller b on a.SupplierID = b.ID   ");
            builder.Append(" where a.State = true and a.GoodArrTime between '{0}' and '{1}' ");
            builder.Append(" GROUP BY a.SupplierID   ");
            // The derived table closes before the placeholders are replaced. Replace still finds
            // both of them inside the nested SQL.
            builder.Append(") as dataTable");
            builder.Replace("{0}", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.Replace("{1}", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));
 
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // Here the filter acts on grouped rows in the outer WHERE, unlike the non-paged
                // GetSupNoRtnList, which filters single receipts.
                builder.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                builder.Append(" order by " + order);
            }

            // Paging comes after sorting, as in the other paged methods.
            builder.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));


            return DBHelper.GetDataSet(builder.ToString().Trim());
        }


       /// <summary>
        /// 查询验收供应商与商品对应关系行数
        /// </summary>
        public int GetSupGoodCount(string query, DateTime dtStart, DateTime dtEnd)
        {
            // Counts supplier-and-good pairs that have receipts or returns in the range, with the
            // filter applied to the derived table's aliased columns.
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from ( ");
            builder.Append("select a.SupplierID,a.SupplierName,a.GoodCode,g.GoodName,g.Factory,g.Style,g.SalePrice,g.RetailPrice,a.Price,");
            // Quantities are split by unit type. With IsRetailUnit true, a row of 4 adds 4 to
            // RetailQuantity and 0 to Quantity; otherwise it adds the 4 to Quantity.
            builder.Append("sum(if(a.IsRetailUnit = true,Quantity,0)) RetailQuantity,sum(if(a.IsRetailUnit = true, 0, Quantity)) Quantity,   ");
            // SaleAmt values each row at the base-info list price for its unit: RetailPrice for
            // retail units, SalePrice otherwise.
            builder.Append("sum(a.TotalAmt) ToTalAmt, sum( Quantity * if(a.IsRetailUnit = true, g.RetailPrice, g.SalePrice)) SaleAmt, ");
            // Profits is the quantity times the gap between list price and cost. For example, 10
            // retail units at RetailPrice 5 with Price 3 give 20, and a return of 2 adds -2 × 2 =
            // -4, so the net is 16.
            builder.Append("sum( Quantity * if(a.IsRetailUnit = true, g.RetailPrice - a.Price, g.SalePrice - a.Price)) Profits ");
            builder.Append("from  ");
            builder.Append("(SELECT SupplierID,SupplierName,GoodArrTime,TotalAmt,GoodType,GoodCode,Quantity,IsRetailUnit,Price   ");
            builder.Append(" from jxc_trd_buylist where  jxc_trd_buylist.State = true and GoodArrTime between '{0}' and '{1}' ");
            builder.Append(" UNION   ");
            // For returns, both TotalAmt and Quantity are negated, but Price is kept, so SaleAmt
            // and Profits fall by the returned share.
            builder.Append(" SELECT SupplierID,SupplierName,RtnTime GoodArrTime,0 - TotalAmt TotalAmt,GoodType,GoodCode,0 - Quantity Quantity,IsRetailUnit,Price   ");
            builder.Append(" from jxc_trd_rtnoutlist where  jxc_trd_rtnoutlist.State = true and jxc_trd_rtnoutlist.RtnTime between '{0}' and '{1}' ");
            builder.Append(" ) a  ");
            builder.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            // Grouping by both SupplierID and GoodCode gives one row per supplier-and-good pair.
            builder.Append(" GROUP BY a.SupplierID,a.GoodCode  ) as dataTable ");
            builder.Replace("{0}", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.Replace("{1}", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));

            // The filter applies to the outer derived table and may name aliases such as Profits
            // or RetailQuantity.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                builder.Append(" where " + query);
            }
            // The count query is trimmed and run as a scalar, then converted to int.
            object o = DBHelper.ExecuteScalar(builder.ToString().Trim());
            return Convert.ToInt32(o);

        }

        /// <summary>
        /// 查询供应商与商品对应关系
        /// </summary>
        /// <param name="query">查询字段</param>
        /// <param name="order">排序字段</param>
        /// <returns>DataSet</returns>
        public DataSet GetSupGoodList(string query, DateTime dtStart, DateTime dtEnd, string order)
        {

            // Lists supplier-and-good rows with quantities, amounts and profit. The filter goes
            // into a WHERE before grouping, so it is tested on the unioned rows and must name a.
            // or g. columns.
            StringBuilder builder = new StringBuilder();
            builder.Append("select a.SupplierID,a.SupplierName,a.GoodCode,g.GoodName,g.Factory,g.Style,g.SalePrice,g.RetailPrice,a.Price,");
            builder.Append("sum(if(a.IsRetailUnit = true,Quantity,0)) RetailQuantity,sum(if(a.IsRetailUnit = true, 0, Quantity)) Quantity,   ");
            builder.Append("sum(a.TotalAmt) ToTalAmt, sum( Quantity * if(a.IsRetailUnit = true, g.RetailPrice, g.SalePrice)) SaleAmt, ");
            builder.Append("sum( Quantity * if(a.IsRetailUnit = true, g.RetailPrice - a.Price, g.SalePrice - a.Price)) Profits ");
            builder.Append("from  ");
            builder.Append("(SELECT SupplierID,SupplierName,GoodArrTime,TotalAmt,GoodType,GoodCode,Quantity,IsRetailUnit,Price   ");
            builder.Append(" from jxc_trd_buylist where  jxc_trd_buylist.State = true and GoodArrTime between '{0}' and '{1}' ");
            builder.Append(" UNION ALL   ");
            builder.Append(" SELECT SupplierID,SupplierName,RtnTime GoodArrTime,0 - TotalAmt TotalAmt,GoodType,GoodCode,0 - Quantity Quantity,IsRetailUnit,Price   ");
            builder.Append(" from jxc_trd_rtnoutlist where  jxc_trd_rtnoutlist.State = true and jxc_trd_rtnoutlist.RtnTime between '{0}' and '{1}' ");
            builder.Append(" ) a  ");
            // With this left join, a good missing from base info has NULL prices. Its SaleAmt and
            // Profits terms are then NULL, which SUM skips, while its TotalAmt still counts.
            builder.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");

            builder.Replace("{0}", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.Replace("{1}", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // This WHERE is the first one on the outer query; the date filters sit inside the
                // union. Its text goes in verbatim.
                builder.Append(" where " + query);
            }

            // GROUP BY is appended after the optional WHERE, as SQL clause order requires.
            builder.Append(" GROUP BY a.SupplierID,a.GoodCode   ");

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The sort text goes after grouping, verbatim.
                builder.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(builder.ToString().Trim());
        }

        /// <summary>
        /// 查询供应商与商品对应关系
        /// </summary>
        /// <param name="query">查询字段</param>
        /// <param name="order">排序字段</param>
        /// <returns>DataSet</returns>
        public DataSet GetSupGoodList(string query, DateTime dtStart, DateTime dtEnd, int pageIndex, int pageSize, string order)
        {
            // The paged form of GetSupGoodList. It filters single rows before grouping, the same
            // way, and then pages the sorted result.
            StringBuilder builder = new StringBuilder();
            builder.Append("select a.SupplierID,a.SupplierName,a.GoodCode,g.GoodName,g.Factory,g.Style,g.SalePrice,g.RetailPrice,a.Price,");
            builder.Append("sum(if(a.IsRetailUnit = true,Quantity,0)) RetailQuantity,sum(if(a.IsRetailUnit = true, 0, Quantity)) Quantity,   ");
            builder.Append("sum(a.TotalAmt) ToTalAmt, sum( Quantity * if(a.IsRetailUnit = true, g.RetailPrice, g.SalePrice)) SaleAmt,  ");
            builder.Append("sum( Quantity * if(a.IsRetailUnit = true, g.RetailPrice - a.Price, g.SalePrice - a.Price)) Profits ");
            builder.Append("from  ");
            builder.Append("(SELECT SupplierID,SupplierName,GoodArrTime,TotalAmt,GoodType,GoodCode,Quantity,IsRetailUnit,Price   ");
            builder.Append(" from jxc_trd_buylist where  jxc_trd_buylist.State = true and GoodArrTime between '{0}' and '{1}' ");
            builder.Append(" UNION ALL   ");
            builder.Append(" SELECT SupplierID,SupplierName,RtnTime GoodArrTime,0 - TotalAmt TotalAmt,GoodType,GoodCode,0 - Quantity Quantity,IsRetailUnit,Price   ");
            builder.Append(" from jxc_trd_rtnoutlist where  jxc_trd_rtnoutlist.State = true and jxc_trd_rtnoutlist.RtnTime between '{0}' and '{1}' ");
            builder.Append(" ) a  ");
            builder.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            builder.Replace("{0}", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.Replace("{1}", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // The filter here is row-level, while GetSupGoodCount filters the grouped rows. A
                // filter on an alias works there but not here.
                builder.Append(" where " + query);
            }

            builder.Append(" GROUP BY a.SupplierID,a.GoodCode   ");

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                builder.Append(" order by " + order);
            }

            // The paging clause follows ORDER BY, so each page comes from the sorted grouping.
            builder.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.GetDataSet(builder.ToString().Trim());
        }
        /// <summary>
        /// 查询暂收供应商与商品对应关系行数
        /// </summary>
        public int GetSupGoodNoRtnCount(string query, DateTime dtStart, DateTime dtEnd)
        {
            // Counts supplier-and-good pairs from accepted receipts only. Returns are not read.
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from ( ");
            builder.Append("select a.SupplierID,a.SupplierName,a.GoodCode,g.GoodName,g.Factory,g.Style,g.SalePrice,g.RetailPrice,a.Price,");
            builder.Append("sum(if(a.IsRetailUnit = true,Quantity,0)) RetailQuantity,sum(if(a.IsRetailUnit = true, 0, Quantity)) Quantity,   ");
            builder.Append("sum(a.TotalAmt) ToTalAmt, sum( Quantity * if(a.IsRetailUnit = true, g.RetailPrice, g.SalePrice)) SaleAmt,  ");
            builder.Append("sum( Quantity * if(a.IsRetailUnit = true, g.RetailPrice - a.Price, g.SalePrice - a.Price)) Profits ");
            builder.Append("from  ");
            builder.Append("jxc_trd_buylist a");
            builder.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            // Only receipts with State true and an arrival time inside the inclusive range feed
            // the groups.
            builder.Append(" where  a.State = true and a.GoodArrTime between '{0}' and '{1}' ");
            builder.Replace("{0}", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.Replace("{1}", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // The filter joins this WHERE with AND, so it must name a. or g. columns and is
                // tested before grouping.
                builder.Append(" and " + query);
            }
            // GROUP BY and the closing of the derived table come after the filter, so the count
            // covers only the pairs left after filtering.
            builder.Append(" GROUP BY a.SupplierID,a.GoodCode  ) as dataTable ");
            // The count runs as a scalar and is returned as an int.
            object o = DBHelper.ExecuteScalar(builder.ToString().Trim());
            return Convert.ToInt32(o);

        }

        /// <summary>
        /// 查询暂收供应商与商品对应关系
        /// </summary>
        /// <param name="query">查询字段</param>
        /// <param name="order">排序字段</param>
        /// <returns>DataSet</returns>
        public DataSet GetSupGoodNoRtnList(string query, DateTime dtStart, DateTime dtEnd, string order)
        {

            // Lists receipt-only supplier-and-good rows. It filters the same way as
            // GetSupGoodNoRtnCount, so that count matches this list.
            StringBuilder builder = new StringBuilder();
            builder.Append("select a.SupplierID,a.SupplierName,a.GoodCode,g.GoodName,g.Factory,g.Style,g.SalePrice,g.RetailPrice,a.Price,");
            builder.Append("sum(if(a.IsRetailUnit = true,Quantity,0)) RetailQuantity,sum(if(a.IsRetailUnit = true, 0, Quantity)) Quantity,   ");
            builder.Append("sum(a.TotalAmt) ToTalAmt, sum( Quantity * if(a.IsRetailUnit = true, g.RetailPrice, g.SalePrice)) SaleAmt,  ");
            builder.Append("sum( Quantity * if(a.IsRetailUnit = true, g.RetailPrice - a.Price, g.SalePrice - a.Price)) Profits ");
            builder.Append("from  ");
            builder.Append("jxc_trd_buylist a");
            builder.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            builder.Append(" where  a.State = true and a.GoodArrTime between '{0}' and '{1}' ");
            builder.Replace("{0}", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.Replace("{1}", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // The leading AND relies on the fixed WHERE above.
                builder.Append(" and " + query);
            }

            // Grouping follows the row filter, giving one row per supplier and good.
            builder.Append(" GROUP BY a.SupplierID,a.GoodCode   ");

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                builder.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(builder.ToString().Trim());
        }

        /// <summary>
        /// 查询暂收供应商与商品对应关系
        /// </summary>
        /// <param name="query">查询字段</param>
        /// <param name="order">排序字段</param>
        /// <returns>DataSet</returns>
        public DataSet GetSupGoodNoRtnList(string query, DateTime dtStart, DateTime dtEnd, int pageIndex, int pageSize, string order)
        {
            // The paged form of GetSupGoodNoRtnList. It filters rows with AND before grouping,
            // then sorts and pages.
            StringBuilder builder = new StringBuilder();
            builder.Append("select a.SupplierID,a.SupplierName,a.GoodCode,g.GoodName,g.Factory,g.Style,g.SalePrice,g.RetailPrice,a.Price,");
            builder.Append("sum(if(a.IsRetailUnit = true,Quantity,0)) RetailQuantity,sum(if(a.IsRetailUnit = true, 0, Quantity)) Quantity,   ");
            builder.Append("sum(a.TotalAmt) ToTalAmt, sum( Quantity * if(a.IsRetailUnit = true, g.RetailPrice, g.SalePrice)) SaleAmt,  ");
            builder.Append("sum( Quantity * if(a.IsRetailUnit = true, g.RetailPrice - a.Price, g.SalePrice - a.Price)) Profits ");
            builder.Append("from  ");
            builder.Append("jxc_trd_buylist a");
            builder.Append(" left join jxc_good_baseinfo g on a.GoodCode = g.GoodCode   ");
            builder.Append(" where  a.State = true and a.GoodArrTime between '{0}' and '{1}' ");
            builder.Replace("{0}", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.Replace("{1}", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"));
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                builder.Append(" and " + query);
            }

            builder.Append(" GROUP BY a.SupplierID,a.GoodCode   ");

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                builder.Append(" order by " + order);
            }

            // Appended last, after any ORDER BY, so the page is taken from the sorted groups.
            builder.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.GetDataSet(builder.ToString().Trim());
        }
    }
}
