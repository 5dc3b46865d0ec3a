/*
 * Builds and runs SQL for the sales, bill and stock statistics screens, with most reports offered
 * as a pair: a count method for the pager and a data method that returns one page through
 * ExcuteDataSql.DataPage. Both methods of a pair share one private SQL builder, so their filters
 * always match. The product-sales report can also work from a cached table. Init_ProductSaleData
 * creates that table and its 30, 60 and 90 day summary tables and records the loaded range in the
 * four fields. GetCountOfProductSale_new later extends the cached rows to any new range, and
 * GetDataOfProductSale_new reads them. Init_ProductSaleData_Del drops all four tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using System.Data;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    public class SynthesizeStatisticServer
    {
        /// <summary>
        /// Start of the range most recently loaded into the cached sales table; until
        /// Init_ProductSaleData runs it holds DateTime.MinValue.
        /// </summary>
        private DateTime _startTime;
        /// <summary>
        /// End of the range most recently loaded, clamped to the current time so a future end is
        /// not treated as already covered.
        /// </summary>
        private DateTime _endTime;
        /// <summary>
        /// Every start ever loaded; GetCountOfProductSale_new takes the smallest as the lower edge
        /// of what the cached table holds.
        /// </summary>
        private List<DateTime> _hisStartTime = new List<DateTime>();
        /// <summary>
        /// Every end ever loaded; its largest entry is the upper edge of the cached rows.
        /// </summary>
        private List<DateTime> _hisEndTime = new List<DateTime>();

        #region 产品销量检索

        /// <summary>
        /// Counts distinct goods in the live sale list that match the query, which is pasted after
        /// "where" and may use columns of both jxc_trd_salelist and jxc_good_baseinfo. The inner
        /// join drops sale lines whose good has no base record.
        /// </summary>
        public int GetCountOfProductSale(string query)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(*) from (");
            sb.Append("select jxc_trd_salelist.goodcode from jxc_trd_salelist JOIN jxc_good_baseinfo on jxc_good_baseinfo.goodcode=jxc_trd_salelist.goodcode");
            sb.Append(" where " + query);
            sb.Append(" group by jxc_trd_salelist.goodcode");
            sb.Append(") t");
            return Convert.ToInt32(DBHelper.ExecuteScalar(sb.ToString(), CommandType.Text));
        }
        /// <summary>
        /// Widens the cached table so it holds start..end, rebuilds the 30/60/90 day tables if
        /// anything was added, then counts distinct goods in the cached table that match the query.
        /// Init_ProductSaleData must have run first, so the table exists and the fields hold its
        /// range. Rows are only ever added, so the table keeps every range loaded so far, and
        /// limiting the count to start..end depends on the query.
        /// </summary>
        public int GetCountOfProductSale_new(string tmpTableName, string query, DateTime start, DateTime end)
        {
            List<string> listSql = new List<string>();
            DateTime dbStart = _startTime, dbEnd = _endTime;
            DateTime now = DateTime.Now;
            // The end is clamped to now before it is compared, so a request ending in the future
            // does not trigger a reload on every call.
            if (end > now)
                end = now;
            // The covered range is taken as the lowest start and the highest end ever loaded; gaps
            // between separate loads are assumed to be filled by the inserts below.
            foreach (var his in this._hisStartTime)
            {
                if (his < dbStart)
                    dbStart = his;
            }
            foreach (var his in this._hisEndTime)
            {
                if (his > dbEnd)
                    dbEnd = his;
            }
            // Only the missing edges are loaded. Example: covered day 10..day 20, request day
            // 5..day 25 inserts day 5..day 10 minus one second and day 20 plus one second..day 25.
            // For a disjoint request of day 30..day 40, only the second insert runs, from day 20
            // plus one second, which also fills day 21..day 29.
            if (start < dbStart)
            {
                listSql.Add(GetSelectInsertSql(tmpTableName, start, dbStart.AddSeconds(-1)));
            }
            if (end > dbEnd)
            {
                listSql.Add(GetSelectInsertSql(tmpTableName, dbEnd.AddSeconds(1), end));
            }
            // The summary tables are rebuilt only when rows were added; otherwise they keep the
            // totals from their last build, including that build's "now".
            if (listSql.Count > 0)
            {
                string line = "";
                int[] dayList = new int[] { 30, 60, 90 };
                foreach (int day in dayList)
                {
                    string tmpTable = string.Format("{0}_{1}", tmpTableName, day);
                    // Each summary table sums Quantity per good over cached rows whose day is
                    // within the given number of days of now, e.g. the _30 table holds goodcode
                    // and Quantity_30. The cached rows are per good per day, so DATEDIFF on
                    // TrdTime works at day precision.
                    line += string.Format("drop table if exists {0};create table {1} SELECT goodcode,sum(Quantity) as Quantity_{2} FROM {3} WHERE DATEDIFF(now(), TrdTime) <= {4} GROUP BY goodcode;", tmpTable, tmpTable, day, tmpTableName, day);
                    line += string.Format("create index goodcode{0}_index on {1} (goodcode);", day, tmpTable);
                }
                // The inserts and the rebuild are passed together as one list, so the summaries
                // are rebuilt after the new rows are in.
                listSql.Add(line);
                bool b = DBHelper.ExecuteNonQueryTran(listSql);
                // The history lists take the new range as well, so the next call measures coverage
                // against the widest edges.
                _startTime = start;
                _endTime = end;
                _hisStartTime.Add(start);
                _hisEndTime.Add(end);
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(*) from (");
            // The cached table already carries the base-info columns, but it is joined to
            // jxc_good_baseinfo again so the query can filter on base columns that were not
            // copied.
            sb.Append("select " + tmpTableName + ".goodcode from " + tmpTableName + " JOIN jxc_good_baseinfo on jxc_good_baseinfo.goodcode=" + tmpTableName + ".goodcode");
            sb.Append(" where " + query);
            sb.Append(" group by " + tmpTableName + ".goodcode");
            sb.Append(") t");
            int n = Convert.ToInt32(DBHelper.ExecuteScalar(sb.ToString(), CommandType.Text));
            return n;
        }

        /// <summary>
        /// Returns one page of per-good sales from the live tables. Each row carries base data,
        /// totals over the rows matching the query, and three correlated subqueries summing the
        /// good's sales over the last 30, 60 and 90 days. Those windows ignore the query and any
        /// date filter in it.
        /// </summary>
        public DataTable GetDataOfProductSale(string query, int pageIndex, int pageCount)
        {
            StringBuilder sb = new StringBuilder();

            // The LEFT JOIN keeps sale lines whose good has no base record, though grouping on
            // jxc_good_baseinfo.goodcode then puts all of them in one group with a null code.
            sb.Append("SELECT \tjxc_good_baseinfo.goodcode, \tjxc_good_baseinfo.goodname, \tjxc_good_baseinfo.Style, \tjxc_good_baseinfo.Unit, \tjxc_good_baseinfo.Factory, \tjxc_good_baseinfo.StkQty, \t( \t\tSELECT \t\t\tsum(Quantity) \t\tFROM \t\t\tjxc_trd_salelist a \t\tWHERE \t\t\ta.goodcode = jxc_trd_salelist.goodcode \t\tAND DATEDIFF(now(), TrdTime) <= 30 \t) AS Quantity_30, \t( \t\tSELECT \t\t\tsum(Quantity) \t\tFROM \t\t\tjxc_trd_salelist a \t\tWHERE \t\t\ta.goodcode = jxc_trd_salelist.goodcode \t\tAND DATEDIFF(now(), TrdTime) <= 60 \t) AS Quantity_60, \t( \t\tSELECT \t\t\tsum(Quantity) \t\tFROM \t\t\tjxc_trd_salelist a \t\tWHERE \t\t\ta.goodcode = jxc_trd_salelist.goodcode \t\tAND DATEDIFF(now(), TrdTime) <= 90 \t) AS Quantity_90, \tsum(jxc_trd_salelist.Quantity) AS Quantity, \tsum(jxc_trd_salelist.Payment) AS Payment, \tsum(jxc_trd_salelist.cost) AS cost, \tjxc_good_baseinfo.RegMarks, \tjxc_good_baseinfo.SalePrice, \tjxc_good_baseinfo.MemberPrice, \tjxc_good_baseinfo.NewPurcPrice FROM \tjxc_trd_salelist LEFT JOIN jxc_good_baseinfo ON jxc_good_baseinfo.goodcode = jxc_trd_salelist.goodcode");
            sb.Append(" where " + query);
            sb.Append(" GROUP BY \tjxc_good_baseinfo.goodcode");
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageCount));
            return DBHelper.GetDataTable(sb.ToString(), CommandType.Text);
        }
        /// <summary>
        /// Returns one page of per-good totals from the cached table built by Init_ProductSaleData
        /// and GetCountOfProductSale_new. It adds the 30, 60 and 90 day totals from the three
        /// summary tables. The inner select sums the per-day cached rows into one row per good. The
        /// LEFT JOINs keep goods with no recent sales, whose window columns come back null.
        /// </summary>
        public DataTable GetDataOfProductSale_new(string tmpTableName, string query, int pageIndex, int pageCount, DateTime start, DateTime end)
        {
            string tmpTableName_30 = tmpTableName + "_30";
            string tmpTableName_60 = tmpTableName + "_60";
            string tmpTableName_90 = tmpTableName + "_90";
            StringBuilder sb = new StringBuilder();
            sb.Append("select t.*," + tmpTableName_30 + ".Quantity_30, " + tmpTableName_60 + ".Quantity_60," + tmpTableName_90 + ".Quantity_90 from (");
            sb.Append("SELECT \t" + tmpTableName + ".goodcode," + tmpTableName + ".goodname," + tmpTableName + ".Style," + tmpTableName + ".Unit," + tmpTableName + ".Factory, \t" + tmpTableName + ".StkQty, \t\tsum(" + tmpTableName + ".Quantity) AS Quantity, \tsum(" + tmpTableName + ".Payment) AS Payment, \tsum(" + tmpTableName + ".cost) AS cost, \t" + tmpTableName + ".RegMarks, \t" + tmpTableName + ".SalePrice, \t" + tmpTableName + ".MemberPrice, \t" + tmpTableName + ".NewPurcPrice FROM \t" + tmpTableName + " ");
            sb.Append(" where " + query);
            sb.Append(" GROUP BY \t" + tmpTableName + ".goodcode) as t ");
            sb.Append(" LEFT JOIN " + tmpTableName_30 + " on t.goodcode=" + tmpTableName_30 + ".goodcode");
            sb.Append(" LEFT JOIN " + tmpTableName_60 + " on t.goodcode=" + tmpTableName_60 + ".goodcode");
            sb.Append(" LEFT JOIN " + tmpTableName_90 + " on t.goodcode=" + tmpTableName_90 + ".goodcode");
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageCount));
            return DBHelper.GetDataTable(sb.ToString(), CommandType.Text);
        }
        /// <summary>
        /// Drops and recreates the cached sales table from the live tables for start..end, with
        /// optional indexes and the three summary tables, all in one batch. It then records the
        /// range in the fields for later calls to GetCountOfProductSale_new. A later call must pass
        /// the same tmpTableName, since the fields do not store it.
        /// </summary>
        public void Init_ProductSaleData(string tmpTableName, System.DateTime start, System.DateTime end, params  string[] indexCols)
        {
            string sql = GetSelectSql(start, end);
            // "create table ... select" takes its columns from GetSelectSql, so the column order
            // of later inserts must stay the same.
            string line = "drop table if exists " + tmpTableName + "; create table " + tmpTableName + " " + sql;
            #region 添加索引列
            // Each entry becomes one index. Commas are replaced in the index name only, so an
            // entry like "goodcode,TrdTime" makes a composite index named goodcode_TrdTime_index
            // over both columns.
            if (indexCols != null && indexCols.Length > 0)
            {
                line += ";";
                foreach (var item in indexCols)
                {
                    line += "create index " + item.Replace(",", "_") + "_index on " + tmpTableName + " (" + item + ");";
                }
            }
            #endregion
            int[] dayList = new int[] { 30, 60, 90 };
            foreach (int day in dayList)
            {
                string tmpTable = string.Format("{0}_{1}", tmpTableName, day);
                // Same summary tables as in GetCountOfProductSale_new, with names tmpTableName_30,
                // _60 and _90 that GetDataOfProductSale_new and Init_ProductSaleData_Del rely on.
                line += string.Format("drop table if exists {0};create table {1} SELECT goodcode,sum(Quantity) as Quantity_{2} FROM {3} WHERE DATEDIFF(now(), TrdTime) <= {4} GROUP BY goodcode;", tmpTable, tmpTable, day, tmpTableName, day);
                line += string.Format("create index goodcode{0}_index on {1} (goodcode);", day, tmpTable);
            }
            DBHelper.ExecuteNonQuery(line, CommandType.Text);

            // The clamp to now happens after the SQL has run, so the table was filled with the
            // unclamped end, while the recorded range stops at now.
            DateTime now = DateTime.Now;
            if (end > now)
                end = now;
            this._startTime = start;
            this._endTime = end;
            _hisStartTime.Add(this._startTime);
            _hisEndTime.Add(this._endTime);
        }
        #region GetSelectInsertSql
        /// <summary>
        /// Builds the select that fills the cached table: one row per good per calendar day,
        /// summing quantity, payment and cost and copying the good's base columns. BETWEEN includes
        /// both ends, so a row stamped exactly at end is loaded. TrdTime is cut to a yyyy-MM-dd
        /// string, which is what the per-day grouping keys on.
        /// </summary>
        private string GetSelectSql(System.DateTime start, System.DateTime end)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT jxc_good_baseinfo.goodcode,jxc_good_baseinfo.goodname,jxc_good_baseinfo.Style,jxc_good_baseinfo.Unit,jxc_good_baseinfo.Factory,jxc_good_baseinfo.StkQty,jxc_good_baseinfo.GoodType,jxc_good_baseinfo.BType,jxc_good_baseinfo.MiType,jxc_good_baseinfo.SubType,jxc_good_baseinfo.State,");
            sb.Append("sum(jxc_trd_salelist.Quantity) AS Quantity,sum(jxc_trd_salelist.Payment) AS Payment,sum(jxc_trd_salelist.cost) AS cost,jxc_good_baseinfo.RegMarks,jxc_good_baseinfo.SalePrice,jxc_good_baseinfo.MemberPrice,jxc_good_baseinfo.NewPurcPrice,");
            sb.Append("DATE_FORMAT(jxc_trd_salelist.TrdTime,'%Y-%m-%d') as 'TrdTime'");
            sb.Append(" FROM jxc_trd_salelist LEFT JOIN jxc_good_baseinfo ON jxc_good_baseinfo.goodcode = jxc_trd_salelist.goodcode ");
            sb.Append(string.Format(" WHERE jxc_trd_salelist.TrdTime BETWEEN '{0}' AND '{1}' ", start, end));
            sb.Append(" GROUP BY jxc_good_baseinfo.goodcode,DATE_FORMAT(jxc_trd_salelist.TrdTime,'%Y-%m-%d')");
            string sql = sb.ToString()??"";
            return sql;
        }
        /// <summary>
        /// Appends rows to an existing cached table. The insert has no column list, so it depends
        /// on GetSelectSql giving the same columns in the same order as when the table was created.
        /// </summary>
        private string GetSelectInsertSql(string tmpTableName, System.DateTime start, System.DateTime end)
        {
            string selectSql = GetSelectSql(start, end);
            string sql = "insert into " + tmpTableName + " " + selectSql + ";";
            return sql;
        }
        #endregion
        /// <summary>
        /// Drops the cached table and its three summary tables; "if exists" lets it run when some
        /// or all are already gone. The range fields are not reset here.
        /// </summary>
        public void Init_ProductSaleData_Del(string tmpTableName)
        {
            string line = "drop table if exists " + tmpTableName + "; ";
            int[] dayList = new int[] { 30, 60, 90 };
            foreach (int day in dayList)
            {
                string tmpTable = string.Format("{0}_{1}", tmpTableName, day);
                line += "drop table if exists " + tmpTable + ";";
            }
            DBHelper.ExecuteNonQuery(line, CommandType.Text);
        }

        #endregion

        #region 销售职员产品销售检索

        /// <summary>
        /// Counts distinct goods for the per-seller report by wrapping the same select used for the
        /// data page. The left join to jxc_s_user matches sellerid to StaffCode, so the query can
        /// filter by user columns, and sales with no matching user still count.
        /// </summary>
        public int GetCountOfSellerProductSale(string query)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(*) from (");
            sb.Append("select  jxc_trd_salelist.goodcode,jxc_trd_salelist.goodname,jxc_trd_salelist.Style,jxc_trd_salelist.Unit,jxc_trd_salelist.Factory, sum(jxc_trd_salelist.Quantity) as Quantity, sum(jxc_trd_salelist.Payment) as Payment,sum(jxc_trd_salelist.cost) as cost, jxc_s_user.username,jxc_good_baseinfo.SalePrice,MemberPrice,jxc_good_baseinfo.NewPurcPrice from jxc_trd_salelist left join jxc_s_user  on jxc_trd_salelist.sellerid = jxc_s_user.StaffCode join jxc_good_baseinfo on jxc_good_baseinfo.goodcode=jxc_trd_salelist.goodcode");
            sb.Append(" where " + query);
            sb.Append(" group by jxc_trd_salelist.goodcode");
            sb.Append(") t");
            return Convert.ToInt32(DBHelper.ExecuteScalar(sb.ToString(), CommandType.Text));
        }

        /// <summary>
        /// Returns one page of per-good sales totals, biggest quantity first, for the sales lines
        /// matching the query. Rows are grouped by good only, so username shows one seller's name
        /// even when several sold the good.
        /// </summary>
        public DataTable GetDataOfSellerProductSale(string query, int pageIndex, int pageCount)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select  jxc_trd_salelist.goodcode,jxc_trd_salelist.goodname,jxc_trd_salelist.Style,jxc_trd_salelist.Unit,jxc_trd_salelist.Factory, sum(jxc_trd_salelist.Quantity) as Quantity, sum(jxc_trd_salelist.Payment) as Payment,sum(jxc_trd_salelist.cost) as cost, jxc_s_user.username,jxc_good_baseinfo.SalePrice,MemberPrice,jxc_good_baseinfo.NewPurcPrice from jxc_trd_salelist left join jxc_s_user  on jxc_trd_salelist.sellerid = jxc_s_user.StaffCode join jxc_good_baseinfo on jxc_good_baseinfo.goodcode=jxc_trd_salelist.goodcode");
            sb.Append(" where " + query);
            sb.Append(" group by jxc_trd_salelist.goodcode");
            sb.Append(" order by Quantity desc ");
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageCount));
            return DBHelper.GetDataTable(sb.ToString(), CommandType.Text);
        }

        #endregion

        #region 备注信息统计

        /// <summary>
        /// Counts goods for the remarks report. The inner select has no GROUP BY and reads only
        /// jxc_good_baseinfo, so the count is the number of base records matching the query. A null
        /// or empty query counts every good.
        /// </summary>
        public int GetRegMarksStatisticCount(string query)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(*) from (");
            sb.Append(" select a.GoodCode,a.GoodName,a.Style,a.Unit,a.Factory, a.StkQty as 库存, ");
            sb.Append(" (select sum(b.Quantity) from jxc_trd_buylist b  where a.GoodCode=b.GoodCode ) as 进货数量,");
            // The count's window columns use >= while the data page uses <=. They do not change
            // the row count, which depends only on the base rows.
            sb.Append("(select sum(e.Quantity) from jxc_trd_rtnoutlist e where a.GoodCode=e.GoodCode and DATEDIFF(now(),RtnTime)>=30) as '购进退出数量', ");
            sb.Append(" (select sum(c.Quantity) from jxc_trd_salelist c where a.GoodCode=c.GoodCode and DATEDIFF(now(),TrdTime)>=30)as '30销售数量',");
            sb.Append("(select sum(d.Quantity) from jxc_trd_rtninlist d where a.GoodCode=d.GoodCode and DATEDIFF(now(),RtnTime)>=30)as '30销售退货数量', ");
            sb.Append("(select sum(c.Quantity) from jxc_trd_salelist c where a.GoodCode=c.GoodCode and DATEDIFF(now(),TrdTime)>=60)as '60销售数量', ");
            sb.Append("(select sum(d.Quantity) from jxc_trd_rtninlist d where a.GoodCode=d.GoodCode and DATEDIFF(now(),RtnTime)>=60)as '60销售退货数量', ");
            sb.Append("(select sum(c.Quantity) from jxc_trd_salelist c where a.GoodCode=c.GoodCode and DATEDIFF(now(),TrdTime)>=90)as '90销售数量', ");
            sb.Append(" (select sum(d.Quantity) from jxc_trd_rtninlist d where a.GoodCode=d.GoodCode and DATEDIFF(now(),RtnTime)>=90)as '90销售退货数量',");
            sb.Append(" RegMarks ");
            sb.Append("  from jxc_good_baseinfo a ");
            if (!string.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query + " ");
            }
            sb.Append(") t");
            return Convert.ToInt32(DBHelper.ExecuteScalar(sb.ToString(), CommandType.Text));
        }
        /// <summary>
        /// Returns one page of goods with stock, total purchased quantity, purchase returns, and
        /// sales and sales returns within the last 30, 60 and 90 days, each from a correlated
        /// subquery per good. Goods with no movement still appear, with null sums.
        /// </summary>
        public DataTable GetRegMarksStatistic(string query, int pageIndex, int pageCount)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select a.GoodCode,a.GoodName,a.Style,a.Unit,a.Factory, a.StkQty as 'StkQty', ");
            sb.Append(" (select sum(b.Quantity) from jxc_trd_buylist b  where a.GoodCode=b.GoodCode ) as 'buylistQuantitySum',");
            // The purchase-return column counts only returns at least 30 days old, while the sales
            // columns count the most recent days.
            sb.Append("(select sum(e.Quantity) from jxc_trd_rtnoutlist e where a.GoodCode=e.GoodCode and DATEDIFF(now(),RtnTime)>=30) as 'rtnoutlistQuantitySum', ");
            sb.Append(" (select sum(c.Quantity) from jxc_trd_salelist c where a.GoodCode=c.GoodCode and DATEDIFF(now(),TrdTime)<=30)as 'ThirtyDaysalelistQuantitySum',");
            sb.Append("(select sum(d.Quantity) from jxc_trd_rtninlist d where a.GoodCode=d.GoodCode and DATEDIFF(now(),RtnTime)<=30)as 'ThirtyDayrtninlistQuantitySum', ");
            sb.Append("(select sum(c.Quantity) from jxc_trd_salelist c where a.GoodCode=c.GoodCode and DATEDIFF(now(),TrdTime)<=60)as 'SixtyDaysalelistQuantitySum', ");
            sb.Append("(select sum(d.Quantity) from jxc_trd_rtninlist d where a.GoodCode=d.GoodCode and DATEDIFF(now(),RtnTime)<=60)as 'SixDayrtninlistQuantity', ");
            sb.Append("(select sum(c.Quantity) from jxc_trd_salelist c where a.GoodCode=c.GoodCode and DATEDIFF(now(),TrdTime)<=90)as 'NinetyDaysalelistQuantitySum', ");
            sb.Append(" (select sum(d.Quantity) from jxc_trd_rtninlist d where a.GoodCode=d.GoodCode and DATEDIFF(now(),RtnTime)<=90)as 'NinetyDayrtninlistQuantitySum',");
            sb.Append(" RegMarks ");
            sb.Append("  from jxc_good_baseinfo a ");
            if (!string.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query + " ");
            }
            sb.Append("group by a.GoodCode");
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageCount));
            return DBHelper.GetDataTable(sb.ToString(), CommandType.Text);
        }

        #endregion

        /// <summary>
        /// Returns sale lines between start and end, inclusive, with each good's type and remarks
        /// from the left join. The query is added with "and" only when it has non-space text, so a
        /// blank query returns the whole range.
        /// </summary>
        public DataTable SelectSaleList(string query, System.DateTime start, System.DateTime end)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT jxc_trd_salelist.*,jxc_good_baseinfo.GoodType,jxc_good_baseinfo.RegMarks FROM jxc_trd_salelist left JOIN jxc_good_baseinfo ON jxc_trd_salelist.goodcode=jxc_good_baseinfo.goodcode ");
            sb.Append(string.Format(" where jxc_trd_salelist.TrdTime between '{0}' and '{1}' ", start, end));
            if (!string.IsNullOrWhiteSpace(query))
            {
                sb.Append(" and " + query + " ");
            }
            return DBHelper.GetDataTable(sb.ToString(), CommandType.Text);
        }
        /// <summary>
        /// Reads sale headers whose TrdTime is within start..end, both ends included, and maps each
        /// row to JXC_Trd_SaleMain.
        /// </summary>
        public List<JXC_Trd_SaleMain> SelectSaleMain(System.DateTime start, System.DateTime end)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("select * from JXC_Trd_SaleMain where TrdTime between '{0}' and '{1}' ", start, end));
            return DBHelper.ReaderToList<JXC_Trd_SaleMain>(sb.ToString(), CommandType.Text);
        }

        #region 单据统计表
        /// <summary>
        /// Counts the rows of the bill list. The query is placed after "where" with no check, so it
        /// must be a non-empty condition over the columns the union exposes.
        /// </summary>
        public int GetCountBillSelect(string query, System.DateTime startTime, System.DateTime endTime)
        {
            string unionSql = GetBillSelectSql(startTime, endTime);

            string sql = "select count(*) from (" + unionSql + ") as tmp  where " + query + " ;";
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql, CommandType.Text));
        }

        /// <summary>
        /// Returns one page of the bill list in first-check order, filtered by the same union and
        /// query as GetCountBillSelect.
        /// </summary>
        public DataTable GetDataBillSelect(string query, int pageIndex, int pageCount, System.DateTime startTime, System.DateTime endTime)
        {
            string unionSql1 = GetBillSelectSql(startTime, endTime);
            string unionSql = "select * from (" + unionSql1 + ") as tmp  where " + query + " order by tmp.FirstChkTime " + ExcuteDataSql.DataPage(pageIndex, pageCount) + ";";
            return DBHelper.GetDataTable(unionSql, CommandType.Text);
        }
        /// <summary>
        /// Unions four kinds of checked bills (ChkState = 1) into one list of time, number, type
        /// label, supplier, amount, summary and remark. Dates are cut to whole days and the end is
        /// exclusive, so start day 3 with end day 5 covers days 3 and 4 only. Purchase returns
        /// negate DueAmt. Overflow (LoType 1) and loss (LoType 0) bills sum their lines per bill.
        /// The union takes its column names from the first select, so RtnNo and LoNo appear under
        /// billNo.
        /// </summary>
        private string GetBillSelectSql(System.DateTime startTime, System.DateTime endTime)
        {
            StringBuilder sbField = new StringBuilder();
            string s_startTime = startTime.ToString("yyyy-MM-dd");
            string s_endTime = endTime.ToString("yyyy-MM-dd");
            sbField.Append("select FirstChkTime,InStkNo as 'billNo','采购入库单' as 'billType',SupplierName, TotalAmt,concat('【采购入库】', (select GoodName from jxc_trd_buylist a where a.InStkNo = b.InStkNo LIMIT 0, 1), ' 等，', SupplierName, ':', AuditorName) as 'summary',Remark from jxc_trd_buymain b where b.ChkState = 1 and b.FirstChkTime >= '" + s_startTime + "' and b.FirstChkTime < '" + s_endTime + "' ");
            sbField.Append(" union all ");
            sbField.Append("select FirstChkTime,RtnNo,'采购退货单' as 'billType',SupplierName, DueAmt * -1,concat('【采购退货】', (select GoodName from jxc_trd_rtnoutlist a where a.RtnNo = b.RtnNo LIMIT 0, 1), ' 等，', SupplierName, ':', AuditorName) as 'summary',Remark from jxc_trd_rtnoutmain b where b.ChkState = 1 and b.FirstChkTime >= '" + s_startTime + "' and b.FirstChkTime < '" + s_endTime + "'");
            sbField.Append(" union all ");
            // For the two loss-type branches, the date range is tested on the line table's
            // FirstChkTime while grouping uses the header's, and the summary names the bill's
            // first matching good.
            sbField.Append("select a.FirstChkTime,a.LoNo,'报溢单' as 'billType','' as 'SupplierName', sum(b.TotalAmt) as 'TotalAmt', concat('【报溢】', (select GoodName from jxc_trd_lolist c where c.LoNo = b.LoNo and c.LoType = 1 LIMIT 0, 1), ' 等，:', AuditorName) as 'summary',a.Remark from jxc_trd_lolist b INNER JOIN jxc_trd_lomain a on b.LoNo = a.LoNo and a.ChkState = 1 and b.LoType = 1 and b.FirstChkTime >= '" + s_startTime + "' and b.FirstChkTime < '" + s_endTime + "' GROUP BY a.FirstChkTime,a.LoNo,a.Remark");
            sbField.Append(" union all ");
            sbField.Append("select a.FirstChkTime,a.LoNo,'报损单' as 'billType','' as 'SupplierName', sum(b.TotalAmt) as 'TotalAmt', concat('【报损】', (select GoodName from jxc_trd_lolist c where c.LoNo = b.LoNo and c.LoType = 0 LIMIT 0, 1), ' 等，:', AuditorName) as 'summary',a.Remark from jxc_trd_lolist b INNER JOIN jxc_trd_lomain a on b.LoNo = a.LoNo and a.ChkState = 1 and b.LoType = 0 and b.FirstChkTime >= '" + s_startTime + "' and b.FirstChkTime < '" + s_endTime + "' GROUP BY a.FirstChkTime,a.LoNo,a.Remark");
            return sbField.ToString();
        }

        #endregion

        #region 统计——进销存分析统计，返回总计明细统计视图

        /// <summary>
        /// Counts rows of the detailed in/out bill list; like the other counts, the query must be a
        /// non-empty condition because it always follows "where".
        /// </summary>
        public int GetCountBillInOutSelect(string query, System.DateTime startTime, System.DateTime endTime)
        {
            string unionSql = GetBillInOutSelect(startTime, endTime);

            string sql = "select count(*) from (" + unionSql + ") as tmp  where " + query + " ;";
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql, CommandType.Text));
        }

        /// <summary>
        /// Returns one page of the detailed bill list ordered by first-check time; it uses the same
        /// union as the count, so the pages and the total agree.
        /// </summary>
        public DataTable GetDataBillInOutSelect(string query, int pageIndex, int pageCount, System.DateTime startTime, System.DateTime endTime)
        {
            string selectSql = GetBillInOutSelect(startTime, endTime);
            string sql = "select * from (" + selectSql + ") as tmp  where " + query + " order by tmp.FirstChkTime " + ExcuteDataSql.DataPage(pageIndex, pageCount) + ";";
            return DBHelper.GetDataTable(sql, CommandType.Text);
        }

        /// <summary>
        /// Same four checked-bill branches and day-level, end-exclusive range as GetBillSelectSql,
        /// plus the make date and a total quantity per bill. Purchase returns and loss bills negate
        /// quantity so outgoing stock counts down. The loss branch keeps its amount positive, while
        /// purchase returns negate both.
        /// </summary>
        private string GetBillInOutSelect(System.DateTime startTime, System.DateTime endTime)
        {
            StringBuilder sbField = new StringBuilder();
            string s_startTime = startTime.ToString("yyyy-MM-dd");
            string s_endTime = endTime.ToString("yyyy-MM-dd");
            sbField.Append("select DATE_FORMAT(b.MakeTime,'%Y-%m-%d') as 'MakeTime',FirstChkTime,InStkNo as 'billNo','采购入库单' as 'billType',SupplierName, TotalAmt,(select sum(Quantity) from jxc_trd_buylist a where a.InStkNo = b.InStkNo ) as 'TotalQty',concat('【采购入库】', (select GoodName from jxc_trd_buylist a where a.InStkNo = b.InStkNo LIMIT 0, 1), ' 等，', SupplierName, ':', AuditorName) as 'summary',Remark from jxc_trd_buymain b where b.ChkState = 1 and b.FirstChkTime >= '" + s_startTime + "' and b.FirstChkTime < '" + s_endTime + "' ");
            sbField.Append(" union all ");
            sbField.Append("select DATE_FORMAT(b.MakeTime,'%Y-%m-%d') as 'MakeTime',FirstChkTime,RtnNo,'采购退货单' as 'billType',SupplierName, DueAmt * -1,(select sum(Quantity)*-1 from jxc_trd_rtnoutlist a where a.RtnNo = b.RtnNo ) as 'TotalQty',concat('【采购退货】', (select GoodName from jxc_trd_rtnoutlist a where a.RtnNo = b.RtnNo LIMIT 0, 1), ' 等，', SupplierName, ':', AuditorName) as 'summary',Remark from jxc_trd_rtnoutmain b where b.ChkState = 1 and b.FirstChkTime >= '" + s_startTime + "' and b.FirstChkTime < '" + s_endTime + "'");
            sbField.Append(" union all ");
            sbField.Append("select DATE_FORMAT(a.MakeTime,'%Y-%m-%d') as 'MakeTime',a.FirstChkTime,a.LoNo,'报溢单' as 'billType','' as 'SupplierName', sum(b.TotalAmt) as 'TotalAmt', sum(b.Quantity) as 'TotalQty',concat('【报溢】', (select GoodName from jxc_trd_lolist c where c.LoNo = b.LoNo and c.LoType = 1 LIMIT 0, 1), ' 等，:', AuditorName) as 'summary',a.Remark from jxc_trd_lolist b INNER JOIN jxc_trd_lomain a on b.LoNo = a.LoNo and a.ChkState = 1 and b.LoType = 1 and b.FirstChkTime >= '" + s_startTime + "' and b.FirstChkTime < '" + s_endTime + "' GROUP BY a.FirstChkTime,a.LoNo,a.Remark");
            sbField.Append(" union all ");
            sbField.Append("select DATE_FORMAT(a.MakeTime,'%Y-%m-%d') as 'MakeTime',a.FirstChkTime,a.LoNo,'报损单' as 'billType','' as 'SupplierName', sum(b.TotalAmt) as 'TotalAmt',sum(b.Quantity)*-1 as 'TotalQty', concat('【报损】', (select GoodName from jxc_trd_lolist c where c.LoNo = b.LoNo and c.LoType = 0 LIMIT 0, 1), ' 等，:', AuditorName) as 'summary',a.Remark from jxc_trd_lolist b INNER JOIN jxc_trd_lomain a on b.LoNo = a.LoNo and a.ChkState = 1 and b.LoType = 0 and b.FirstChkTime >= '" + s_startTime + "' and b.FirstChkTime < '" + s_endTime + "' GROUP BY a.FirstChkTime,a.LoNo,a.Remark");
            return sbField.ToString();
        }

        #endregion

        #region 账面与实际

        /// <summary>
        /// Counts the month rows of the book-versus-detail report; the query filters the monthly
        /// totals, so it can only use their columns.
        /// </summary>
        public int GetCountBillDeficit(string query, System.DateTime startTime, System.DateTime endTime)
        {
            string unionSql = GetBillDeficitSql(startTime, endTime);

            string sql = "select count(*) from (" + unionSql + ") as tmp  where " + query + " ;";
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql, CommandType.Text));
        }

        /// <summary>
        /// Returns one page of the monthly comparison ordered by the month label.
        /// </summary>
        public DataTable GetDataBillDeficit(string query, int pageIndex, int pageCount, System.DateTime startTime, System.DateTime endTime)
        {
            string unionSql1 = GetBillDeficitSql(startTime, endTime);
            string unionSql = "select * from (" + unionSql1 + ") as tmp  where " + query + " order by tmp.FirstChkTime " + ExcuteDataSql.DataPage(pageIndex, pageCount) + ";";
            return DBHelper.GetDataTable(unionSql, CommandType.Text);
        }

        /// <summary>
        /// Compares each checked bill's header amount with the sum of its lines and totals the
        /// result per month. Each union branch fills its own pair of columns and zeros the rest, so
        /// the outer sums line up.
        /// </summary>
        private string GetBillDeficitSql(System.DateTime startTime, System.DateTime endTime)
        {
            StringBuilder sbField = new StringBuilder();
            // The range is widened to whole months. Start day 15 of month 3 begins at month 3 day
            // 1. An end of day 10 of month 5 moves to month 6 day 1, so month 5 is included. An
            // end of exactly day 1 of month 5 stays there and, being exclusive, leaves month 5
            // out.
            string s_startTime = startTime.ToString("yyyy-MM-01");
            string s_endTime = endTime.ToString("yyyy-MM-01");
            if (endTime.Day != 1)
            {
                s_endTime = endTime.AddMonths(1).ToString("yyyy-MM-01");
            }
            sbField.Append("select a.InStkNo,a.FirstChkTime,a.TotalAmt as 'buyInAmt',sum(b.TotalAmt) as 'buyInDetailAmt',0 as 'buyOutAmt',0 as 'buyOutDetailAmt',0 as 'loInAmt',0 as 'loInDetailAmt',0 as 'loOutAmt',0 as 'loOutDetailAmt' from jxc_trd_buymain a INNER JOIN jxc_trd_buylist b on a.InStkNo=b.InStkNo and a.ChkState=1 and a.FirstChkTime>='" + s_startTime + "' and a.FirstChkTime<'" + s_endTime + "' GROUP BY a.InStkNo,a.FirstChkTime,a.TotalAmt ");
            sbField.Append(" union all ");
            sbField.Append("select a.RtnNo,a.FirstChkTime,0 as 'buyInAmt',0 as 'buyInDetailAmt',a.DueAmt as 'buyOutAmt',sum(b.TotalAmt) as 'buyOutDetailAmt',0 as 'loInAmt',0 as 'loInDetailAmt',0 as 'loOutAmt',0 as 'loOutDetailAmt' from jxc_trd_rtnoutmain a INNER JOIN jxc_trd_rtnoutlist b on a.RtnNo = b.RtnNo and a.ChkState = 1 and a.FirstChkTime >= '" + s_startTime + "' and a.FirstChkTime < '" + s_endTime + "' GROUP BY a.RtnNo, a.FirstChkTime, a.DueAmt");
            sbField.Append(" union all ");
            // Overflow and loss branches put the same line sum in both their header and detail
            // columns, so they add no difference to DeficitAmt.
            sbField.Append("select a.LoNo,a.FirstChkTime, 0 as 'buyInAmt', 0 as 'buyInDetailAmt',0 as 'buyOutAmt',0 as 'buyOutDetailAmt',sum(b.TotalAmt) as 'loInAmt',sum(b.TotalAmt) as 'loInDetailAmt',0 as 'loOutAmt',0 as 'loOutDetailAmt' from jxc_trd_lolist b INNER JOIN jxc_trd_lomain a on b.LoNo = a.LoNo and a.ChkState = 1 and b.LoType = 1 and b.FirstChkTime >= '" + s_startTime + "' and b.FirstChkTime < '" + s_endTime + "' GROUP BY a.LoNo,a.FirstChkTime");
            sbField.Append(" union all ");
            sbField.Append("select a.LoNo,a.FirstChkTime, 0 as 'buyInAmt', 0 as 'buyInDetailAmt',0 as 'buyOutAmt',0 as 'buyOutDetailAmt',0 as 'loInAmt',0 as 'loInDetailAmt',sum(b.TotalAmt) as 'loOutAmt',sum(b.TotalAmt) as 'loOutDetailAmt' from jxc_trd_lolist b INNER JOIN jxc_trd_lomain a on b.LoNo = a.LoNo and a.ChkState = 1 and b.LoType = 0 and b.FirstChkTime >= '" + s_startTime + "' and b.FirstChkTime < '" + s_endTime + "' GROUP BY a.LoNo,a.FirstChkTime");

            StringBuilder sbField1 = new StringBuilder();
            // mianAmt and DetailAmt combine the four kinds as buy-in minus buy-out plus overflow
            // plus loss. DeficitAmt is detail minus header, e.g. a purchase header of 100 with
            // lines summing to 98 gives -2 for that month.
            sbField1.Append("select DATE_FORMAT(FirstChkTime,'%Y年%m月') as 'FirstChkTime',sum(buyInAmt) as 'buyInAmt',sum(buyInDetailAmt) as 'buyInDetailAmt',sum(buyOutAmt) as 'buyOutAmt',sum(buyOutDetailAmt) as 'buyOutDetailAmt',sum(loInAmt) as 'loInAmt',sum(loInDetailAmt) as 'loInDetailAmt',sum(loOutAmt) as 'loOutAmt',sum(loOutDetailAmt) as 'loOutDetailAmt',sum(buyInAmt - buyOutAmt + loInAmt + loOutAmt) as 'mianAmt',sum(buyInDetailAmt - buyOutDetailAmt + loInDetailAmt + loOutDetailAmt) as 'DetailAmt',sum((buyInDetailAmt - buyOutDetailAmt + loInDetailAmt + loOutDetailAmt) - (buyInAmt - buyOutAmt + loInAmt + loOutAmt)) as 'DeficitAmt' ");
            sbField1.Append(" from (" + sbField.ToString() + ") as tmp_1 group by DATE_FORMAT(FirstChkTime,'%Y年%m月') ");
            return sbField1.ToString();
        }

        #endregion

        #region 进销存报表

        /// <summary>
        /// 统计——业务统计——进销存报表
        /// </summary>
        public int GetCountStkInOut(string query, System.DateTime startTime, System.DateTime endTime)
        {
            // Counts the month-by-good rows of the stock in/out report. The query is already
            // inside the built SQL, after its join to the goods table, so nothing is added here.
            string unionSql = GetStkInOutSql(startTime, endTime, query);

            string sql = "select count(*) from (" + unionSql + ") as tmp ;";
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql, CommandType.Text));
        }

        /// <summary>
        /// Returns one page of the stock in/out report ordered by month; the query is applied
        /// inside GetStkInOutSql, the same as for the count.
        /// </summary>
        public DataTable GetDataStkInOut(string query, int pageIndex, int pageCount, System.DateTime startTime, System.DateTime endTime)
        {
            string unionSql1 = GetStkInOutSql(startTime, endTime, query);
            string unionSql = "select * from (" + unionSql1 + ") as tmp order by tmp.FirstChkTime " + ExcuteDataSql.DataPage(pageIndex, pageCount) + ";";
            return DBHelper.GetDataTable(unionSql, CommandType.Text);
        }

        /// <summary>
        /// Builds the stock in/out report: per month and good, quantities and amounts for
        /// purchases, purchase returns, overflow, loss, sales and sales returns, plus in and out
        /// totals and current stock. Whole-month bounds work as in GetBillDeficitSql. Each of the
        /// six branches fills only its own columns with zeros elsewhere, so the outer query can sum
        /// them per month and good. The query goes after "where" and can use columns of t and of
        /// goods table g.
        /// </summary>
        private string GetStkInOutSql(System.DateTime startTime, System.DateTime endTime, string query)
        {
            StringBuilder sbField = new StringBuilder();
            string s_startTime = startTime.ToString("yyyy-MM-01");
            string s_endTime = endTime.ToString("yyyy-MM-01");
            if (endTime.Day != 1)
            {
                s_endTime = endTime.AddMonths(1).ToString("yyyy-MM-01");
            }
            // Branches group by '%Y-%m' but output '%Y-%m-01', so each month becomes a single date
            // value that the outer query groups and orders by.
            sbField.Append("select DATE_FORMAT(a.FirstChkTime,'%Y-%m-01') as 'FirstChkTime',b.goodcode,b.GoodName,sum(b.Quantity) as 'buyInQty',sum(b.TotalAmt) as 'buyInAmt',0 as 'buyRtnQty', 0 as 'buyRtnAmt', 0 as 'saleQty', 0 as 'saleAmt', 0 as 'saleCostAmt', 0 as 'saleProfitAmt',0 as 'saleRtnQty', 0 as 'saleRtnAmt', 0 as 'saleRtnCostAmt', 0 as 'saleRtnProfitAmt',0 as 'loInQty', 0 as 'loInAmt', 0 as 'loOutQty', 0 as 'loOutAmt' from jxc_trd_buymain a INNER JOIN jxc_trd_buylist b on a.ChkState = 1 and a.InStkNo = b.InStkNo and a.FirstChkTime >= '" + s_startTime + "' and a.FirstChkTime < '" + s_endTime + "' GROUP BY DATE_FORMAT(a.FirstChkTime, '%Y-%m'), b.goodcode, b.GoodName ");
            sbField.Append(" union all ");
            sbField.Append("select DATE_FORMAT(a.FirstChkTime,'%Y-%m-01') as 'FirstChkTime',b.goodcode,b.GoodName,0 as 'buyInQty',0 as 'buyInAmt',sum(b.Quantity) as 'buyRtnQty', sum(b.TotalAmt) as 'buyRtnAmt', 0 as 'saleQty', 0 as 'saleAmt', 0 as 'saleCostAmt', 0 as 'saleProfitAmt',0 as 'saleRtnQty', 0 as 'saleRtnAmt', 0 as 'saleRtnCostAmt', 0 as 'saleRtnProfitAmt',0 as 'loInQty', 0 as 'loInAmt', 0 as 'loOutQty', 0 as 'loOutAmt' from jxc_trd_rtnoutmain a INNER JOIN jxc_trd_rtnoutlist b on a.RtnNo = b.RtnNo and a.ChkState = 1 and a.FirstChkTime >= '" + s_startTime + "' and a.FirstChkTime < '" + s_endTime + "' GROUP BY DATE_FORMAT(a.FirstChkTime, '%Y-%m'), b.goodcode, b.GoodName ");
            sbField.Append(" union all ");
            sbField.Append("select DATE_FORMAT(a.FirstChkTime,'%Y-%m-01') as 'FirstChkTime', b.goodcode,b.GoodName,0 as 'buyInQty',0 as 'buyInAmt',0 as 'buyRtnQty', 0 as 'buyRtnAmt', 0 as 'saleQty', 0 as 'saleAmt', 0 as 'saleCostAmt', 0 as 'saleProfitAmt',0 as 'saleRtnQty', 0 as 'saleRtnAmt', 0 as 'saleRtnCostAmt', 0 as 'saleRtnProfitAmt',sum(b.Quantity) as 'loInQty', sum(b.TotalAmt) as 'loInAmt', 0 as 'loOutQty', 0 as 'loOutAmt' from jxc_trd_lolist b INNER JOIN jxc_trd_lomain a on b.LoNo = a.LoNo and a.ChkState = 1 and b.LoType = 1 and b.FirstChkTime >= '" + s_startTime + "' and b.FirstChkTime < '" + s_endTime + "' GROUP BY DATE_FORMAT(a.FirstChkTime, '%Y-%m'), b.goodcode, b.GoodName");
            sbField.Append(" union all ");
            sbField.Append("select DATE_FORMAT(a.FirstChkTime,'%Y-%m-01') as 'FirstChkTime',b.goodcode,b.GoodName, 0 as 'buyInQty',0 as 'buyInAmt',0 as 'buyRtnQty', 0 as 'buyRtnAmt', 0 as 'saleQty', 0 as 'saleAmt', 0 as 'saleCostAmt', 0 as 'saleProfitAmt',0 as 'saleRtnQty', 0 as 'saleRtnAmt', 0 as 'saleRtnCostAmt', 0 as 'saleRtnProfitAmt',0 as 'loInQty', 0 as 'loInAmt', sum(b.Quantity) as 'loOutQty', sum(b.TotalAmt) as 'loOutAmt' from jxc_trd_lolist b INNER JOIN jxc_trd_lomain a on b.LoNo = a.LoNo and a.ChkState = 1 and b.LoType = 0 and b.FirstChkTime >= '" + s_startTime + "' and b.FirstChkTime < '" + s_endTime + "' GROUP BY DATE_FORMAT(a.FirstChkTime, '%Y-%m'), b.goodcode, b.GoodName");
            sbField.Append(" union all ");
            // Sales have no check-state filter. Retail quantities are turned into whole units by
            // dividing by RetailRate, with 0 treated as 1; 12 retail units at a rate of 6 count as
            // 2. Cost is multiplied by the raw Quantity, and profit is Payment minus that cost.
            sbField.Append("select DATE_FORMAT(a.TrdTime,'%Y-%m-01') as 'FirstChkTime',b.goodcode,b.GoodName,0 as 'buyInQty',0 as 'buyInAmt',0 as 'buyRtnQty', 0 as 'buyRtnAmt',sum(IF(b.IsRetail, (b.Quantity / IF(b.RetailRate = 0, 1, b.RetailRate)), b.Quantity)) as 'saleQty', sum(b.Payment) as 'saleAmt', sum(b.Cost * b.Quantity) as 'saleCostAmt',sum(b.Payment - b.Cost * b.Quantity) as 'saleProfitAmt',0 as 'saleRtnQty', 0 as 'saleRtnAmt', 0 as 'saleRtnCostAmt', 0 as 'saleRtnProfitAmt',0 as 'loInQty', 0 as 'loInAmt', 0 as 'loOutQty', 0 as 'loOutAmt' from jxc_trd_salemain a INNER JOIN jxc_trd_salelist b on a.SaleNo = b.SaleNo and a.TrdTime >= '" + s_startTime + "' and a.TrdTime < '" + s_endTime + "' GROUP BY DATE_FORMAT(a.TrdTime, '%Y-%m'), b.goodcode, b.GoodName");
            sbField.Append(" union all ");
            // Sales returns use the same retail conversion through IsRetailUnit and count only
            // checked returns, with profit as TotalAmt minus cost times the raw quantity.
            sbField.Append("select DATE_FORMAT(a.RtnTime,'%Y-%m-01') as 'FirstChkTime',b.goodcode,b.GoodName,0 as 'buyInQty',0 as 'buyInAmt',0 as 'buyRtnQty', 0 as 'buyRtnAmt',0 as 'saleQty', 0 as 'saleAmt', 0 as 'saleCostAmt', 0 as 'saleProfitAmt',sum(IF(b.IsRetailUnit, (b.Quantity / IF(b.RetailRate = 0, 1, b.RetailRate)), b.Quantity)) as 'saleRtnQty', sum(b.TotalAmt) as 'saleRtnAmt',sum(b.Cost * b.Quantity) as 'saleRtnCostAmt',sum(b.TotalAmt - b.Cost * b.Quantity) as 'saleRtnProfitAmt',0 as 'loInQty', 0 as 'loInAmt', 0 as 'loOutQty', 0 as 'loOutAmt' from jxc_trd_rtninmain a INNER JOIN jxc_trd_rtninlist b on a.RtnNo = b.RtnNo AND a.ChkState = 1 and a.RtnTime >= '" + s_startTime + "' and a.RtnTime < '" + s_endTime + "' GROUP BY DATE_FORMAT(a.RtnTime, '%Y-%m'), b.goodcode, b.GoodName");

            StringBuilder sbField1 = new StringBuilder();
            sbField1.Append("select t.FirstChkTime,t.goodcode,t.GoodName,sum(buyInQty) as 'buyInQty',sum(buyInAmt) as 'buyInAmt',sum(buyRtnQty) as 'buyRtnQty', sum(buyRtnAmt) as 'buyRtnAmt',sum(saleQty) as 'saleQty', sum(saleAmt) as 'saleAmt', sum(saleCostAmt) as 'saleCostAmt', sum(saleProfitAmt) as 'saleProfitAmt',sum(saleRtnQty) as 'saleRtnQty', sum(saleRtnAmt) as 'saleRtnAmt',sum(saleRtnCostAmt) as 'saleRtnCostAmt',sum(saleRtnProfitAmt) as 'saleRtnProfitAmt',sum(loInQty) as 'loInQty', sum(loInAmt) as 'loInAmt', sum(loOutQty) as 'loOutQty', sum(loOutAmt) as 'loOutAmt',");
            // In totals add purchases, sales returns and overflow; out totals add purchase
            // returns, sales and loss. Amounts use cost for the sales sides, so e.g. 10 bought at
            // 50 and sales costing 30 give inAmt 50 and outAmt 30.
            sbField1.Append("sum(buyInQty+saleRtnQty+loInQty) as 'inQty',sum(buyInAmt + saleRtnCostAmt + loInAmt) as 'inAmt',sum(buyRtnQty + saleQty + loOutQty) as 'outQty',sum(buyRtnAmt + saleCostAmt + loOutAmt) as 'outAmt', ");
            // stkQty and stkAmt come from the goods table as they stand now, not as of the row's
            // month. Retail stock is turned into whole units the same way as sale quantities and
            // added to StkQty, and the amount adds retail stock at RetailCost.
            sbField1.Append(" IF(g.IsCanRetail,(g.RetailStkQty/IF(g.RetailRate=0,1,g.RetailRate))+g.StkQty,g.StkQty) as 'stkQty',g.Cost * StkQty + g.RetailCost * g.RetailStkQty as 'stkAmt' ");
            // The inner join keeps only goods that still have a base record, so movement of goods
            // missing from jxc_good_baseinfo is left out.
            sbField1.Append(" from (" + sbField.ToString() + ") as t inner join jxc_good_baseinfo g on t.goodcode=g.goodcode ");
            sbField1.Append(" where " + query + " group by t.FirstChkTime,t.goodcode,t.GoodName ");
            return sbField1.ToString();
        }

        #endregion
    }
}
