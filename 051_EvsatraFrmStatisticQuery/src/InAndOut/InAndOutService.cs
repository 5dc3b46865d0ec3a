/*
 * Builds and runs the SQL behind an inventory statistics screen. It produces a per-good ledger of
 * stock movements merged from seven transaction sources, per-good totals of those movements over a
 * date range, and lookups of single bills, serial-code rows and goods. Each method builds its
 * statement in a StringBuilder, binds the good code and date bounds as named parameters, and hands
 * the text to DBHelper, which returns a count, a DataSet or mapped entities. GetCount pairs with
 * GetList and GetQueryCount with the paged GetListQuery, giving a row total alongside a page of
 * rows. Caller-supplied query and order fragments are pasted into the text as given, so they must
 * use the column names the surrounding SQL exposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.InAndOut
{
    /// <summary>
    /// The class has no fields, so one instance can serve any number of calls in any order; every
    /// method builds its own statement and goes through DBHelper for the database work.
    /// </summary>
    public class InAndOutService
    {
        /// <summary>
        /// 查询所有商品的进销存统计,获取行数
        /// </summary>
        /// <param name="query"></param>
        /// <param name="strGoodCode"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public int GetCount(string query, string strGoodCode, DateTime dtStart, DateTime dtEnd)
        {
            // Counts the ledger rows for one good by wrapping a seven-branch union, shaped like
            // the one GetList pages through, in count(1), with the same optional filter applied to
            // the merged rows.
            StringBuilder strSql = new StringBuilder();

            // The format fixes the start bound at midnight and the end bound at 23:59:59, dropping
            // the times carried by dtStart and dtEnd, so the between tests below span whole
            // calendar days; equal dtStart and dtEnd give one full day.
            string startDate = dtStart.ToString("yyyy-MM-dd 00:00:00");
            string endDate = dtEnd.ToString("yyyy-MM-dd 23:59:59");

            // Wrapping the union as the derived table dataTable lets count(1) and the optional
            // where clause work on the merged rows rather than on any single source table.
            strSql.Append("select count(1) from (");
            // Branch '0' takes buy-list lines with State 1, joined to their buy header by InStkNo.
            // A union takes its column names from its first select, so these aliases name the
            // columns of every branch: the later RtnNo, SaleNo, LoNo and ChkNo values land in
            // InStkNo, and their times land in GoodArrTime. The case expression maps IsRetailUnit
            // 0 to the first label and any other value to the second.
            strSql.Append("select '0' AS void, JXC_Trd_BuyList.InStkNo,JXC_Trd_BuyList.GoodArrTime as GoodArrTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end) as IsRetailUnit,Price,JXC_Trd_BuyList.TotalAmt,JXC_Trd_BuyList.SupplierName as Factory ");
            strSql.Append("from JXC_Trd_BuyList,JXC_Trd_BuyMain ");
            strSql.Append("where JXC_Trd_BuyList.State = 1 ");
            strSql.Append("and JXC_Trd_BuyList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_BuyList.GoodArrTime between ?dtStart and ?dtEnd ");
            strSql.Append("and JXC_Trd_BuyList.InStkNo = JXC_Trd_BuyMain.InStkNo ");
            strSql.Append("union all ");
            // Branch '1' takes return-out lines with State 1, joined to their header by RtnNo and
            // dated by RtnTime.
            strSql.Append("select '1' as void , JXC_Trd_RtnOutList.RtnNo,JXC_Trd_RtnOutList.RtnTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end),Price,JXC_Trd_RtnOutList.TotalAmt,JXC_Trd_RtnOutList.SupplierName as Factory ");
            strSql.Append("from JXC_Trd_RtnOutMain,JXC_Trd_RtnOutList ");
            strSql.Append("where JXC_Trd_RtnOutList.State = 1 ");
            strSql.Append("and JXC_Trd_RtnOutList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_RtnOutList.RtnTime between ?dtStart and ?dtEnd ");
            strSql.Append("and JXC_Trd_RtnOutList.RtnNo = JXC_Trd_RtnOutMain.RtnNo ");
            strSql.Append("union all ");
            // Branch '2' takes sale lines that have an OperTime, joined to the sale header by
            // SaleNo. It filters on OperTime but reports TrdTime in the time column, its Payment
            // fills the TotalAmt column, and its retail flag comes from IsRetail.
            strSql.Append("select '2' as void , JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetail = 0 then '否' else '是' end),Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.Factory as Factory ");
            strSql.Append("from JXC_Trd_SaleMain,JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.OperTime is not null ");
            strSql.Append("and JXC_Trd_SaleList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_SaleList.OperTime between ?dtStart and ?dtEnd ");
            strSql.Append("and JXC_Trd_SaleList.SaleNo = JXC_Trd_SaleMain.SaleNo ");
            strSql.Append("union all ");
            // Branch '3' takes return-in lines whose ChkState is 1, joined by RtnNo and dated by
            // RtnTime.
            strSql.Append("select '3' as void ,JXC_Trd_RtnInList.RtnNo,JXC_Trd_RtnInList.RtnTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end),Price,JXC_Trd_RtnInList.TotalAmt,JXC_Trd_RtnInList.Factory as Factory ");
            strSql.Append("from JXC_Trd_RtnInMain,JXC_Trd_RtnInList ");
            strSql.Append("where JXC_Trd_RtnInList.ChkState = 1 ");
            strSql.Append("and JXC_Trd_RtnInList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_RtnInList.RtnTime between ?dtStart and ?dtEnd ");
            strSql.Append("and JXC_Trd_RtnInList.RtnNo = JXC_Trd_RtnInMain.RtnNo ");
            strSql.Append("union all ");
            // Branches '4' and '5' read the same LO list and header and differ only in LoType. A
            // line with LoType '0' is tagged '4', one with '1' is tagged '5', and lines with any
            // other LoType appear in neither branch.
            strSql.Append("select '4' as void ,JXC_Trd_LOList.LoNo,JXC_Trd_LOList.EnterTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end),Price,JXC_Trd_LOList.TotalAmt,JXC_Trd_LOList.Factory as Factory ");
            strSql.Append("from JXC_Trd_LOMain,JXC_Trd_LOList ");
            strSql.Append("where JXC_Trd_LOList.ChkState = 1 ");
            strSql.Append("and JXC_Trd_LOList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_LOList.EnterTime between ?dtStart and ?dtEnd ");
            strSql.Append("and JXC_Trd_LOList.LoType = '0' ");
            strSql.Append("and JXC_Trd_LOList.LoNo = JXC_Trd_LOMain.LoNo ");
            strSql.Append("union all ");
            // Apart from the void tag and the LoType test, this select repeats the previous branch
            // column for column.
            strSql.Append("select '5' as void ,JXC_Trd_LOList.LoNo,JXC_Trd_LOList.EnterTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end),Price,JXC_Trd_LOList.TotalAmt,JXC_Trd_LOList.Factory as Factory ");
            strSql.Append("from JXC_Trd_LOMain,JXC_Trd_LOList ");
            strSql.Append("where JXC_Trd_LOList.ChkState = 1 ");
            strSql.Append("and JXC_Trd_LOList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_LOList.EnterTime between ?dtStart and ?dtEnd ");
            strSql.Append("and JXC_Trd_LOList.LoType = '1' ");
            strSql.Append("and JXC_Trd_LOList.LoNo = JXC_Trd_LOMain.LoNo ");
            strSql.Append("union all ");
            // Branch '6' takes check lines with ChkState 1 and joins jxc_good_baseinfo on GoodCode
            // to get Unit and the IsCanRetail flag. DiffQty fills the Quantity column and
            // SalePrice the Price column, and TotalAmt is computed as SalePrice times DiffQty;
            // SalePrice 2.5 and DiffQty -4 give -10.
            strSql.Append("select '6' as void ,JXC_Trd_ChkList.ChkNo,JXC_Trd_ChkList.ChkTime,JXC_Trd_ChkList.BatchNo,JXC_Trd_ChkList.MftDate,JXC_Trd_ChkList.UsefulDate,JXC_Trd_ChkList.MftDateEx,JXC_Trd_ChkList.UsefulDateEx,JXC_Trd_ChkList.DiffQty,jxc_good_baseinfo.Unit,(case when IsCanRetail = 0 then '否' else '是' end) as IsRetailUnit,JXC_Trd_ChkList.SalePrice as Price,(JXC_Trd_ChkList.SalePrice * JXC_Trd_ChkList.DiffQty) as TotalAmt,JXC_Trd_ChkList.Factory as Factory ");
            strSql.Append("from jxc_good_baseinfo,JXC_Trd_ChkList ");
            strSql.Append("where JXC_Trd_ChkList.ChkState = 1 ");
            strSql.Append("and JXC_Trd_ChkList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_ChkList.ChkTime between ?dtStart and ?dtEnd ");
            strSql.Append("and jxc_good_baseinfo.GoodCode = JXC_Trd_ChkList.GoodCode ");
            strSql.Append(") as dataTable ");

            // The filter follows the derived table, so it must name the union's columns (void,
            // InStkNo, GoodArrTime and the rest) rather than source tables; it is added only when
            // query is neither null nor empty.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            // Each placeholder appears in every branch and is bound once by name; the two bounds
            // are passed as the formatted strings above, not as DateTime values.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?strGoodCode", DbType.String, strGoodCode),
                DBFactory.CreateParameter("?dtStart",DbType.String,startDate),
                DBFactory.CreateParameter("?dtEnd",DbType.String,endDate)

                                       };
            // ExecuteScalar returns the single count value, and Convert.ToInt32 turns it into the
            // int the caller gets.
            Object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Returns one page of the per-good movement ledger, with the optional filter and ordering
        /// applied to the merged rows before the paging clause.
        /// </summary>
        public DataSet GetList(string query, int pageIndex, int pageSize, string order, string strGoodCode, DateTime dtStart, DateTime dtEnd)
        {
            StringBuilder strSql = new StringBuilder();
            string startDate = dtStart.ToString("yyyy-MM-dd 00:00:00");
            string endDate = dtEnd.ToString("yyyy-MM-dd 23:59:59");
            // select * keeps the union's columns as they are, so the DataSet's column names are
            // the ones set by branch '0'.
            strSql.Append("select * from (");
            strSql.Append("select '0' AS void, JXC_Trd_BuyList.InStkNo,JXC_Trd_BuyList.GoodArrTime as GoodArrTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end) as IsRetailUnit,Price,JXC_Trd_BuyList.TotalAmt,JXC_Trd_BuyList.SupplierName as Factory ");
            strSql.Append("from JXC_Trd_BuyList,JXC_Trd_BuyMain ");
            strSql.Append("where JXC_Trd_BuyList.State = 1 ");
            strSql.Append("and JXC_Trd_BuyList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_BuyList.GoodArrTime between ?dtStart and ?dtEnd ");
            strSql.Append("and JXC_Trd_BuyList.InStkNo = JXC_Trd_BuyMain.InStkNo ");
            strSql.Append("union all ");
            strSql.Append("select '1' as void , JXC_Trd_RtnOutList.RtnNo,JXC_Trd_RtnOutList.RtnTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end),Price,JXC_Trd_RtnOutList.TotalAmt,JXC_Trd_RtnOutList.SupplierName as Factory ");
            strSql.Append("from JXC_Trd_RtnOutMain,JXC_Trd_RtnOutList ");
            strSql.Append("where JXC_Trd_RtnOutList.State = 1 ");
            strSql.Append("and JXC_Trd_RtnOutList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_RtnOutList.RtnTime between ?dtStart and ?dtEnd ");
            strSql.Append("and JXC_Trd_RtnOutList.RtnNo = JXC_Trd_RtnOutMain.RtnNo ");
            strSql.Append("union all ");
            strSql.Append("select '2' as void , JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetail = 0 then '否' else '是' end),Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.Factory as Factory ");
            strSql.Append("from JXC_Trd_SaleMain,JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.OperTime is not null ");
            strSql.Append("and JXC_Trd_SaleList.GoodCode = ?strGoodCode ");
            // In this method the sale branch filters on the sale header's OperTime, reached
            // through the SaleNo join below.
            strSql.Append("and JXC_Trd_SaleMain.OperTime between ?dtStart and ?dtEnd ");
            strSql.Append("and JXC_Trd_SaleList.SaleNo = JXC_Trd_SaleMain.SaleNo ");
            strSql.Append("union all ");
            strSql.Append("select '3' as void ,JXC_Trd_RtnInList.RtnNo,JXC_Trd_RtnInList.RtnTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end),Price,JXC_Trd_RtnInList.TotalAmt,JXC_Trd_RtnInList.Factory as Factory ");
            strSql.Append("from JXC_Trd_RtnInMain,JXC_Trd_RtnInList ");
            strSql.Append("where JXC_Trd_RtnInList.ChkState = 1 ");
            strSql.Append("and JXC_Trd_RtnInList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_RtnInList.RtnTime between ?dtStart and ?dtEnd ");
            strSql.Append("and JXC_Trd_RtnInList.RtnNo = JXC_Trd_RtnInMain.RtnNo ");
            strSql.Append("union all ");
            strSql.Append("select '4' as void ,JXC_Trd_LOList.LoNo,JXC_Trd_LOList.EnterTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end),Price,JXC_Trd_LOList.TotalAmt,JXC_Trd_LOList.Factory as Factory ");
            strSql.Append("from JXC_Trd_LOMain,JXC_Trd_LOList ");
            strSql.Append("where JXC_Trd_LOList.ChkState = 1 ");
            strSql.Append("and JXC_Trd_LOList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_LOList.EnterTime between ?dtStart and ?dtEnd ");
            strSql.Append("and JXC_Trd_LOList.LoType = '0' ");
            strSql.Append("and JXC_Trd_LOList.LoNo = JXC_Trd_LOMain.LoNo ");
            strSql.Append("union all ");
            strSql.Append("select '5' as void ,JXC_Trd_LOList.LoNo,JXC_Trd_LOList.EnterTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end),Price,JXC_Trd_LOList.TotalAmt,JXC_Trd_LOList.Factory as Factory ");
            strSql.Append("from JXC_Trd_LOMain,JXC_Trd_LOList ");
            strSql.Append("where JXC_Trd_LOList.ChkState = 1 ");
            strSql.Append("and JXC_Trd_LOList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_LOList.EnterTime between ?dtStart and ?dtEnd ");
            strSql.Append("and JXC_Trd_LOList.LoType = '1' ");
            strSql.Append("and JXC_Trd_LOList.LoNo = JXC_Trd_LOMain.LoNo ");
            strSql.Append("union all ");
            strSql.Append("select '6' as void ,JXC_Trd_ChkList.ChkNo,JXC_Trd_ChkList.ChkTime,JXC_Trd_ChkList.BatchNo,JXC_Trd_ChkList.MftDate,JXC_Trd_ChkList.UsefulDate,JXC_Trd_ChkList.MftDateEx,JXC_Trd_ChkList.UsefulDateEx,JXC_Trd_ChkList.DiffQty,jxc_good_baseinfo.Unit,(case when IsCanRetail = 0 then '否' else '是' end) as IsRetailUnit,JXC_Trd_ChkList.SalePrice as Price,(JXC_Trd_ChkList.SalePrice * JXC_Trd_ChkList.DiffQty) as TotalAmt,JXC_Trd_ChkList.Factory as Factory ");
            strSql.Append("from jxc_good_baseinfo,JXC_Trd_ChkList ");
            strSql.Append("where JXC_Trd_ChkList.ChkState = 1 ");
            strSql.Append("and JXC_Trd_ChkList.GoodCode = ?strGoodCode ");
            strSql.Append("and JXC_Trd_ChkList.ChkTime between ?dtStart and ?dtEnd ");
            strSql.Append("and jxc_good_baseinfo.GoodCode = JXC_Trd_ChkList.GoodCode ");
            strSql.Append(") as dataTable ");
            // The filter is added only when query has non-blank text. It applies to dataTable, so
            // it names the union's columns.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // order, when non-blank, follows the filter and precedes the paging text, so sorting
            // covers the whole filtered ledger rather than a single page.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The good code and the two string bounds are bound exactly as in GetCount.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?strGoodCode", DbType.String, strGoodCode),
                DBFactory.CreateParameter("?dtStart",DbType.String,startDate),
                DBFactory.CreateParameter("?dtEnd",DbType.String,endDate)

                                       };
            // The paging text that ExcuteDataSql.DataPage builds from pageIndex and pageSize goes
            // last, after any where and order by, so paging works on the filtered, sorted result.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 查询按商品编码进行汇总的进销存
        /// </summary>
        /// <param name="query"></param>
        /// <param name="strGoodCode"></param>
        /// <param name="order"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataSet GetSumInfoByGoodCode(string query, string strGoodCode, string order, DateTime dtStart, DateTime dtEnd)
        {
            // Builds the full, unpaged ledger for one good with an extra MonCode column from each
            // source line, still filtered and ordered by the caller's fragments.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select * from (");
            // Date() strips the time from every time column, so GoodArrTime here holds day values
            // rather than full timestamps.
            strSql.Append("select '0' AS void, JXC_Trd_BuyList.InStkNo,Date(JXC_Trd_BuyList.GoodArrTime) as GoodArrTime,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end) as IsRetailUnit,Price,JXC_Trd_BuyList.TotalAmt,JXC_Trd_BuyList.SupplierName as Factory ,JXC_Trd_BuyList.MonCode as MonCode ");
            strSql.Append("from JXC_Trd_BuyList,JXC_Trd_BuyMain ");
            strSql.Append("where JXC_Trd_BuyList.State = 1 ");
            strSql.Append("and JXC_Trd_BuyList.GoodCode = ?strGoodCode ");
            // Both sides pass through date(), so the range is whole days from dtStart's day to
            // dtEnd's day inclusive, whatever times the two DateTime values carry.
            strSql.Append("and date(JXC_Trd_BuyList.GoodArrTime) between date(?dtStart) and date(?dtEnd) ");
            strSql.Append("and JXC_Trd_BuyList.InStkNo = JXC_Trd_BuyMain.InStkNo ");
            strSql.Append("union all ");
            strSql.Append("select '1' as void , JXC_Trd_RtnOutList.RtnNo,Date(JXC_Trd_RtnOutList.RtnTime),BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end),Price,JXC_Trd_RtnOutList.TotalAmt,JXC_Trd_RtnOutList.SupplierName as Factory ,JXC_Trd_RtnOutList.MonCode as MonCode ");
            strSql.Append("from JXC_Trd_RtnOutMain,JXC_Trd_RtnOutList ");
            strSql.Append("where JXC_Trd_RtnOutList.State = 1 ");
            strSql.Append("and JXC_Trd_RtnOutList.GoodCode = ?strGoodCode ");
            strSql.Append("and date(JXC_Trd_RtnOutList.RtnTime) between date(?dtStart) and date(?dtEnd) ");
            strSql.Append("and JXC_Trd_RtnOutList.RtnNo = JXC_Trd_RtnOutMain.RtnNo ");
            strSql.Append("union all ");
            strSql.Append("select '2' as void , JXC_Trd_SaleList.SaleNo,Date(JXC_Trd_SaleList.TrdTime),BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetail = 0 then '否' else '是' end),Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.Factory as Factory ,JXC_Trd_SaleList.MonCode as MonCode ");
            strSql.Append("from JXC_Trd_SaleMain,JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.OperTime is not null ");
            strSql.Append("and JXC_Trd_SaleList.GoodCode = ?strGoodCode ");
            strSql.Append("and date(JXC_Trd_SaleList.OperTime) between date(?dtStart) and date(?dtEnd) ");
            strSql.Append("and JXC_Trd_SaleList.SaleNo = JXC_Trd_SaleMain.SaleNo ");
            strSql.Append("union all ");
            strSql.Append("select '3' as void ,JXC_Trd_RtnInList.RtnNo,Date(JXC_Trd_RtnInList.RtnTime),BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end),Price,JXC_Trd_RtnInList.TotalAmt,JXC_Trd_RtnInList.Factory as Factory ,JXC_Trd_RtnInList.MonCode as MonCode ");
            strSql.Append("from JXC_Trd_RtnInMain,JXC_Trd_RtnInList ");
            strSql.Append("where JXC_Trd_RtnInList.ChkState = 1 ");
            strSql.Append("and JXC_Trd_RtnInList.GoodCode = ?strGoodCode ");
            strSql.Append("and date(JXC_Trd_RtnInList.RtnTime) between date(?dtStart) and date(?dtEnd) ");
            strSql.Append("and JXC_Trd_RtnInList.RtnNo = JXC_Trd_RtnInMain.RtnNo ");
            strSql.Append("union all ");
            strSql.Append("select '4' as void ,JXC_Trd_LOList.LoNo,Date(JXC_Trd_LOList.EnterTime),BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end),Price,JXC_Trd_LOList.TotalAmt,JXC_Trd_LOList.Factory as Factory,JXC_Trd_LOList.MonCode as MonCode ");
            strSql.Append("from JXC_Trd_LOMain,JXC_Trd_LOList ");
            strSql.Append("where JXC_Trd_LOList.ChkState = 1 ");
            strSql.Append("and JXC_Trd_LOList.GoodCode = ?strGoodCode ");
            strSql.Append("and date(JXC_Trd_LOList.EnterTime) between date(?dtStart) and date(?dtEnd) ");
            strSql.Append("and JXC_Trd_LOList.LoType = '0' ");
            strSql.Append("and JXC_Trd_LOList.LoNo = JXC_Trd_LOMain.LoNo ");
            strSql.Append("union all ");
            strSql.Append("select '5' as void ,JXC_Trd_LOList.LoNo,Date(JXC_Trd_LOList.EnterTime),BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,(case when IsRetailUnit = 0 then '否' else '是' end),Price,JXC_Trd_LOList.TotalAmt,JXC_Trd_LOList.Factory as Factory,JXC_Trd_LOList.MonCode as MonCode ");
            strSql.Append("from JXC_Trd_LOMain,JXC_Trd_LOList ");
            strSql.Append("where JXC_Trd_LOList.ChkState = 1 ");
            strSql.Append("and JXC_Trd_LOList.GoodCode = ?strGoodCode ");
            strSql.Append("and date(JXC_Trd_LOList.EnterTime) between date(?dtStart) and date(?dtEnd) ");
            strSql.Append("and JXC_Trd_LOList.LoType = '1' ");
            strSql.Append("and JXC_Trd_LOList.LoNo = JXC_Trd_LOMain.LoNo ");
            strSql.Append("union all ");
            // The check list supplies no MonCode, so an empty string stands in and keeps the
            // column count equal across branches, as a union requires.
            strSql.Append("select '6' as void ,JXC_Trd_ChkList.ChkNo,Date(JXC_Trd_ChkList.ChkTime),JXC_Trd_ChkList.BatchNo,JXC_Trd_ChkList.MftDate,JXC_Trd_ChkList.UsefulDate,JXC_Trd_ChkList.MftDateEx,JXC_Trd_ChkList.UsefulDateEx,JXC_Trd_ChkList.DiffQty,jxc_good_baseinfo.Unit,(case when IsCanRetail = 0 then '否' else '是' end) as IsRetailUnit,JXC_Trd_ChkList.SalePrice as Price,(JXC_Trd_ChkList.SalePrice * JXC_Trd_ChkList.DiffQty) as TotalAmt,JXC_Trd_ChkList.Factory as Factory,'' as MonCode ");
            strSql.Append("from jxc_good_baseinfo,JXC_Trd_ChkList ");
            strSql.Append("where JXC_Trd_ChkList.ChkState = 1 ");
            strSql.Append("and JXC_Trd_ChkList.GoodCode = ?strGoodCode ");
            strSql.Append("and date(JXC_Trd_ChkList.ChkTime) between date(?dtStart) and date(?dtEnd) ");
            strSql.Append("and jxc_good_baseinfo.GoodCode = JXC_Trd_ChkList.GoodCode ");
            strSql.Append(") as dataTable ");

            // The filter may use MonCode as well as the usual union columns, and it is added only
            // when query is non-empty.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Here the bounds go in as DateTime values, since the SQL itself reduces them to dates
            // with date().
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?strGoodCode", DbType.String, strGoodCode),
                DBFactory.CreateParameter("?dtStart",DbType.DateTime,dtStart),
                DBFactory.CreateParameter("?dtEnd",DbType.DateTime,dtEnd)
                                       };
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取交易单中的序列号
        /// </summary>
        /// <param name="TrdNo"></param>
        /// <returns></returns>
        public List<JXC_Trd_MonCode> GetMonList(string TrdNo)
        {
            // Reads the serial-code rows stored against one transaction number and maps each into
            // a JXC_Trd_MonCode with ID, TrdID, MonCode and Quantity.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, TrdNo, TrdID, MonCode, Quantity  ");
            strSql.Append("  from jxc_trd_moncode ");
            strSql.Append(" where TrdNo=?TrdNo  ");
            // The TrdNo parameter is declared as a string of size 36.
            DbParameter[] parameters = { DBFactory.CreateParameter("?TrdNo",DbType.String,36,TrdNo)
                                        };
            return DBHelper.ReaderToList<JXC_Trd_MonCode>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取商品list
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">顺序</param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetGoodList(string query, string order)
        {
            // Lists goods from JXC_Good_BaseInfo, skipping rows whose state is -1, and maps every
            // selected column into a JXC_Good_BaseInfo entity.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style,  UseMonth, IsImport, Factory, FactoryAddr, MftDateAccuracy,");
            strSql.Append("GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice, NewRetailPurcPrice,");
            strSql.Append("SalePrice, Unit, GbCode, RetailUnit, RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty, MemberPrice, OPrice,");
            strSql.Append("SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            strSql.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable,");
            strSql.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable,");
            strSql.Append("RxType, SubType, CuringWay, State,MaintanceFlag, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType ,FactoryDoCode,");
            strSql.Append("BaseStyle");
            strSql.Append(",MonType ");
            strSql.Append(",CreateTime, EditUserID, EditUserName, EditTime  ");
            // The base text already ends in a where clause, so a caller's query is joined with "
            // and " and must be a bare condition with no leading where.
            strSql.Append("from JXC_Good_BaseInfo where state!=-1 ");


            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }


            // No parameters are passed, so any values the filter needs must already be written
            // into query.
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, null);

           
        }

        /// <summary>
        /// 获得采购订单
        /// </summary>
        /// <param name="InStkNo"></param>
        /// <returns></returns>
        public JXC_Trd_BuyMain GetModelBuyMain(string InStkNo)
        {

            // Loads one buy header by InStkNo into a JXC_Trd_BuyMain; the key parameter is
            // declared with size 50.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select WaitPayAmt, Payment, RePsnID, RePsnName, OperID, OperName, InspectorID, InspectorName, ChkState, Remark, InStkNo, BillType, MakerID, MakerName, MakeTime, AuditorID, AuditorName, FirstChkTime, AdjSubmitTime, GoodArrTime, OrdNo, InvoiceNo, BillFileNo, SupplierID, SupplierName, TotalAmt,RptStatus,RptFileName,RptBeforeStatus,IsBuildMCDFile   ");
            strSql.Append("  from JXC_Trd_BuyMain ");
            strSql.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?InStkNo",DbType.String,50,InStkNo)
                                        };
            return DBHelper.ReaderToModel<JXC_Trd_BuyMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 拒收退货单
        /// </summary>
        /// <param name="RtnNo"></param>
        /// <returns></returns>
        public JXC_Trd_RtnInMain GetModelRtnIn(string RtnNo)
        {
            // Loads one return-in header by RtnNo into a JXC_Trd_RtnInMain; the key parameter is
            // declared with size 32.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select RtnNo, OperID, OperName, InspectorID, InspectorName, ChkState, Remark, MakerID, MakerName, MakeTime, AuditorID, RtnTime, AuditorName, FirstChkTime, AdjSubmitTime, InvoiceNo, BillFileNo, ClientID, ClientName, TotalAmt, SManID, SManName ,RptStatus,RptFileName,RptBeforeStatus,IsBuildMCDFile  ");
            strSql.Append("  from JXC_Trd_RtnInMain ");
            strSql.Append(" where RtnNo=?RtnNo  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?RtnNo",DbType.String,32,RtnNo)                                         };
            return DBHelper.ReaderToModel<JXC_Trd_RtnInMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 退货出库单
        /// </summary>
        /// <param name="RtnNo"></param>
        /// <returns></returns>
        public JXC_Trd_RtnOutMain GetModelRtnOut(string RtnNo)
        {
            // Loads one return-out header by RtnNo into a JXC_Trd_RtnOutMain, including DueAmt,
            // WaitPayAmt and Payment; the key is declared with size 32.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select RtnNo, RePsnID, RePsnName, OperID, OperName, InspectorID, InspectorName, ChkState, Remark, BillType, MakerID, RtnTime, MakerName, MakeTime, AuditorID, AuditorName, FirstChkTime, AdjSubmitTime, OBuyNo, InvoiceNo, SupplierID, SupplierName, DueAmt, WaitPayAmt, Payment,RptStatus,RptFileName,RptBeforeStatus,BillFileNo,IsBuildMCDFile   ");
            strSql.Append("  from JXC_Trd_RtnOutMain ");
            strSql.Append(" where RtnNo=?RtnNo  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?RtnNo",DbType.String,32,RtnNo)
                                        };
            return DBHelper.ReaderToModel<JXC_Trd_RtnOutMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 销售单
        /// </summary>
        /// <param name="SaleNo"></param>
        /// <returns></returns>
        public JXC_Trd_SaleMain GetModelSaleMain(string SaleNo)
        {
            // Loads one sale header by SaleNo into a JXC_Trd_SaleMain; the key parameter is
            // declared with size 19.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SaleNo, PerPayAmt, MemberID, OperID, OperName, OperTime, RptStatus, RptFileName, RptBeforeStatus, Integral, RevAmt, DealType, TrdTime, RcpNo, DueAmt, FavorableAmt, Payment, PayType, SBPayAmt  ");
            strSql.Append("  from jxc_trd_salemain ");
            strSql.Append(" where SaleNo=?SaleNo  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?SaleNo",DbType.String,19,SaleNo)
                                        };
            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 查询按商品编码分类的进销存查询
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataSet GetListQuery(string query, int pageIndex, int pageSize, string order, DateTime dtStart, DateTime dtEnd)
        {
            // Returns one page of per-good totals for the date range. Alias a is the goods list,
            // and the grouped subqueries b to f each add one kind of movement summed per GoodCode.
            // Each subquery yields at most one row per GoodCode, so the left joins keep exactly
            // one output row per row of a, and goods with no movement still appear.
            StringBuilder strSql = new StringBuilder();

            // IFNULL turns the null sums of a good with no matching movement into 0, so every
            // total column holds a number.
            strSql.Append("SELECT a.GoodCode,a.GoodName,a.Factory,a.Unit,a.DoesType,a.ApvNo,a.Style,IFNULL(BuyQuantity,0) BuyQuantity,IFNULL(BuyTotalAmt,0) BuyTotalAmt,IFNULL(SaleQuantity,0) SaleQuantity,IFNULL(SaleTotalAmt,0) SaleTotalAmt,IFNULL(RtnOutQuantity,0) RtnOutQuantity,IFNULL(RtnOutTotalAmt,0) RtnOutTotalAmt,IFNULL(RtnInQuantity,0) RtnInQuantity,IFNULL(RtnInTotalAmt,0) RtnInTotalAmt,IFNULL(LoQuantity,0) LoQuantity,IFNULL(LoTotalAmt,0) LoTotalAmt from ");
            strSql.Append("(SELECT GoodCode,GoodName,Factory,Unit,DoesType,ApvNo,Style from jxc_good_baseinfo ");

            // query filters jxc_good_baseinfo inside derived table a, so it names base-info
            // columns and decides which goods are reported; without it every base-info row is
            // listed, since a has no state filter.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            strSql.Append(") as a ");
            // Buy totals take only State 1 lines and sum TotalAmt; each range test compares dates
            // only, through date().
            strSql.Append("LEFT JOIN (SELECT jxc_trd_buylist.GoodCode,SUM(jxc_trd_buylist.Quantity) BuyQuantity,SUM(jxc_trd_buylist.TotalAmt) as BuyTotalAmt from jxc_trd_buylist where date(JXC_Trd_BuyList.GoodArrTime) between date(?dtStart) and date(?dtEnd) and State = 1 GROUP BY jxc_trd_buylist.GoodCode) as b ON a.GoodCode = b.GoodCode ");
            // Sale totals take every sale line whose OperTime falls in range and sum Payment as
            // SaleTotalAmt.
            strSql.Append("LEFT JOIN (SELECT jxc_trd_salelist.GoodCode,SUM(jxc_trd_salelist.Quantity) SaleQuantity,SUM(jxc_trd_salelist.Payment) as SaleTotalAmt from jxc_trd_salelist where date(JXC_Trd_SaleList.OperTime) between date(?dtStart) and date(?dtEnd) GROUP BY jxc_trd_salelist.GoodCode) as c ON a.GoodCode = c.GoodCode  ");
            // Return-out totals need State 1, while the next subquery's return-in totals need
            // ChkState 1; both are dated by RtnTime.
            strSql.Append("LEFT JOIN (SELECT jxc_trd_rtnoutlist.GoodCode,SUM(jxc_trd_rtnoutlist.Quantity) as RtnOutQuantity,SUM(jxc_trd_rtnoutlist.TotalAmt) as RtnOutTotalAmt from jxc_trd_rtnoutlist where date(JXC_Trd_RtnOutList.RtnTime) between date(?dtStart) and date(?dtEnd) and State = 1 GROUP BY jxc_trd_rtnoutlist.GoodCode) as d ON a.GoodCode = d.GoodCode  ");
            strSql.Append("LEFT JOIN (SELECT jxc_trd_rtninlist.GoodCode,SUM(jxc_trd_rtninlist.Quantity) as RtnInQuantity,SUM(jxc_trd_rtninlist.TotalAmt) as RtnInTotalAmt from jxc_trd_rtninlist where date(JXC_Trd_RtnInList.RtnTime) between date(?dtStart) and date(?dtEnd) and ChkState = 1 GROUP BY jxc_trd_rtninlist.GoodCode) as e ON a.GoodCode = e.GoodCode  ");
            // LoQuantity adds a line's Quantity when LoType is '1' and subtracts it otherwise,
            // while LoTotalAmt sums TotalAmt with no sign. Lines of 5 with LoType '1' and 3 with
            // LoType '0' give LoQuantity 2, and LoTotalAmt is both amounts added.
            strSql.Append("LEFT JOIN (SELECT jxc_trd_lolist.GoodCode,SUM(case when LoType = '1' then jxc_trd_lolist.Quantity else 0 - jxc_trd_lolist.Quantity end) as LoQuantity,SUM(jxc_trd_lolist.TotalAmt) as LoTotalAmt from jxc_trd_lolist where date(JXC_Trd_LOList.EnterTime) between date(?dtStart) and date(?dtEnd) and ChkState = 1 GROUP BY jxc_trd_lolist.GoodCode) as f ON a.GoodCode = f.GoodCode  ");

            // order applies to the joined result, so it can name output columns such as
            // BuyQuantity or a.GoodCode.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // Only the two date bounds are bound, and all five subqueries reuse them by name.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?dtStart", DbType.DateTime, dtStart),
                DBFactory.CreateParameter("?dtEnd", DbType.DateTime, dtEnd)
                                       };
            // Paging text from ExcuteDataSql.DataPage is appended after the ordering, so a page is
            // cut from the sorted goods list.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 查询按商品编码分类的进销存查询
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataSet GetListQuery(string query, string order, DateTime dtStart, DateTime dtEnd)
        {
            // Computes the same per-good totals as the paged overload but returns every matching
            // good in one DataSet. It does not wrap the totals in IFNULL, so a good with no
            // movement of a kind has null, not 0, in that kind's two columns.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("SELECT a.GoodCode,a.GoodName,a.Factory,a.Unit,a.DoesType,a.ApvNo,a.Style,BuyQuantity,BuyTotalAmt,SaleQuantity,SaleTotalAmt,RtnOutQuantity,RtnOutTotalAmt,RtnInQuantity,RtnInTotalAmt,LoQuantity,LoTotalAmt from ");
            strSql.Append("(SELECT GoodCode,GoodName,Factory,Unit,DoesType,ApvNo,Style from jxc_good_baseinfo ");

            // As in the paged overload, query limits which goods form derived table a.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            strSql.Append(") as a ");
            // The five subqueries match the paged overload's: same state filters, same date-only
            // range and same signed LoQuantity.
            strSql.Append("LEFT JOIN (SELECT jxc_trd_buylist.GoodCode,SUM(jxc_trd_buylist.Quantity) BuyQuantity,SUM(jxc_trd_buylist.TotalAmt) as BuyTotalAmt from jxc_trd_buylist where date(JXC_Trd_BuyList.GoodArrTime) between date(?dtStart) and date(?dtEnd) and State = 1 GROUP BY jxc_trd_buylist.GoodCode) as b ON a.GoodCode = b.GoodCode ");
            strSql.Append("LEFT JOIN (SELECT jxc_trd_salelist.GoodCode,SUM(jxc_trd_salelist.Quantity) SaleQuantity,SUM(jxc_trd_salelist.Payment) as SaleTotalAmt from jxc_trd_salelist where date(JXC_Trd_SaleList.OperTime) between date(?dtStart) and date(?dtEnd) GROUP BY jxc_trd_salelist.GoodCode) as c ON a.GoodCode = c.GoodCode  ");
            strSql.Append("LEFT JOIN (SELECT jxc_trd_rtnoutlist.GoodCode,SUM(jxc_trd_rtnoutlist.Quantity) as RtnOutQuantity,SUM(jxc_trd_rtnoutlist.TotalAmt) as RtnOutTotalAmt from jxc_trd_rtnoutlist where date(JXC_Trd_RtnOutList.RtnTime) between date(?dtStart) and date(?dtEnd) and State = 1 GROUP BY jxc_trd_rtnoutlist.GoodCode) as d ON a.GoodCode = d.GoodCode  ");
            strSql.Append("LEFT JOIN (SELECT jxc_trd_rtninlist.GoodCode,SUM(jxc_trd_rtninlist.Quantity) as RtnInQuantity,SUM(jxc_trd_rtninlist.TotalAmt) as RtnInTotalAmt from jxc_trd_rtninlist where date(JXC_Trd_RtnInList.RtnTime) between date(?dtStart) and date(?dtEnd) and ChkState = 1 GROUP BY jxc_trd_rtninlist.GoodCode) as e ON a.GoodCode = e.GoodCode  ");
            strSql.Append("LEFT JOIN (SELECT jxc_trd_lolist.GoodCode,SUM(case when LoType = '1' then jxc_trd_lolist.Quantity else 0 - jxc_trd_lolist.Quantity end) as LoQuantity,SUM(jxc_trd_lolist.TotalAmt) as LoTotalAmt from jxc_trd_lolist where date(JXC_Trd_LOList.EnterTime) between date(?dtStart) and date(?dtEnd) and ChkState = 1 GROUP BY jxc_trd_lolist.GoodCode) as f ON a.GoodCode = f.GoodCode  ");

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // Only the date bounds are bound, as DateTime values reduced by date() in the SQL.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?dtStart", DbType.DateTime, dtStart),
                DBFactory.CreateParameter("?dtEnd", DbType.DateTime, dtEnd)
                                       };
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 查询按商品编码分类的进销存查询，查询行数
        /// </summary>
        /// <param name="query"></param>
        /// <param name="strGoodCode"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public int GetQueryCount(string query, string strGoodCode, DateTime dtStart, DateTime dtEnd)
        {
            // Counts the rows the paged GetListQuery yields before paging, by wrapping the same
            // goods-and-totals join as derived table t. The left joins add no rows, so the count
            // equals the number of goods in a that pass query.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select count(1) from (");
            strSql.Append("SELECT a.GoodCode,a.GoodName,a.Factory,a.Unit,a.DoesType,a.ApvNo,a.Style,BuyQuantity,BuyTotalAmt,SaleQuantity,SaleTotalAmt,RtnOutQuantity,RtnOutTotalAmt,RtnInQuantity,RtnInTotalAmt,LoQuantity,LoTotalAmt from ");
            strSql.Append("(SELECT GoodCode,GoodName,Factory,Unit,DoesType,ApvNo,Style from jxc_good_baseinfo ");

            // Only this filter changes the count; the date bounds shape the totals but not the
            // number of rows.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            strSql.Append(") as a ");
            strSql.Append("LEFT JOIN (SELECT jxc_trd_buylist.GoodCode,SUM(jxc_trd_buylist.Quantity) BuyQuantity,SUM(jxc_trd_buylist.TotalAmt) as BuyTotalAmt from jxc_trd_buylist where date(JXC_Trd_BuyList.GoodArrTime) between date(?dtStart) and date(?dtEnd) and State = 1 GROUP BY jxc_trd_buylist.GoodCode) as b ON a.GoodCode = b.GoodCode ");
            strSql.Append("LEFT JOIN (SELECT jxc_trd_salelist.GoodCode,SUM(jxc_trd_salelist.Quantity) SaleQuantity,SUM(jxc_trd_salelist.Payment) as SaleTotalAmt from jxc_trd_salelist where date(JXC_Trd_SaleList.OperTime) between date(?dtStart) and date(?dtEnd) GROUP BY jxc_trd_salelist.GoodCode) as c ON a.GoodCode = c.GoodCode  ");
            strSql.Append("LEFT JOIN (SELECT jxc_trd_rtnoutlist.GoodCode,SUM(jxc_trd_rtnoutlist.Quantity) as RtnOutQuantity,SUM(jxc_trd_rtnoutlist.TotalAmt) as RtnOutTotalAmt from jxc_trd_rtnoutlist where date(JXC_Trd_RtnOutList.RtnTime) between date(?dtStart) and date(?dtEnd) and State = 1 GROUP BY jxc_trd_rtnoutlist.GoodCode) as d ON a.GoodCode = d.GoodCode  ");
            strSql.Append("LEFT JOIN (SELECT jxc_trd_rtninlist.GoodCode,SUM(jxc_trd_rtninlist.Quantity) as RtnInQuantity,SUM(jxc_trd_rtninlist.TotalAmt) as RtnInTotalAmt from jxc_trd_rtninlist where date(JXC_Trd_RtnInList.RtnTime) between date(?dtStart) and date(?dtEnd) and ChkState = 1 GROUP BY jxc_trd_rtninlist.GoodCode) as e ON a.GoodCode = e.GoodCode  ");
            // The closing ") as t" ends the derived table that count(1) reads, so no order by is
            // needed here.
            strSql.Append("LEFT JOIN (SELECT jxc_trd_lolist.GoodCode,SUM(case when LoType = '1' then jxc_trd_lolist.Quantity else 0 - jxc_trd_lolist.Quantity end) as LoQuantity,SUM(jxc_trd_lolist.TotalAmt) as LoTotalAmt from jxc_trd_lolist where date(JXC_Trd_LOList.EnterTime) between date(?dtStart) and date(?dtEnd) and ChkState = 1 GROUP BY jxc_trd_lolist.GoodCode) as f ON a.GoodCode = f.GoodCode) as t ");


            // Only the two date bounds are bound, as DateTime values.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?dtStart", DbType.DateTime, dtStart),
                DBFactory.CreateParameter("?dtEnd", DbType.DateTime, dtEnd)
                                       };
            // The scalar count from ExecuteScalar is turned into an int by Convert.ToInt32.
            Object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            return Convert.ToInt32(obj);
        }
    }
}
