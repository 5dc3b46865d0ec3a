/*
 * Builds SQL text for sale and return statistics, runs it through DBHelper, and returns counts,
 * typed lists, DataTables or DataSets. Most queries stack sale headers and return headers in one
 * column layout with UNION, so the two can be counted, sorted and paged together. Return numbers
 * and times map onto SaleNo and TrdTime, and return amounts and integral are negated. Callers pass
 * where and order fragments as text, and one fragment written against jxc_trd_salemain is
 * rewritten by string replacement for the return and virtual tables. Other methods add per-code
 * payment columns, read or write image rows, or gather one sale with its lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.SupplierInOut
{
    /// <summary>
    /// Holds no fields, so every method builds and runs its own query; methods that read
    /// Global.Cambists or Global.GetInstance() depend on what Global holds at call time.
    /// </summary>
    public class SupplierInOutService
    {
        /// <summary>
        /// 获取进销存总数
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns></returns>
        public int GetCount(string query)
        {
            // Counts sale headers plus return headers that match one condition. query is a where
            // body written against jxc_trd_salemain columns and must not be empty, because ' where
            // ' is always appended before it.
            StringBuilder sb_temp = new StringBuilder();
            sb_temp.Append("SELECT jxc_trd_salemain.SaleNo,jxc_trd_salemain.DealType,jxc_trd_salemain.TrdTime,jxc_trd_salemain.RcpNo,jxc_trd_salemain.DueAmt,(jxc_trd_salemain.DueAmt-jxc_trd_salemain.Payment) as FavorableAmt,jxc_trd_salemain.Payment,jxc_trd_salemain.PayType,jxc_trd_salemain.SBPayAmt,jxc_trd_salemain.PerPayAmt,jxc_trd_salemain.MemberID,jxc_trd_salemain.OperID,jxc_trd_salemain.OperName,jxc_trd_salemain.OperTime,jxc_trd_salemain.Integral,jxc_trd_salemain.BusiNumber,jxc_trd_salemain.SSNumber,jxc_trd_salemain.IDType,jxc_trd_salemain.ClientCard,jxc_trd_salemain.RxSaleName,jxc_b_member.`Name` as MemberName FROM jxc_trd_salemain  LEFT JOIN jxc_b_member ON jxc_b_member.ID = jxc_trd_salemain.MemberID ");
            //销售条件
            sb_temp.Append(" where " + query);
            // UNION, unlike UNION ALL, removes rows that are identical in all 21 selected columns
            // before the outer count, so two documents collapse into one only when every column
            // matches.
            sb_temp.Append(" union ");

            // The return branch mirrors the sale column list position by position. RtnNo and
            // RtnTime fill SaleNo and TrdTime, amounts become 0-TotalAmt, integral becomes
            // 0-TotalIntegral, and columns that returns lack are filled with 0 or ''. Column count
            // and order must stay in step with the sale SELECT or the UNION fails.
            sb_temp.Append("SELECT jxc_trd_rtninmain.RtnNo as SaleNo,0 as DealType,jxc_trd_rtninmain.RtnTime as TrdTime,'' as RcpNo,0-jxc_trd_rtninmain.TotalAmt as DueAmt,0 as FavorableAmt,0-jxc_trd_rtninmain.TotalAmt as Payment,0 as PayType,0 as SBPayAmt ,0-jxc_trd_rtninmain.TotalAmt as PerPayAmt,jxc_trd_rtninmain.MemberID,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName,jxc_trd_rtninmain.MakeTime as OperTime,(0-jxc_trd_rtninmain.TotalIntegral) as Integral,'' as BusiNumber,'' as SSNumber,jxc_trd_rtninmain.IDType,'' as ClientCard,'' as RxSaleName,jxc_b_member.`Name` as MemberName FROM jxc_trd_rtninmain LEFT JOIN jxc_b_member ON jxc_b_member.ID = jxc_trd_rtninmain.MemberID ");
            //退货条件
            sb_temp.Append(" where " + query.Replace("jxc_trd_salemain.", "jxc_trd_rtninmain.").Replace(".TrdTime", ".RtnTime").Replace(".SaleNo", ".RtnNo"));

            // The union is wrapped as derived table a so count(*) sees the merged, de-duplicated
            // rows. The scalar object is converted with Convert.ToInt32, so the total must fit in
            // an int.
            string sql = "select count(*) from ( " + sb_temp.ToString() + " ) as a ";
            object obj = DBHelper.ExecuteScalar(sql, CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取进销存总数(包含虚拟)
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns></returns>
        public int GetVirtualCount(string query)
        {
            // Builds the same sale and return union as GetCount, then adds a third branch from
            // jxc_trd_virtualsalemain. query has the same form and the same non-empty requirement.
            StringBuilder sb_temp = new StringBuilder();
            sb_temp.Append("SELECT jxc_trd_salemain.SaleNo,jxc_trd_salemain.DealType,jxc_trd_salemain.TrdTime,jxc_trd_salemain.RcpNo,jxc_trd_salemain.DueAmt,(jxc_trd_salemain.DueAmt-jxc_trd_salemain.Payment) as FavorableAmt,jxc_trd_salemain.Payment,jxc_trd_salemain.PayType,jxc_trd_salemain.SBPayAmt,jxc_trd_salemain.PerPayAmt,jxc_trd_salemain.MemberID,jxc_trd_salemain.OperID,jxc_trd_salemain.OperName,jxc_trd_salemain.OperTime,jxc_trd_salemain.Integral,jxc_trd_salemain.BusiNumber,jxc_trd_salemain.SSNumber,jxc_trd_salemain.IDType,jxc_trd_salemain.ClientCard,jxc_trd_salemain.RxSaleName,jxc_b_member.`Name` as MemberName FROM jxc_trd_salemain  LEFT JOIN jxc_b_member ON jxc_b_member.ID = jxc_trd_salemain.MemberID ");
            //销售条件
            sb_temp.Append(" where " + query);
            sb_temp.Append(" union ");

            sb_temp.Append("SELECT jxc_trd_rtninmain.RtnNo as SaleNo,0 as DealType,jxc_trd_rtninmain.RtnTime as TrdTime,'' as RcpNo,0-jxc_trd_rtninmain.TotalAmt as DueAmt,0 as FavorableAmt,0-jxc_trd_rtninmain.TotalAmt as Payment,0 as PayType,0 as SBPayAmt ,0-jxc_trd_rtninmain.TotalAmt as PerPayAmt,jxc_trd_rtninmain.MemberID,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName,jxc_trd_rtninmain.MakeTime as OperTime,(0-jxc_trd_rtninmain.TotalIntegral) as Integral,'' as BusiNumber,'' as SSNumber,jxc_trd_rtninmain.IDType,'' as ClientCard,'' as RxSaleName,jxc_b_member.`Name` as MemberName FROM jxc_trd_rtninmain LEFT JOIN jxc_b_member ON jxc_b_member.ID = jxc_trd_rtninmain.MemberID ");
            //退货条件
            sb_temp.Append(" where " + query.Replace("jxc_trd_salemain.", "jxc_trd_rtninmain.").Replace(".TrdTime", ".RtnTime").Replace(".SaleNo", ".RtnNo"));
            //虚拟
            StringBuilder sb_temp2 = new StringBuilder();
            // Virtual sale headers use exactly the sale column list, so all three branches line up
            // column for column. Unlike the return rewrite, the condition replaces
            // 'jxc_trd_salemain' without a trailing dot and renames no columns, because the
            // virtual table shares the sale column names.
            sb_temp2.Append("SELECT jxc_trd_virtualsalemain.SaleNo,jxc_trd_virtualsalemain.DealType,jxc_trd_virtualsalemain.TrdTime,jxc_trd_virtualsalemain.RcpNo,jxc_trd_virtualsalemain.DueAmt,(jxc_trd_virtualsalemain.DueAmt-jxc_trd_virtualsalemain.Payment) as FavorableAmt,jxc_trd_virtualsalemain.Payment,jxc_trd_virtualsalemain.PayType,jxc_trd_virtualsalemain.SBPayAmt,jxc_trd_virtualsalemain.PerPayAmt,jxc_trd_virtualsalemain.MemberID,jxc_trd_virtualsalemain.OperID,jxc_trd_virtualsalemain.OperName,jxc_trd_virtualsalemain.OperTime,jxc_trd_virtualsalemain.Integral,jxc_trd_virtualsalemain.BusiNumber,jxc_trd_virtualsalemain.SSNumber,jxc_trd_virtualsalemain.IDType,jxc_trd_virtualsalemain.ClientCard,jxc_trd_virtualsalemain.RxSaleName,jxc_b_member.`Name` as MemberName FROM jxc_trd_virtualsalemain  LEFT JOIN jxc_b_member ON jxc_b_member.ID = jxc_trd_virtualsalemain.MemberID ");
            //销售条件
            sb_temp2.Append(" where " + query.Replace("jxc_trd_salemain", "jxc_trd_virtualsalemain"));

            // sb_temp already ends in a sale-return UNION. Appending ' union ' and the virtual
            // branch forms a three-way UNION, and c is the de-duplicated result of all three
            // branches that gets counted.
            string sql = "select count(*) from ( select c.* from (" + sb_temp.ToString() + " union " + sb_temp2.ToString() + ") c ) as a ";
            object obj = DBHelper.ExecuteScalar(sql, CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取进销存总数(新方式：两查询合并查询)
        /// </summary>
        /// <param name="saleQuery">销售单查询条件</param>
        /// <param name="rtninQuery">退货单查询条件</param>
        /// <returns></returns>
        public int GetCountNew(string saleQuery, string rtninQuery)
        {
            // Counts line-level rows, not headers: sale lines from JXC_Trd_SaleList and return
            // lines from jxc_trd_rtninlist. The two conditions arrive separately, so each must be
            // written against its own tables and aliases, and no text rewriting happens.
            StringBuilder sb_temp = new StringBuilder();
            sb_temp.Append("select count(1) from (");
            sb_temp.Append("select JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,JXC_Trd_SaleList.GBCode,");
            sb_temp.Append("JXC_Trd_SaleList.GoodType, JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,JXC_Trd_SaleList.Factory,");
            sb_temp.Append("JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            sb_temp.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx, JXC_Trd_SaleList.IsImport, JXC_Trd_SaleList.FactoryAddr,");
            sb_temp.Append("JXC_Trd_SaleList.DrgType ,JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail, JXC_Trd_SaleList.Unit, JXC_Trd_SaleList.Quantity,");
            sb_temp.Append("JXC_Trd_SaleList.Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,");
            // b is the user joined on SellerID and a is the user joined on OperID. Unqualified
            // names such as `Name`, OperID, OperTime and RptStatus are resolved by the database
            // across all joined tables, so a new join with a same-named column makes them
            // ambiguous.
            sb_temp.Append("JXC_Trd_SaleList.SBNo,JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,JXC_Trd_SaleList.SellerID,b.UserName as SellerName,JXC_Trd_SaleList.MemberID,`Name` as MemberName,");
            sb_temp.Append("JXC_Trd_SaleList.DealType,JXC_Trd_SaleList.SaleType,JXC_Good_BaseInfo.SpecialDrgType,");
            sb_temp.Append("JXC_Trd_SaleList.GiftGoodCode,OperID,a.UserName,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,BType,MiType,SubType,DiscountIntegralState ");
            sb_temp.Append("from JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            sb_temp.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID LEFT join jxc_good_baseinfo on jxc_trd_salelist.GoodCode=jxc_good_baseinfo.GoodCode ");
            //销售条件
            sb_temp.Append(" where " + saleQuery);
            // UNION de-duplicates across both branches before counting. Each branch carries its
            // own table's ID, so rows collapse only when the IDs and every other column match.
            sb_temp.Append(" UNION ");
            // Return lines follow the sale-line column order. Goods fields come from
            // jxc_good_baseinfo and header fields from jxc_trd_rtninmain, Price and CommAmt are
            // multiplied by -1, and sale-only columns hold the text '--'. The column count must
            // equal the sale branch's.
            sb_temp.Append("SELECT jxc_trd_rtninlist.ID,jxc_trd_rtninlist.RtnNo as SaleNo,jxc_trd_rtninlist.RtnTime as TrdTime,jxc_trd_rtninlist.GoodCode,jxc_trd_rtninlist.GoodStdCode,jxc_trd_rtninlist.GbCode as GBCode,jxc_trd_rtninlist.GoodType,jxc_good_baseinfo.GoodBarCode,jxc_trd_rtninlist.GoodName,jxc_good_baseinfo.ProductName,jxc_trd_rtninlist.Factory,jxc_good_baseinfo.DoCode,jxc_trd_rtninlist.DoesType,jxc_trd_rtninlist.Style,jxc_trd_rtninlist.BatchNo,jxc_trd_rtninlist.MftDate,jxc_trd_rtninlist.UsefulDate,jxc_trd_rtninlist.MftDateEx,jxc_trd_rtninlist.UsefulDateEx,jxc_good_baseinfo.IsImport,jxc_good_baseinfo.FactoryAddr,jxc_good_baseinfo.DrugType as DrgType,jxc_good_baseinfo.ApvNo,jxc_trd_rtninlist.IsRetailUnit as IsRetail,jxc_trd_rtninlist.Unit,jxc_trd_rtninlist.Quantity,(jxc_trd_rtninlist.Price*-1),'--' as Payment,(jxc_trd_rtninlist.CommAmt*-1),jxc_trd_rtninlist.Integral,jxc_good_baseinfo.RcpDrgType,jxc_good_baseinfo.SBNo,jxc_good_baseinfo.YBDrgType,jxc_good_baseinfo.RxType,jxc_trd_rtninlist.SellerID,jxc_s_user.UserName as SellerName,jxc_trd_rtninmain.MemberID,jxc_trd_rtninmain.MemberName,'--' as DealType,'--' as SaleType,JXC_Good_BaseInfo.SpecialDrgType,'--' as GiftGoodCode,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName as UserName,jxc_trd_rtninmain.MakeTime as OperTime,jxc_trd_rtninmain.RptStatus,jxc_trd_rtninmain.RptFileName,'--' as RcpID,jxc_trd_rtninmain.RptBeforeStatus,jxc_trd_rtninlist.MonCode,JXC_Good_BaseInfo.BType,JXC_Good_BaseInfo.MiType,JXC_Good_BaseInfo.SubType,'--' as DiscountIntegralState from jxc_trd_rtninlist left join jxc_good_baseinfo ON jxc_trd_rtninlist.GoodCode=jxc_good_baseinfo.GoodCode LEFT join jxc_s_user on jxc_trd_rtninlist.SellerID=jxc_s_user.ID LEFT join jxc_trd_rtninmain on jxc_trd_rtninlist.RtnNo=jxc_trd_rtninmain.RtnNo");
            //退货条件
            sb_temp.Append(" where " + rtninQuery);

            // The derived table in FROM needs a name, hence the dataTable alias around the union.
            sb_temp.Append(") as dataTable");

            // Trim strips only outer whitespace. The scalar is converted to int, so the line count
            // must fit in Int32.
            object objCount = DBHelper.ExecuteScalar(sb_temp.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// 获取进销存
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public List<JXC_Trd_SaleMain> GetList(string query, string order)
        {
            // Unlike the paged overload, this one wraps the union first and applies the optional
            // filter and order outside it. query and order therefore use the merged column names
            // (SaleNo, TrdTime, DueAmt) without table prefixes, and one condition covers sales and
            // returns alike. UNION ALL keeps every row.
            StringBuilder sb_temp = new StringBuilder();
            // Return rows get fixed values for the columns they lack: State 1, Discount 100,
            // MalingAmt 0, HospitalNumber '~1', and RevAmt equal to -TotalAmt. Example: a return
            // with TotalAmt 30 yields DueAmt, Payment, PerPayAmt and RevAmt of -30 and
            // FavorableAmt 0.
            sb_temp.Append("select * from (select SaleNo,DealType,TrdTime,RcpNo,DueAmt,(DueAmt-Payment) FavorableAmt,Payment,PayType,SBPayAmt,PerPayAmt,MemberID,OperID,OperName,OperTime,RptStatus,RptFileName,RptBeforeStatus,Integral,RevAmt,IsBuildMCDFile,RxSaleName,IdentityCard,BusiNumber,SSNumber,State,IDType,ClientCard,IsMonCode,Discount,MalingAmt,HospitalNumber   from jxc_trd_salemain  UNION all select RtnNo SaleNo,0 DealType,RtnTime TrdTime,'' RcpNo,-TotalAmt DueAmt,0 FavorableAmt,-TotalAmt Payment,0 PayType,0 SBPayAmt,-TotalAmt PerPayAmt,MemberID,OperID,OperName,MakeTime OperTime,RptStatus,RptFileName,RptBeforeStatus,(0-jxc_trd_rtninmain.TotalIntegral) Integral,-TotalAmt RevAmt,IsBuildMCDFile,'' RxSaleName,'' IdentityCard,'' BusiNumber,'' SSNumber,1 State,IDType,'' ClientCard,IsMonCode,100 Discount,0 MalingAmt,'~1' HospitalNumber    from jxc_trd_rtninmain) as a ");
            // A null, empty or whitespace-only query or order omits that clause. Calling with
            // (null, null) therefore returns every sale and return header, unsorted.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb_temp.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb_temp.Append(" order by " + order);
            }

            // DBHelper.ReaderToList maps the rows to JXC_Trd_SaleMain, so a return header appears
            // as a sale object whose SaleNo holds the RtnNo.
            return DBHelper.ReaderToList<JXC_Trd_SaleMain>(sb_temp.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取进销存
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页显示记录数</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public List<JXC_Trd_SaleMain> GetList(string query, int pageIndex, int pageSize, string order)
        {
            // Here the filter goes inside each branch, so query must be non-empty, written against
            // jxc_trd_salemain, and rewritten for returns as in GetCount. Order and paging apply
            // to the merged result. Sale rows also get DoctorName from the user joined on
            // DoctorId, and return rows get ''.
            StringBuilder sb_temp = new StringBuilder();
            sb_temp.Append("SELECT jxc_trd_salemain.SaleNo,jxc_trd_salemain.DealType,jxc_trd_salemain.TrdTime,jxc_trd_salemain.RcpNo,jxc_trd_salemain.DueAmt,(jxc_trd_salemain.DueAmt-jxc_trd_salemain.Payment) as FavorableAmt,jxc_trd_salemain.Payment,jxc_trd_salemain.PayType,jxc_trd_salemain.SBPayAmt,jxc_trd_salemain.PerPayAmt,jxc_trd_salemain.MemberID,jxc_trd_salemain.OperID,jxc_trd_salemain.OperName,jxc_trd_salemain.OperTime,jxc_trd_salemain.Integral,jxc_trd_salemain.BusiNumber,jxc_trd_salemain.SSNumber,jxc_trd_salemain.IDType,jxc_trd_salemain.ClientCard,jxc_trd_salemain.RxSaleName,jxc_b_member.`Name` as MemberName,jxc_s_user.UserName as DoctorName FROM jxc_trd_salemain  LEFT JOIN jxc_b_member ON jxc_b_member.ID = jxc_trd_salemain.MemberID LEFT JOIN jxc_s_user ON jxc_trd_salemain.DoctorId=jxc_s_user.ID");
            sb_temp.Append(" where " + query);
            // UNION ALL keeps every row, whereas GetCount's UNION drops rows identical in all
            // columns. Return rows here also carry their own PayType instead of 0.
            sb_temp.Append(" union all ");
            sb_temp.Append("SELECT jxc_trd_rtninmain.RtnNo as SaleNo,0 as DealType,jxc_trd_rtninmain.RtnTime as TrdTime,'' as RcpNo,0-jxc_trd_rtninmain.TotalAmt as DueAmt,0 as FavorableAmt,0-jxc_trd_rtninmain.TotalAmt as Payment,PayType,0 as SBPayAmt ,0-jxc_trd_rtninmain.TotalAmt as PerPayAmt,jxc_trd_rtninmain.MemberID,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName,jxc_trd_rtninmain.MakeTime as OperTime,(0-jxc_trd_rtninmain.TotalIntegral) as Integral,'' as BusiNumber,'' as SSNumber,jxc_trd_rtninmain.IDType,'' as ClientCard,'' as RxSaleName,jxc_b_member.`Name` as MemberName,'' as DoctorName FROM jxc_trd_rtninmain LEFT JOIN jxc_b_member ON jxc_b_member.ID = jxc_trd_rtninmain.MemberID ");
            sb_temp.Append(" where " + query.Replace("jxc_trd_salemain.", "jxc_trd_rtninmain.").Replace(".TrdTime", ".RtnTime").Replace(".SaleNo", ".RtnNo"));

            // order applies to derived table a, so it must name output columns such as TrdTime or
            // DueAmt. The text from ExcuteDataSql.DataPage(pageIndex, pageSize) comes last, after
            // any order by, so page boundaries follow that order.
            string sql = "select * from ( " + sb_temp.ToString() + " ) as a " + (string.IsNullOrWhiteSpace(order) ? "" : "  order by " + order + " ") + " " + ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.ReaderToList<JXC_Trd_SaleMain>(sql, CommandType.Text, null);
        }

        /// <summary>
        /// 获取进销存(销售以及退货明细单)
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页显示记录数</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public DataTable GetList_new(string query, DateTime startTime, DateTime endTime, int pageIndex, int pageSize, string order)
        {
            // Builds the same sale and return union as the paged GetList, plus IdentityCard, then
            // left-joins one amount column per payment code. startTime and endTime do not filter
            // trades; they only bound which payment rows are summed. A trade whose payments fall
            // outside that window shows 0.0 for every code.
            StringBuilder sb_temp = new StringBuilder();
            sb_temp.Append("SELECT jxc_trd_salemain.SaleNo,jxc_trd_salemain.DealType,jxc_trd_salemain.TrdTime,jxc_trd_salemain.RcpNo,jxc_trd_salemain.DueAmt,(jxc_trd_salemain.DueAmt-jxc_trd_salemain.Payment) as FavorableAmt,jxc_trd_salemain.Payment,jxc_trd_salemain.PayType,jxc_trd_salemain.SBPayAmt,jxc_trd_salemain.PerPayAmt,jxc_trd_salemain.MemberID,jxc_trd_salemain.OperID,jxc_trd_salemain.OperName,jxc_trd_salemain.OperTime,jxc_trd_salemain.Integral,jxc_trd_salemain.BusiNumber,jxc_trd_salemain.SSNumber,jxc_trd_salemain.IDType,jxc_trd_salemain.ClientCard,jxc_trd_salemain.RxSaleName,jxc_trd_salemain.IdentityCard,jxc_b_member.`Name` as MemberName,jxc_s_user.UserName as DoctorName FROM jxc_trd_salemain  LEFT JOIN jxc_b_member ON jxc_b_member.ID = jxc_trd_salemain.MemberID LEFT JOIN jxc_s_user ON jxc_trd_salemain.DoctorId=jxc_s_user.ID");
            //销售条件
            sb_temp.Append(" where " + query);
            sb_temp.Append(" union all ");
            sb_temp.Append("SELECT jxc_trd_rtninmain.RtnNo as SaleNo,0 as DealType,jxc_trd_rtninmain.RtnTime as TrdTime,'' as RcpNo,0-jxc_trd_rtninmain.TotalAmt as DueAmt,0 as FavorableAmt,0-jxc_trd_rtninmain.TotalAmt as Payment,PayType,0 as SBPayAmt ,0-jxc_trd_rtninmain.TotalAmt as PerPayAmt,jxc_trd_rtninmain.MemberID,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName,jxc_trd_rtninmain.MakeTime as OperTime,(0-jxc_trd_rtninmain.TotalIntegral) as Integral,'' as BusiNumber,'' as SSNumber,jxc_trd_rtninmain.IDType,'' as ClientCard,'' as RxSaleName,'' as IdentityCard,jxc_b_member.`Name` as MemberName,'' as DoctorName FROM jxc_trd_rtninmain LEFT JOIN jxc_b_member ON jxc_b_member.ID = jxc_trd_rtninmain.MemberID ");
            //退货条件
            sb_temp.Append(" where " + query.Replace("jxc_trd_salemain.", "jxc_trd_rtninmain.").Replace(".TrdTime", ".RtnTime").Replace(".SaleNo", ".RtnNo"));

            // For each code in Global.Cambists the outer select gets IFNULL(b.code,0.0) aliased to
            // the code, so trades with no matching payment show 0.0 instead of NULL. Example:
            // codes A and B give "IFNULL(b.A,0.0) as 'A',IFNULL(b.B,0.0) as 'B'" once the trailing
            // comma is trimmed.
            string list = "";
            foreach (JXC_B_Cambist cambist in Global.Cambists)
            {
                list += "IFNULL(b." + cambist.Code + ",0.0) as '" + cambist.Code + "',";
            }
            list = list.TrimEnd(',');

            // The subquery pivots jxc_trd_salepay with one sum(case PayCode when code then PayAmt
            // else 0.0 end) per code, grouped by saleNo. Example: a sale paid 50 under A and 20 +
            // 10 under B gives A=50 and B=30 on one row. Every b.code in the outer list needs the
            // matching column built here.
            StringBuilder payStr = new StringBuilder();
            payStr.Append("LEFT JOIN (select saleNo,");
            foreach (JXC_B_Cambist cambist in Global.Cambists)
            {
                payStr.Append("sum(case PayCode when '" + cambist.Code + "' THEN PayAmt else 0.0 end) as '" + cambist.Code + "',");
            }
            payStr.Remove(payStr.Length - 1, 1);
            // The payment window is widened by five minutes on each side before
            // DataTypeConvert.datetime_to_string formats it. Example: 08:00 to 18:00 becomes 07:55
            // to 18:05, so a PayTime up to five minutes outside the range still counts.
            string strStartTime = DataTypeConvert.datetime_to_string(startTime.AddMinutes(-5));
            string strEndTime = DataTypeConvert.datetime_to_string(endTime.AddMinutes(5));
            // The join key is a.SaleNo, which holds RtnNo on return rows, so payments recorded
            // under a return number are picked up the same way.
            payStr.Append("from jxc_trd_salepay where PayTime BETWEEN '" + strStartTime + "' and '" + strEndTime + "'  group BY saleNo) as b on a.SaleNo = b.saleNo");

            // The code columns follow a.*, then the optional order and the DataPage text are
            // added. The result is an untyped DataTable because its columns vary with
            // Global.Cambists.
            string sql = "select a.*," + list + " from ( " + sb_temp.ToString() + " ) as a " + payStr.ToString() + " " + (string.IsNullOrWhiteSpace(order) ? "" : "  order by " + order + " ") + " " + ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.GetDataTable(sql, CommandType.Text, null);
        }

        /// <summary>
        /// 获取进销存(销售以及退货明细单包含虚拟单)
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页显示记录数</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public DataTable GetList_virtualnew(string query, DateTime startTime, DateTime endTime, int pageIndex, int pageSize, string order)
        {
            // Builds two self-contained queries, one for real sales and returns and one for
            // virtual sales, each with its own payment pivot. It then joins them with UNION ALL,
            // and sorts and pages the combined result once.
            StringBuilder sb_temp = new StringBuilder();
            sb_temp.Append("SELECT jxc_trd_salemain.SaleNo,jxc_trd_salemain.DealType,jxc_trd_salemain.TrdTime,jxc_trd_salemain.RcpNo,jxc_trd_salemain.DueAmt,(jxc_trd_salemain.DueAmt-jxc_trd_salemain.Payment) as FavorableAmt,jxc_trd_salemain.Payment,jxc_trd_salemain.PayType,jxc_trd_salemain.SBPayAmt,jxc_trd_salemain.PerPayAmt,jxc_trd_salemain.MemberID,jxc_trd_salemain.OperID,jxc_trd_salemain.OperName,jxc_trd_salemain.OperTime,jxc_trd_salemain.Integral,jxc_trd_salemain.BusiNumber,jxc_trd_salemain.SSNumber,jxc_trd_salemain.IDType,jxc_trd_salemain.ClientCard,jxc_trd_salemain.RxSaleName,jxc_trd_salemain.IdentityCard,jxc_b_member.`Name` as MemberName,jxc_s_user.UserName as DoctorName FROM jxc_trd_salemain  LEFT JOIN jxc_b_member ON jxc_b_member.ID = jxc_trd_salemain.MemberID LEFT JOIN jxc_s_user ON jxc_trd_salemain.DoctorId=jxc_s_user.ID");
            //销售条件
            sb_temp.Append(" where " + query);
            sb_temp.Append(" union all ");
            sb_temp.Append("SELECT jxc_trd_rtninmain.RtnNo as SaleNo,0 as DealType,jxc_trd_rtninmain.RtnTime as TrdTime,'' as RcpNo,0-jxc_trd_rtninmain.TotalAmt as DueAmt,0 as FavorableAmt,0-jxc_trd_rtninmain.TotalAmt as Payment,PayType,0 as SBPayAmt ,0-jxc_trd_rtninmain.TotalAmt as PerPayAmt,jxc_trd_rtninmain.MemberID,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName,jxc_trd_rtninmain.MakeTime as OperTime,(0-jxc_trd_rtninmain.TotalIntegral) as Integral,'' as BusiNumber,'' as SSNumber,jxc_trd_rtninmain.IDType,'' as ClientCard,'' as RxSaleName,'' as IdentityCard,jxc_b_member.`Name` as MemberName,'' as DoctorName FROM jxc_trd_rtninmain LEFT JOIN jxc_b_member ON jxc_b_member.ID = jxc_trd_rtninmain.MemberID ");
            //退货条件
            sb_temp.Append(" where " + query.Replace("jxc_trd_salemain.", "jxc_trd_rtninmain.").Replace(".TrdTime", ".RtnTime").Replace(".SaleNo", ".RtnNo"));

            string list = "";
            foreach (JXC_B_Cambist cambist in Global.Cambists)
            {
                list += "IFNULL(b." + cambist.Code + ",0.0) as '" + cambist.Code + "',";
            }
            list = list.TrimEnd(',');

            StringBuilder payStr = new StringBuilder();
            payStr.Append("LEFT JOIN (select saleNo,");
            foreach (JXC_B_Cambist cambist in Global.Cambists)
            {
                payStr.Append("sum(case PayCode when '" + cambist.Code + "' THEN PayAmt else 0.0 end) as '" + cambist.Code + "',");
            }
            payStr.Remove(payStr.Length - 1, 1);
            string strStartTime = DataTypeConvert.datetime_to_string(startTime.AddMinutes(-5));
            string strEndTime = DataTypeConvert.datetime_to_string(endTime.AddMinutes(5));
            payStr.Append("from jxc_trd_salepay where PayTime BETWEEN '" + strStartTime + "' and '" + strEndTime + "'  group BY saleNo) as b on a.SaleNo = b.saleNo");

            // sql is GetList_new's query without order or paging; both are applied only once, to
            // the combined result.
            string sql = "select a.*," + list + " from ( " + sb_temp.ToString() + " ) as a " + payStr.ToString() + " ";

            StringBuilder sb_temp2 = new StringBuilder();
            // The virtual branch has the same 23 columns in the same order as the sale branch. Its
            // condition is query with 'jxc_trd_salemain.' replaced by 'jxc_trd_virtualsalemain.';
            // no column names are rewritten.
            sb_temp2.Append("SELECT jxc_trd_virtualsalemain.SaleNo,jxc_trd_virtualsalemain.DealType,jxc_trd_virtualsalemain.TrdTime,jxc_trd_virtualsalemain.RcpNo,jxc_trd_virtualsalemain.DueAmt,(jxc_trd_virtualsalemain.DueAmt-jxc_trd_virtualsalemain.Payment) as FavorableAmt,jxc_trd_virtualsalemain.Payment,jxc_trd_virtualsalemain.PayType,jxc_trd_virtualsalemain.SBPayAmt,jxc_trd_virtualsalemain.PerPayAmt,jxc_trd_virtualsalemain.MemberID,jxc_trd_virtualsalemain.OperID,jxc_trd_virtualsalemain.OperName,jxc_trd_virtualsalemain.OperTime,jxc_trd_virtualsalemain.Integral,jxc_trd_virtualsalemain.BusiNumber,jxc_trd_virtualsalemain.SSNumber,jxc_trd_virtualsalemain.IDType,jxc_trd_virtualsalemain.ClientCard,jxc_trd_virtualsalemain.RxSaleName,jxc_trd_virtualsalemain.IdentityCard,jxc_b_member.`Name` as MemberName,jxc_s_user.UserName as DoctorName FROM jxc_trd_virtualsalemain  LEFT JOIN jxc_b_member ON jxc_b_member.ID = jxc_trd_virtualsalemain.MemberID LEFT JOIN jxc_s_user ON jxc_trd_virtualsalemain.DoctorId=jxc_s_user.ID");
            //销售条件
            sb_temp2.Append(" where " + query.Replace("jxc_trd_salemain.", "jxc_trd_virtualsalemain."));

            // The code list is rebuilt from Global.Cambists in the same order as before. UNION ALL
            // matches columns by position, not by name, so both halves must end with the same code
            // columns in the same sequence.
            string list2 = "";
            foreach (JXC_B_Cambist cambist in Global.Cambists)
            {
                list2 += "IFNULL(b." + cambist.Code + ",0.0) as '" + cambist.Code + "',";
            }
            list2 = list2.TrimEnd(',');

            StringBuilder payStr2 = new StringBuilder();
            payStr2.Append("LEFT JOIN (select saleNo,");
            foreach (JXC_B_Cambist cambist in Global.Cambists)
            {
                payStr2.Append("sum(case PayCode when '" + cambist.Code + "' THEN PayAmt else 0.0 end) as '" + cambist.Code + "',");
            }
            payStr2.Remove(payStr2.Length - 1, 1);
            // Virtual sales take their payments from jxc_trd_virtualsalepay over the same widened
            // window. The aliases a and b are reused, but they are scoped inside sql2 and do not
            // clash with those in sql.
            string strStartTime2 = DataTypeConvert.datetime_to_string(startTime.AddMinutes(-5));
            string strEndTime2 = DataTypeConvert.datetime_to_string(endTime.AddMinutes(5));
            payStr2.Append("from jxc_trd_virtualsalepay where PayTime BETWEEN '" + strStartTime2 + "' and '" + strEndTime2 + "'  group BY saleNo) as b on a.SaleNo = b.saleNo");

            string sql2 = "select a.*," + list2 + " from ( " + sb_temp2.ToString() + " ) as a " + payStr2.ToString() + " ";

            // Wrapping both halves in c lets order by name output columns, code columns included.
            // DataPage then pages across real and virtual rows together.
            string sql3 = "select c.* from (" + sql + " union all " + sql2 + ") c " + (string.IsNullOrWhiteSpace(order) ? "" : "  order by " + order + " ") + " " + ExcuteDataSql.DataPage(pageIndex, pageSize);


            return DBHelper.GetDataTable(sql3, CommandType.Text, null);
        }

        /// <summary>
        /// 获取进销存
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public DataSet GetListDS(string query, string order)
        {
            // Uses the same query text and optional where/order handling as GetList(query, order),
            // but returns a DataSet from DBHelper.GetDataSet instead of mapped objects.
            StringBuilder sb_temp = new StringBuilder();
            sb_temp.Append("select * from (select SaleNo,DealType,TrdTime,RcpNo,DueAmt,(DueAmt-Payment) FavorableAmt,Payment,PayType,SBPayAmt,PerPayAmt,MemberID,OperID,OperName,OperTime,RptStatus,RptFileName,RptBeforeStatus,Integral,RevAmt,IsBuildMCDFile,RxSaleName,IdentityCard,BusiNumber,SSNumber,State,IDType,ClientCard,IsMonCode,Discount,MalingAmt,HospitalNumber   from jxc_trd_salemain  UNION all select RtnNo SaleNo,0 DealType,RtnTime TrdTime,'' RcpNo,-TotalAmt DueAmt,0 FavorableAmt,-TotalAmt Payment,0 PayType,0 SBPayAmt,-TotalAmt PerPayAmt,MemberID,OperID,OperName,MakeTime OperTime,RptStatus,RptFileName,RptBeforeStatus,(0-jxc_trd_rtninmain.TotalIntegral) Integral,-TotalAmt RevAmt,IsBuildMCDFile,'' RxSaleName,'' IdentityCard,'' BusiNumber,'' SSNumber,1 State,IDType,'' ClientCard,IsMonCode,100 Discount,0 MalingAmt,'~1' HospitalNumber    from jxc_trd_rtninmain) as a ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb_temp.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb_temp.Append(" order by " + order);
            }

            return DBHelper.GetDataSet(sb_temp.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 根据单号查询子表信息
        /// </summary>
        /// <param name="TrdNo"></param>
        /// <returns></returns>
        public List<JXC_Trd_MonCode> GetMonList(string TrdNo)
        {
            // Reads jxc_trd_moncode rows for one document number. TrdNo is bound as a string
            // parameter of size 36, not spliced into the SQL text.
            StringBuilder sb_temp = new StringBuilder();
            sb_temp.Append("select ID, TrdNo, TrdID, MonCode, Quantity  ");
            sb_temp.Append("  from jxc_trd_moncode ");
            sb_temp.Append(" where TrdNo=?TrdNo  ");
            DbParameter[] dbParamters = new DbParameter[] { DBFactory.CreateParameter("?TrdNo", DbType.String, 36, TrdNo) };


            return DBHelper.ReaderToList<JXC_Trd_MonCode>(sb_temp.ToString().Trim(), CommandType.Text, dbParamters);
        }

        /// <summary>
        /// 根据销售单号查询图片表
        /// </summary>
        /// <param name="SaleNo"></param>
        /// <returns></returns>
        public List<JXC_S_ImgFiles> GetImgFiles(string SaleNo)
        {
            // Lists the image rows whose OrdID equals the sale number. Each row's Type text
            // identifies the image kind, which UpdateImgFiles uses to decide between update and
            // insert.
            StringBuilder sb_temp = new StringBuilder();
            sb_temp.Append("select ID, OrdID, Type, FileName ");
            sb_temp.Append("  from jxc_s_imgfiles ");
            sb_temp.Append(" where OrdID=?OrdID  ");
            DbParameter[] dbParamters = new DbParameter[] { DBFactory.CreateParameter("?OrdID", DbType.String, 36, SaleNo) };

            return DBHelper.ReaderToList<JXC_S_ImgFiles>(sb_temp.ToString().Trim(), CommandType.Text, dbParamters);
        }

        /// <summary>
        /// 修改医保信息表图片
        /// </summary>
        /// <param name="Imgs"></param>
        /// <param name="SaleNo"></param>
        /// <param name="Name"></param>
        /// <param name="IdNum"></param>
        /// <returns></returns>
        public int UpdateImgFiles(RcpUpLoadInfo Imgs, string SaleNo, string Name, string IdNum)
        {
            // Collects semicolon-separated statements into one batch that shares a single
            // parameter list and runs in one ExecuteNonQuery call. ?SaleNo is always added, with
            // null turned into an empty string, because every statement filters or inserts by it.
            // Imgs must not be null.
            StringBuilder sb_temp = new StringBuilder();
            List<DbParameter> paramList = new List<DbParameter>();
            paramList.Add(DBFactory.CreateParameter("?SaleNo", DbType.String, 36, SaleNo ?? string.Empty));
            // The prescription image is only updated, never inserted: if no '处方图片' row exists for
            // the sale, this statement changes nothing.
            if (!string.IsNullOrEmpty(Imgs.RcpImg))
            {
                sb_temp.Append("update jxc_s_imgfiles set FileName=?RcpImg where OrdID=?SaleNo and Type='处方图片';");
                paramList.Add(DBFactory.CreateParameter("?RcpImg", DbType.String, 4000, Imgs.RcpImg));
            }
            // The existing image rows are read once, before the batch runs, to choose update or
            // insert for each ID-card side.
            DbParameter[] fileParamters = new DbParameter[] { DBFactory.CreateParameter("?OrdID", DbType.String, 36, SaleNo ?? string.Empty) };
            List<JXC_S_ImgFiles> FileList = DBHelper.ReaderToList<JXC_S_ImgFiles>("select * from jxc_s_imgfiles where OrdID=?OrdID", CommandType.Text, fileParamters);
            if (!string.IsNullOrEmpty(Imgs.IDCardImgFront))
            {
                paramList.Add(DBFactory.CreateParameter("?IDCardImgFront", DbType.String, 4000, Imgs.IDCardImgFront));
                // Find matches the stored Type text. A match updates that row; otherwise a new row
                // is inserted with a fresh GUID in the 32-character hex form that "N" yields. A
                // later call for the same sale therefore updates instead of inserting again.
                if (FileList != null && FileList.Find(a => a.Type.Equals("身份证正面")) != null)
                {
                    sb_temp.Append("update jxc_s_imgfiles set FileName=?IDCardImgFront where OrdID=?SaleNo and Type='身份证正面';");
                }
                else
                {
                    sb_temp.Append("INSERT into jxc_s_imgfiles(ID,OrdID,Type,FileName) values ('" + Guid.NewGuid().ToString("N") + "',?SaleNo,'身份证正面',?IDCardImgFront);");
                }
            }
            // Makes the same update-or-insert choice for the back side, keyed on '身份证反面'.
            if (!string.IsNullOrEmpty(Imgs.IDCardImgBack))
            {
                paramList.Add(DBFactory.CreateParameter("?IDCardImgBack", DbType.String, 4000, Imgs.IDCardImgBack));
                if (FileList != null && FileList.Find(a => a.Type.Equals("身份证反面")) != null)
                {
                    sb_temp.Append("update jxc_s_imgfiles set FileName=?IDCardImgBack where OrdID=?SaleNo and Type='身份证反面';");
                }
                else
                {
                    sb_temp.Append("INSERT into jxc_s_imgfiles(ID,OrdID,Type,FileName) values ('" + Guid.NewGuid().ToString("N") + "',?SaleNo,'身份证反面',?IDCardImgBack);");
                }
            }
            // Name and ID number are written to the sale header only when Name is non-empty. IdNum
            // alone is ignored, and a null IdNum is stored as an empty string.
            if (!string.IsNullOrEmpty(Name))
            {
                sb_temp.Append("update jxc_trd_salemain set RxSaleName=?RxSaleName,IdentityCard=?IdentityCard where SaleNo=?SaleNo;");
                paramList.Add(DBFactory.CreateParameter("?RxSaleName", DbType.String, 4000, Name));
                paramList.Add(DBFactory.CreateParameter("?IdentityCard", DbType.String, 4000, IdNum ?? string.Empty));
            }
            // If no image or name was supplied the batch is empty, and 1 is returned without
            // touching the database. Otherwise the result is the affected-row count that
            // ExecuteNonQuery reports for the whole batch.
            if (!string.IsNullOrEmpty(sb_temp.ToString()))
            {
                return DBHelper.ExecuteNonQuery(sb_temp.ToString(), CommandType.Text, paramList.ToArray());

            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// 根据销售单号查询表数据并返回DataSet
        /// </summary>
        /// <param name="SaleNo">销售单号</param>
        /// <returns></returns>
        public DataSet GetSaleMainAndList(string SaleNo, string SaleNoLSH)
        {
            // Builds a DataSet for one sale: table 'SaleMain' holds the header plus added columns,
            // and table 'SaleList' holds its lines. Each table is added only when it has rows, so
            // for an unknown SaleNo the DataSet is empty and callers must check Tables.Contains
            // first.
            DataSet Ds = new DataSet();
            DbParameter[] mainParamters = new DbParameter[] { DBFactory.CreateParameter("?SaleNo", DbType.String, 36, SaleNo ?? string.Empty) };
            DataTable dt = DBHelper.GetDataTable("select * from jxc_trd_salemain where SaleNo=?SaleNo;", CommandType.Text, mainParamters);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first header row is enriched; the added columns stay DBNull on any
                // further rows.
                string IdNum = dt.Rows[0]["IdentityCard"].ToString();
                if (!string.IsNullOrEmpty(IdNum))
                {
                    string Sex = string.Empty;
                    int SexNum;
                    // Sex comes from the character at index 16 of an 18-character IdentityCard:
                    // odd gives 男 and even gives 女, so a 3 there yields 男. Any other length or a
                    // non-digit leaves Sex empty, though the column is still added. An empty
                    // IdentityCard adds no Sex column at all.
                    if (IdNum.Length == 18 && int.TryParse(IdNum.Substring(16, 1), out SexNum))
                    {
                        if (SexNum % 2 == 0)
                        {
                            Sex = "女";
                        }
                        else { Sex = "男"; }
                    }
                    dt.Columns.Add("Sex", typeof(string));
                    dt.Rows[0]["Sex"] = Sex;
                }
                // SaleNoLSH is passed through from the caller unchanged, and CorpName comes from
                // Global.GetInstance().CorpInfo; both become columns of the header row.
                dt.Columns.Add("SaleNoLSH", typeof(string));
                dt.Rows[0]["SaleNoLSH"] = SaleNoLSH;
                dt.Columns.Add("CorpName", typeof(string));
                dt.Rows[0]["CorpName"] = Global.GetInstance().CorpInfo.CorpName;
                dt.TableName = "SaleMain";
                // A copy is added so the DataSet holds its own table, separate from the one
                // DBHelper returned.
                Ds.Tables.Add(dt.Copy());
            }
            DbParameter[] listParamters = new DbParameter[] { DBFactory.CreateParameter("?SaleNo", DbType.String, 36, SaleNo ?? string.Empty) };
            // Lines are fetched with their own parameter array even when no header was found, so
            // 'SaleList' may be present without 'SaleMain'.
            DataTable listdt = DBHelper.GetDataTable("select * from jxc_trd_salelist where SaleNo=?SaleNo;", CommandType.Text, listParamters);
            if (listdt != null && listdt.Rows.Count > 0)
            {
                listdt.TableName = "SaleList";
                Ds.Tables.Add(listdt.Copy());
            }
            return Ds;
        }
    }
}
