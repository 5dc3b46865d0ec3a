/*
 * Supplies the statistics screens with counts, totals and record sets read straight from the
 * trading and stock tables, and keeps no state between calls. Each region pairs date-range
 * aggregates with readers for one document type: bill counts, quantity sums split by a retail-unit
 * flag, and money totals sit beside query-driven count, paged list and full DataSet methods for a
 * main table and its line table. Every method builds one SQL string, hands it to DBHelper, and
 * converts the scalar or rows that come back. A caller paging a grid first calls the count method
 * with a where text to size the pager, then calls the matching list method with the same text for
 * each page. The where and order text that callers pass is placed into the SQL verbatim.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;

using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    /// <summary>
    /// Has no fields, so every method stands alone. Each one depends only on DBHelper for
    /// execution, DataTypeConvert for date text and ExcuteDataSql for the paging clause.
    /// </summary>
    public class frmBusiAnalysisService
    {
        #region -----采购部分------
        /// <summary>
        /// Counts approved purchase headers (ChkState=true) whose GoodArrTime runs from dtStart
        /// inclusive to dtEnd exclusive. Two adjacent ranges that share an endpoint therefore never
        /// count the same bill twice.
        /// </summary>
        public int GetBuyInBillCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "SELECT count(1) from jxc_trd_buymain where ChkState=true ";
            // Both bounds are formatted by DataTypeConvert.datetime_to_datestring and quoted, so
            // the comparison works at whatever precision that string carries. Passing the first
            // day of one month and the first day of the next covers that month exactly once.
            strSQL += string.Format(" and GoodArrTime >= '{0}' and  GoodArrTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart),DataTypeConvert.datetime_to_datestring(dtEnd));
            object objBillCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            // count(1) always yields a row, but this test also catches a DBNull result, whose
            // ToString() is empty, so the method returns 0 instead of throwing in Convert.
            if (objBillCount == null || string.IsNullOrEmpty(objBillCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objBillCount);
            }
        }

        /// <summary>
        /// Sums line quantities on jxc_trd_buylist for lines in the GoodArrTime range that have
        /// State=true and IsRetailUnit=false. GetBuyInRetailGoodCount takes the IsRetailUnit=true
        /// lines, so the two figures split the total without overlap.
        /// </summary>
        public int GetBuyInGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_buylist where State=true and IsRetailUnit=false";
            strSQL += string.Format(" and GoodArrTime >= '{0}' and  GoodArrTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            // SUM over no matching rows gives SQL NULL, which is reported here as 0 rather than
            // passed to Convert.
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                // If the sum arrives as a decimal, Convert.ToInt32 rounds to the nearest whole
                // number with ties to even, so 7.5 gives 8 and 6.5 gives 6. A total beyond the
                // Int32 range throws OverflowException.
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// Same filter and range as GetBuyInGoodCount except IsRetailUnit=true, giving the quantity
        /// recorded in retail units.
        /// </summary>
        public int GetBuyInRetailGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_buylist where State=true and IsRetailUnit=true";
            strSQL += string.Format(" and GoodArrTime >= '{0}' and  GoodArrTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// Totals TotalAmt from the approved purchase headers rather than from their lines. It uses
        /// the same ChkState filter and GoodArrTime range as GetBuyInBillCount, so the count and
        /// the amount describe the same set of bills.
        /// </summary>
        public decimal GetBuyInSum(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(TotalAmt) from jxc_trd_buymain where ChkState=true";
            strSQL += string.Format(" and GoodArrTime >= '{0}' and  GoodArrTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objSum = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objSum == null || string.IsNullOrEmpty(objSum.ToString()))
            {
                return 0;
            }
            else
            {
                // Returned as decimal to keep the money exact. An empty range has already returned
                // 0 in the branch above.
                return Convert.ToDecimal(objSum);
            }
        }
        /// <summary>
        /// Reads one page of purchase headers. query is a bare condition without the where keyword,
        /// and order is a bare sort list. Both must be non-null because Trim() is called on them
        /// directly. An empty or blank string just leaves that clause out.
        /// </summary>
        public List<JXC_Trd_BuyMain> GetBuyMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyMain ");
            if (!String.IsNullOrEmpty(query.Trim()))
            {
                // The condition is appended unchanged, so any values inside it must already be
                // written as SQL literals.
                strSql.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            //最后加分页语句和原语句
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            // The paging text from ExcuteDataSql.DataPage has been appended after the sort, so the
            // page is cut from the sorted result. ReaderToList then maps each row of that page
            // onto a JXC_Trd_BuyMain.
            return DBHelper.ReaderToList<JXC_Trd_BuyMain>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Counts headers matching the same query text given to GetBuyMainList, so a caller can
        /// size its pager. For example, 45 matching rows at a page size of 20 fill three pages, the
        /// last holding 5. A null or empty query counts every row.
        /// </summary>
        public int GetBuyMainCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_BuyMain ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            // count(1) always returns a single numeric row, so no null check is made before
            // converting.
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// Paged read of purchase lines. Unlike the paged header reader, a null query or order is
        /// accepted here and treated the same as an empty one.
        /// </summary>
        public List<JXC_Trd_BuyList> GetBuyList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            //最后加分页语句和原语句
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Companion count for GetBuyList. Passing the same query keeps the total and the pages in
        /// agreement.
        /// </summary>
        public int GetBuyListCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_BuyList ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// Returns every matching purchase line with no paging, as an untyped DataSet instead of
        /// mapped entity objects.
        /// </summary>
        public DataSet GetBuyListDataSet(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Unpaged header reader that names its columns instead of using select *, so only these
        /// columns are fetched for each JXC_Trd_BuyMain. As in the paged overload, query and order
        /// must not be null.
        /// </summary>
        public List<JXC_Trd_BuyMain> GetBuyMainList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select WaitPayAmt, Payment, RePsnID, RePsnName, OperID, OperName, InspectorID, InspectorName, ChkState, Remark, InStkNo, BillType, MakerID, MakerName, MakeTime, AuditorID, AuditorName, FirstChkTime, AdjSubmitTime, GoodArrTime, OrdNo, InvoiceNo, BillFileNo, SupplierID, SupplierName, TotalAmt,RptStatus,RptFileName,RptBeforeStatus,IsBuildMCDFile   ");
            strSql.Append("  from JXC_Trd_BuyMain ");
            if (!String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_BuyMain>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Unpaged typed read of purchase lines. A null or blank query or order omits that clause.
        /// </summary>
        public List<JXC_Trd_BuyList> GetBuyList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_BuyList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion

        #region ----退货出库记录-------
        /// <summary>
        /// Counts approved return-out headers whose RtnTime runs from dtStart inclusive to dtEnd
        /// exclusive.
        /// </summary>
        public int GetRtnOutBillCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "SELECT count(1) from jxc_trd_rtnoutmain where ChkState=true";
            strSQL += string.Format(" and RtnTime >= '{0}' and  RtnTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objBillCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objBillCount == null || string.IsNullOrEmpty(objBillCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objBillCount);
            }
        }

        /// <summary>
        /// Non-retail-unit quantity on return-out lines with State=true in the RtnTime range.
        /// Together with GetRtnOutRetailGoodCount it splits the returned quantity by IsRetailUnit.
        /// </summary>
        public int GetRtnOutGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_RtnOutlist where State=true and IsRetailUnit=false";
            strSQL += string.Format(" and RtnTime >= '{0}' and  RtnTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// Same as GetRtnOutGoodCount but for lines with IsRetailUnit=true.
        /// </summary>
        public int GetRtnOutRetailGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_RtnOutlist where State=true and IsRetailUnit=true";
            strSQL += string.Format(" and RtnTime >= '{0}' and  RtnTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// The money total for returns out comes from DueAmt on the header table with
        /// chkState=true, not from the line table.
        /// </summary>
        public decimal GetRtnOutSum(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(DueAmt) from jxc_trd_RtnOutMain where chkState=true";
            strSQL += string.Format(" and RtnTime >= '{0}' and  RtnTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objSum = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objSum == null || string.IsNullOrEmpty(objSum.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objSum);
            }
        }

        /// <summary>
        /// Paged read of return-out headers. A null or blank query or order skips that clause, and
        /// the paging text is added last so it applies to the sorted rows.
        /// </summary>
        public List<JXC_Trd_RtnOutMain> GetRtnOutMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RtnOutMain ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            //最后加分页语句和原语句
            strSql.Append(ExcuteDataSql.DataPage(pageIndex,pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RtnOutMain>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Companion count for GetRtnOutMainList; call it with the same query text.
        /// </summary>
        public int GetRtnOutMainCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RtnOutMain ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// Paged read of return-out lines, built the same way as the header reader.
        /// </summary>
        public List<JXC_Trd_RtnOutList> GetRtnOutList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *   ");
            strSql.Append("  from JXC_Trd_RtnOutList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            //最后加分页语句和原语句
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RtnOutList>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Companion count for GetRtnOutList. A null or empty query counts the whole table.
        /// </summary>
        public int GetRtnOutListCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RtnOutList ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// All matching return-out lines in one DataSet, with no paging clause.
        /// </summary>
        public DataSet GetRtnOutDataSet(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *   ");
            strSql.Append("  from JXC_Trd_RtnOutList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Unpaged typed read of return-out headers, with the same null handling as the paged form.
        /// </summary>
        public List<JXC_Trd_RtnOutMain> GetRtnOutMainList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RtnOutMain ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_RtnOutMain>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Unpaged typed read of return-out lines.
        /// </summary>
        public List<JXC_Trd_RtnOutList> GetRtnOutList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_RtnOutList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_RtnOutList>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion

        #region -------销售记录部分----
        /// <summary>
        /// Counts sale headers in the TrdTime range whose DealType is 1 or 5. No approval flag is
        /// tested here, unlike the purchase and return counts.
        /// </summary>
        public int GetSaleBillCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "SELECT count(1) from jxc_trd_Salemain where (DealType=1 or DealType=5)";//销售单据
            strSQL += string.Format(" and TrdTime >= '{0}' and  TrdTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objBillCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objBillCount == null || string.IsNullOrEmpty(objBillCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objBillCount);
            }
        }

        /// <summary>
        /// Sums Quantity on sale lines of DealType 1 or 5 with IsRetail=false. On the sale tables
        /// the unit flag column is IsRetail, not IsRetailUnit as on the purchase and return tables.
        /// </summary>
        public int GetSaleGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_Salelist where (DealType=1 or DealType=5) and IsRetail =false";
            strSQL += string.Format(" and TrdTime >= '{0}' and  TrdTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// Same as GetSaleGoodCount but for IsRetail=true lines; the two results together give the
        /// full quantity for those deal types.
        /// </summary>
        public int GetSaleRetailGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_Salelist where (DealType=1 or DealType=5)  and IsRetail=true";
            strSQL += string.Format(" and TrdTime >= '{0}' and  TrdTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// Revenue is summed from Payment on the line table with the same DealType and TrdTime
        /// filter. For example, a sale with two lines paying 12.50 and 7.50 adds 20.00.
        /// </summary>
        public decimal GetSaleSum(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Payment) from jxc_trd_Salelist where (DealType=1 or DealType=5)";
            strSQL += string.Format(" and TrdTime >= '{0}' and  TrdTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objMain = DBHelper.ExecuteScalar(strSQL, CommandType.Text);

            if (objMain == null || string.IsNullOrEmpty(objMain.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objMain);
            }
        }
        /// <summary>
        /// Counts headers on jxc_trd_salemain matching query; it pairs with GetList for paging and
        /// with GetListDS.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_salemain ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// All matching sale headers as a DataSet, with no paging clause.
        /// </summary>
        public DataSet GetListDS(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from jxc_trd_salemain ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Paged typed read of sale headers. The query and order handling matches the other paged
        /// readers.
        /// </summary>
        public List<JXC_Trd_SaleMain> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_trd_salemain ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            //最后加分页语句和原语句
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_SaleMain>(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// Counts the rows GetSaleList would return for the same query and subQuery by wrapping the
        /// identical select in select count(1) from ( ... ) as dataTable. The derived table needs
        /// that alias. Counting over the joined result includes join effects, such as dropped or
        /// repeated lines, in the total.
        /// </summary>
        public int GetSaleListCount(string query, string subQuery)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from (");             
            // Kept identical to the column list in GetSaleList so both statements read the same
            // shape. Unqualified columns such as OperID, MonCode or the backtick-quoted `Name`
            // must exist in only one joined table, or the statement fails as ambiguous.
            strSql.Append("select JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,JXC_Trd_SaleList.GBCode,");
            strSql.Append("JXC_Trd_SaleList.GoodType, JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,JXC_Trd_SaleList.Factory,");
            strSql.Append("JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            strSql.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx, JXC_Trd_SaleList.IsImport, JXC_Trd_SaleList.FactoryAddr,");
            strSql.Append("JXC_Trd_SaleList.DrgType ,JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail, JXC_Trd_SaleList.Unit, JXC_Trd_SaleList.Quantity,");
            strSql.Append("JXC_Trd_SaleList.Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,");
            strSql.Append("JXC_Trd_SaleList.SBNo,JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,JXC_Trd_SaleList.SellerID,b.UserName as SellerName,JXC_Trd_SaleList.MemberID,`Name` as MemberName,");
            strSql.Append("JXC_Trd_SaleList.DealType,JXC_Trd_SaleList.SaleType,");
            strSql.Append("JXC_Trd_SaleList.GiftGoodCode,OperID,a.UserName,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,BType,MiType,SubType ");
            // When given, subQuery filters JXC_Trd_SaleList before any join. The filtered rows
            // become a derived table aliased back to JXC_Trd_SaleList, so every later reference by
            // that name still resolves.
            if (subQuery != null && !string.IsNullOrEmpty(subQuery.Trim()))
            {
                strSql.Append("from (select * from JXC_Trd_SaleList where " + subQuery + " ) JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID " );
            }
            else
            {
                strSql.Append("from  JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            }
            // The comma join with JXC_Good_BaseInfo, tied by the GoodCode condition in this where
            // clause, keeps only sale lines whose GoodCode exists there. A code present twice in
            // that table returns its sale line twice. The member join is a left join, so lines
            // without a member still appear with a NULL MemberName.
            strSql.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID,JXC_Good_BaseInfo where JXC_Trd_SaleList.GoodCode = JXC_Good_BaseInfo.GoodCode  ");      

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // A where clause already exists at this point, so query is attached with and, and
                // must be a bare condition. It may refer to columns of any joined table.
                strSql.Append(" and " + query);
            }
            // Closes the derived table opened at the start; the outer count(1) then counts its
            // rows.
            strSql.Append(") as dataTable");
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// Returns sale lines joined with operator and seller user names, the member name and the
        /// goods base table. Rows are filtered first by subqusery on the line table alone and then
        /// by query on the joined result, then sorted by order.
        /// </summary>
        public DataSet GetSaleList(string query,string subqusery, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,JXC_Trd_SaleList.GBCode,");
            strSql.Append("JXC_Trd_SaleList.GoodType, JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,JXC_Trd_SaleList.Factory,");
            strSql.Append("JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            strSql.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx, JXC_Trd_SaleList.IsImport, JXC_Trd_SaleList.FactoryAddr,");
            strSql.Append("JXC_Trd_SaleList.DrgType ,JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail, JXC_Trd_SaleList.Unit, JXC_Trd_SaleList.Quantity,");
            strSql.Append("JXC_Trd_SaleList.Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,");
            strSql.Append("JXC_Trd_SaleList.SBNo,JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,JXC_Trd_SaleList.SellerID,b.UserName as SellerName,JXC_Trd_SaleList.MemberID,`Name` as MemberName,");
            strSql.Append("JXC_Trd_SaleList.DealType,JXC_Trd_SaleList.SaleType,");
            strSql.Append("JXC_Trd_SaleList.GiftGoodCode,OperID,a.UserName,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,BType,MiType,SubType ");
            if (subqusery != null && !string.IsNullOrEmpty(subqusery.Trim()))
            {
                // Same derived-table filtering as in GetSaleListCount, so a given subqusery
                // restricts both methods identically.
                strSql.Append("from (select * from JXC_Trd_SaleList where " + subqusery + ") JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            }
            else
            {
                strSql.Append("from JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            }
            // As in the count method, the goods join drops lines whose GoodCode is missing from
            // JXC_Good_BaseInfo.
            strSql.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID,JXC_Good_BaseInfo where JXC_Trd_SaleList.GoodCode = JXC_Good_BaseInfo.GoodCode  ");      

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // Attached with and because the join condition already opened the where clause.
                strSql.Append(" and " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            //最后加分页语句和原语句
            if (pageSize != 0)
            {
                // Only reached when pageSize is not 0. A pageSize of 0 skips paging and returns
                // every matching row, which the three-argument overload relies on.
                strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Unpaged form: it passes pageIndex 0 and pageSize 0, so the paged version leaves out the
        /// paging text entirely.
        /// </summary>
        public DataSet GetSaleList(string query, string subquery, string order)
        {
            return GetSaleList(query, subquery, 0, 0, order);
        }
        #endregion


        #region -------销售记录部分----
        /// <summary>
        /// Counts sale headers whose DealType is 2 or 4 in the TrdTime range. It reads the same
        /// table as GetSaleBillCount but takes the other pair of deal types, so the two counts
        /// never overlap.
        /// </summary>
        public int GetRcpBillCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "SELECT count(1) from jxc_trd_Salemain where (DealType=2 or DealType=4)"; //零售单据
            strSQL += string.Format(" and TrdTime >= '{0}' and  TrdTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objBillCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objBillCount == null || string.IsNullOrEmpty(objBillCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objBillCount);
            }
        }

        /// <summary>
        /// Quantity on DealType 2 or 4 lines with IsRetail=false in the TrdTime range.
        /// </summary>
        public int GetRcpGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_Salelist where (DealType=2 or DealType=4) and IsRetail =false";
            strSQL += string.Format(" and TrdTime >= '{0}' and  TrdTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// Same as GetRcpGoodCount but for IsRetail=true lines.
        /// </summary>
        public int GetRcpRetailGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_Salelist where (DealType=2 or DealType=4)  and IsRetail=true";
            strSQL += string.Format(" and TrdTime >= '{0}' and  TrdTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// Sums Payment on DealType 2 or 4 lines in the range. It mirrors GetSaleSum for the other
        /// deal types, so adding the two results gives the total over all four types.
        /// </summary>
        public decimal GetRcpSum(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Payment) from jxc_trd_Salelist where (DealType=2 or DealType=4)";
            strSQL += string.Format(" and TrdTime >= '{0}' and  TrdTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objMain = DBHelper.ExecuteScalar(strSQL, CommandType.Text);

            if (objMain == null || string.IsNullOrEmpty(objMain.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objMain);
            }
        }

        #endregion

        #region 汇总信息
        /// <summary>
        /// Counts rows of JXC_Trd_RcpMain, a separate table from jxc_trd_salemain used by the
        /// date-range counts above. Use the same query as GetRcpMainList.
        /// </summary>
        public int GetRcpMainCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RcpMain ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// Paged typed read of JXC_Trd_RcpMain headers. A null or blank query or order omits that
        /// clause.
        /// </summary>
        public List<JXC_Trd_RcpMain> GetRcpMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RcpMain ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            //最后加分页语句和原语句
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RcpMain>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Companion count for GetRcpList over JXC_Trd_RcpList.
        /// </summary>
        public int GetRcpListCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RcpList ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// All matching JXC_Trd_RcpList rows as a DataSet, with no paging clause.
        /// </summary>
        public DataSet GetRcpListDataSet(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_RcpList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Paged typed read of JXC_Trd_RcpList rows.
        /// </summary>
        public List<JXC_Trd_RcpList> GetRcpList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_RcpList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            //最后加分页语句和原语句
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RcpList>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion

        #region ---退货入库单----
        /// <summary>
        /// Counts approved return-in headers whose RtnTime runs from dtStart inclusive to dtEnd
        /// exclusive.
        /// </summary>
        public int GetRtnInBillCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "SELECT count(1) from jxc_trd_rtnInmain where ChkState=true";
            strSQL += string.Format(" and RtnTime >= '{0}' and  RtnTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objBillCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objBillCount == null || string.IsNullOrEmpty(objBillCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objBillCount);
            }
        }

        /// <summary>
        /// Return-in lines are filtered by ChkState on the line table itself, where the purchase
        /// and return-out line methods test State. This method takes the IsRetailUnit=false lines.
        /// </summary>
        public int GetRtnInGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_RtnInlist where ChkState=true and IsRetailUnit=false";
            strSQL += string.Format(" and RtnTime >= '{0}' and  RtnTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// Same as GetRtnInGoodCount but for IsRetailUnit=true lines.
        /// </summary>
        public int GetRtnInRetailGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_RtnInlist where ChkState=true and IsRetailUnit=true";
            strSQL += string.Format(" and RtnTime >= '{0}' and  RtnTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// The money total for returns in is read from TotalAmt on the line table with
        /// ChkState=true, whereas the return-out total reads DueAmt from the header table.
        /// </summary>
        public decimal GetRtnInSum(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(TotalAmt) from jxc_trd_RtnInlist where ChkState=true";
            strSQL += string.Format(" and RtnTime >= '{0}' and  RtnTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objSum = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objSum == null || string.IsNullOrEmpty(objSum.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objSum);
            }
        }

        /// <summary>
        /// Companion count for GetRtnInMainList. A null or empty query counts all headers.
        /// </summary>
        public int GetRtnInMainCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RtnInMain ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// Paged typed read of return-in headers, with the paging text added after the sort.
        /// </summary>
        public List<JXC_Trd_RtnInMain> GetRtnInMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RtnInMain ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            //最后加分页语句和原语句
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RtnInMain>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Companion count for GetRtnInList.
        /// </summary>
        public int GetRtnInListCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RtnInList ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// All matching return-in lines as a DataSet, with no paging clause.
        /// </summary>
        public DataSet GetRtnInListDataSet(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_RtnInList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Paged typed read of return-in lines.
        /// </summary>
        public List<JXC_Trd_RtnInList> GetRtnInList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_RtnInList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            //最后加分页语句和原语句
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RtnInList>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion

        #region ----报溢和报损单----
        /// <summary>
        /// Counts approved headers on jxc_trd_LOmain whose EnterTime runs from dtStart inclusive to
        /// dtEnd exclusive, with no split by LoType. The line-level methods below do the split.
        /// </summary>
        public int GetLOBillCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "SELECT count(1) from jxc_trd_LOmain where ChkState=true";
            strSQL += string.Format(" and EnterTime >= '{0}' and  EnterTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objBillCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objBillCount == null || string.IsNullOrEmpty(objBillCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objBillCount);
            }
        }

        /// <summary>
        /// Quantity on approved LOlist lines with LoType=0 and IsRetailUnit=false. GetOGoodCount
        /// takes LoType=1, and the two Retail variants take IsRetailUnit=true, so the four methods
        /// give disjoint totals that add up to all approved lines in the range.
        /// </summary>
        public int GetLGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_LOlist where ChkState=true and IsRetailUnit=false and LoType=0";
            strSQL += string.Format(" and EnterTime >= '{0}' and  EnterTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// LoType=1 counterpart of GetLGoodCount, counting non-retail units.
        /// </summary>
        public int GetOGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_LOlist where ChkState=true and IsRetailUnit=false and LoType=1";
            strSQL += string.Format(" and EnterTime >= '{0}' and  EnterTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// LoType=0 lines counted in retail units.
        /// </summary>
        public int GetLRetailGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_LOlist where ChkState=true and IsRetailUnit=true and LoType=0";
            strSQL += string.Format(" and EnterTime >= '{0}' and  EnterTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// LoType=1 lines counted in retail units.
        /// </summary>
        public int GetORetailGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity) from jxc_trd_LOlist where ChkState=true and IsRetailUnit=true and LoType=1";
            strSQL += string.Format(" and EnterTime >= '{0}' and  EnterTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objGoodCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objGoodCount == null || string.IsNullOrEmpty(objGoodCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objGoodCount);
            }
        }
        /// <summary>
        /// Values LoType=0 lines as Quantity*Price per line and sums them over both unit kinds,
        /// since no IsRetailUnit filter applies. For example, lines of 3 at 4.50 and 2 at 1.00 give
        /// 15.50. A line whose Price is NULL yields NULL and is skipped by SUM.
        /// </summary>
        public decimal GetLSum(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity*Price) from jxc_trd_LOlist where ChkState=true and LoType=0";
            strSQL += string.Format(" and EnterTime >= '{0}' and  EnterTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objSum = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objSum == null || string.IsNullOrEmpty(objSum.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objSum);
            }
        }

        /// <summary>
        /// Same valuation as GetLSum for LoType=1 lines.
        /// </summary>
        public decimal GetOSum(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity*Price) from jxc_trd_LOlist where ChkState=true and LoType=1";
            strSQL += string.Format(" and EnterTime >= '{0}' and  EnterTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objSum = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objSum == null || string.IsNullOrEmpty(objSum.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objSum);
            }
        }
        /// <summary>
        /// Companion count for GetLOMainList.
        /// </summary>
        public int GetLOMainCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_LOMain ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// Paged typed read of JXC_Trd_LOMain headers. A null or blank query or order omits that
        /// clause.
        /// </summary>
        public List<JXC_Trd_LOMain> GetLOMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_LOMain ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            //最后加分页语句和原语句
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_LOMain>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Companion count for GetLOList.
        /// </summary>
        public int GetLOListCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_LOList ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// All matching JXC_Trd_LOList rows as a DataSet, with no paging clause.
        /// </summary>
        public DataSet GetLOListDataSet(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_LOList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Paged typed read of JXC_Trd_LOList rows.
        /// </summary>
        public List<JXC_Trd_LOList> GetLOList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_LOList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            //最后加分页语句和原语句
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_LOList>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion

        /// <summary>
        /// Sums StkQty over goods base rows with state=1, giving the stock quantity as it stands
        /// when the query runs. If the sum is a decimal, Convert.ToInt32 rounds it.
        /// </summary>
        public int GetGoodCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "SELECT sum(StkQty) from jxc_good_baseinfo where state=1;";
            object objBillCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objBillCount == null || string.IsNullOrEmpty(objBillCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objBillCount);
            }
        }
        /// <summary>
        /// Same as GetGoodCount but sums RetailStkQty, the stock held in retail units.
        /// </summary>
        public int GetGoodRetailCount(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "SELECT sum(RetailStkQty) from jxc_good_baseinfo where state=1;";
            object objBillCount = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objBillCount == null || string.IsNullOrEmpty(objBillCount.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objBillCount);
            }
        }
        /// <summary>
        /// Values batch stock at base-table cost: each batch adds StkQty*Cost plus
        /// RetailsStkQty*RetailCost. For example, 10 at cost 2 plus 5 at retail cost 0.5 gives
        /// 22.5. Because the where clause tests jxc_good_baseinfo.state, batches without a matching
        /// base row get a NULL state and are excluded, as are batches with Status not true.
        /// </summary>
        public decimal GetInSum(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(jxc_good_batch.StkQty*jxc_good_baseinfo.Cost+jxc_good_batch.RetailsStkQty*jxc_good_baseinfo.RetailCost) from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode where jxc_good_batch.Status=true and jxc_good_baseinfo.state=1;";
            object objSum = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objSum == null || string.IsNullOrEmpty(objSum.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objSum);
            }
        }
        /// <summary>
        /// Values base-table stock at selling prices: StkQty*SalePrice plus
        /// RetailStkQty*RetailPrice per active good. For example, 4 at 10 plus 6 at 2 gives 52. If
        /// any factor on a row is NULL, that row drops out of the sum.
        /// </summary>
        public decimal GetPSaleSum(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(StkQty*SalePrice+RetailStkQty*RetailPrice) from jxc_good_baseinfo where state=1;";
            object objSum = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objSum == null || string.IsNullOrEmpty(objSum.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objSum);
            }
        }
        /// <summary>
        /// Sums Quantity*cost over every sale line in the TrdTime range whatever its DealType, so
        /// lines counted by both the sale and retail groups above are all included. For example, 2
        /// units at cost 3.5 add 7.0.
        /// </summary>
        public decimal GetSaleCostSum(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity*cost) from jxc_trd_Salelist ";
            strSQL += string.Format(" where TrdTime >= '{0}' and  TrdTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objSum = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objSum == null || string.IsNullOrEmpty(objSum.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objSum);
            }
        }
        /// <summary>
        /// Sums Quantity*cost over return-in lines in the RtnTime range. No ChkState filter applies
        /// here, unlike GetRtnInSum.
        /// </summary>
        public decimal GetRtnInCostSum(DateTime dtStart, DateTime dtEnd)
        {
            string strSQL = "select sum(Quantity*cost) from jxc_trd_RtnInlist ";
            strSQL += string.Format(" where RtnTime >= '{0}' and  RtnTime< '{1}' ", DataTypeConvert.datetime_to_datestring(dtStart), DataTypeConvert.datetime_to_datestring(dtEnd));
            object objSum = DBHelper.ExecuteScalar(strSQL, CommandType.Text);
            if (objSum == null || string.IsNullOrEmpty(objSum.ToString()))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(objSum);
            }
        }
        /// <summary>
        /// General-purpose sum where Total is the column or expression to add and modelName is the
        /// table, both placed into the SQL text. For example, Total "TotalAmt", modelName
        /// "JXC_Trd_BuyMain" and query "ChkState=true" build select sum(TotalAmt) from
        /// JXC_Trd_BuyMain where ChkState=true.
        /// </summary>
        public decimal GetMoney(string query, string Total, string modelName)
        {
            decimal result = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("select sum({0}) ", Total));
            strSql.Append(string.Format("from {0}", modelName));
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objSum = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            // No matching rows, or only NULL values, give a NULL sum, which leaves result at its
            // starting 0.
            if (objSum != null && !string.IsNullOrEmpty(objSum.ToString()))
            {
                result = Convert.ToDecimal(objSum);
            }
            return result;
        }
    }
}
