/*
 * Builds and runs reporting queries that merge sales lines and return lines into one result set,
 * so that both kinds of movement can be listed, counted and totalled together. Every report
 * statement joins a select over JXC_Trd_SaleList to a select over jxc_trd_rtninlist with UNION.
 * Each side is filtered by its own where fragment from the caller: query for sales and queryTR for
 * returns. The count and sum methods wrap that union in a derived table, while the list methods
 * return it directly, with optional ordering and paging. The methods share no state: each builds
 * its own statement, hands it to DBHelper and returns the result. GetMonList stands apart as a
 * parameterised lookup of jxc_trd_moncode rows by TrdID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;

using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;


namespace Evsatra.Frm.StatisticQuery.SaleDetail
{
    /// <summary>
    /// 数据库访问服务类
    /// </summary>
    public class SaleService
    {
        /// <summary>
        /// 获取符合条件的数据总记录数
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>符合条件的记录数</returns>
        public int GetCount(string query, string queryTR)
        {
            // Counts rows by wrapping a sales-plus-returns union in select count(1). The caller
            // passes bare where fragments without the where keyword, because the method adds it.
            // This column list leaves out RxSaleName and IdentityCard, which only the list queries
            // select.
            StringBuilder cmdText = new StringBuilder();
            // The inner union becomes a derived table, closed by the alias appended at the end.
            // The database requires that alias for a subquery in from.
            cmdText.Append("select count(1) from (");
            // Column order matters here. UNION pairs columns by position and takes the result
            // names from this first branch, so any column added here needs a matching column at
            // the same position in the returns select below.
            cmdText.Append("select JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,JXC_Trd_SaleList.GBCode,");
            cmdText.Append("JXC_Trd_SaleList.GoodType, JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,JXC_Trd_SaleList.Factory,");
            cmdText.Append("JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            cmdText.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx, JXC_Trd_SaleList.IsImport, JXC_Trd_SaleList.FactoryAddr,");
            cmdText.Append("JXC_Trd_SaleList.DrgType ,JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail, JXC_Trd_SaleList.Unit, JXC_Trd_SaleList.Quantity,");
            cmdText.Append("JXC_Trd_SaleList.Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,");
            // b is the user row joined on SellerID, so SellerName comes from it. `Name` is
            // unqualified, as are OperID, OperTime and the other bare names on the next lines, so
            // each is resolved against the joined tables and must exist in only one of them.
            cmdText.Append("JXC_Trd_SaleList.SBNo,JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,JXC_Trd_SaleList.SellerID,b.UserName as SellerName,JXC_Trd_SaleList.MemberID,`Name` as MemberName,");
            cmdText.Append("JXC_Trd_SaleList.DealType,JXC_Trd_SaleList.SaleType,JXC_Good_BaseInfo.SpecialDrgType,");
            cmdText.Append("JXC_Trd_SaleList.GiftGoodCode,OperID,a.UserName,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,BType,MiType,SubType,DiscountIntegralState ");
            // JXC_S_User is joined twice under the aliases a and b: a, matched on OperID, supplies
            // the UserName column, and b, matched on SellerID, supplies SellerName. Left joins
            // keep sale lines whose operator, seller or member has no match, and the joined
            // columns are null for them.
            cmdText.Append("from JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            // Goods base info is also a left join in this method, so a sale line whose GoodCode
            // has no base-info row is still counted, with SpecialDrgType and the other base-info
            // columns null.
            cmdText.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID LEFT join jxc_good_baseinfo on jxc_trd_salelist.GoodCode=jxc_good_baseinfo.GoodCode ");
            // query filters only the sales branch. It is appended raw after where, so it must use
            // names visible in this select, such as JXC_Trd_SaleList columns or the aliases a and
            // b. Null, empty or whitespace-only text adds no where clause.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                cmdText.Append(" where " + query);
            }
            // UNION, unlike UNION ALL, drops rows that are identical in every selected column
            // across both branches. Each branch selects its own ID along with the other columns,
            // so rows merge only when all of those values coincide.
            cmdText.Append(" UNION ");
            // Return lines are shaped to fit the sales columns. Fields the return tables lack are
            // filled with the literal '--', and Price and CommAmt are multiplied by -1 so that
            // returns show as negative amounts. Member and operator details come from
            // jxc_trd_rtninmain, matched on RtnNo. For example, a return line with Price 12.5
            // appears with Price -12.5 in the combined result.
            cmdText.Append("SELECT jxc_trd_rtninlist.ID,jxc_trd_rtninlist.RtnNo as SaleNo,jxc_trd_rtninlist.RtnTime as TrdTime,jxc_trd_rtninlist.GoodCode,jxc_trd_rtninlist.GoodStdCode,jxc_trd_rtninlist.GbCode as GBCode,jxc_trd_rtninlist.GoodType,jxc_good_baseinfo.GoodBarCode,jxc_trd_rtninlist.GoodName,jxc_good_baseinfo.ProductName,jxc_trd_rtninlist.Factory,jxc_good_baseinfo.DoCode,jxc_trd_rtninlist.DoesType,jxc_trd_rtninlist.Style,jxc_trd_rtninlist.BatchNo,jxc_trd_rtninlist.MftDate,jxc_trd_rtninlist.UsefulDate,jxc_trd_rtninlist.MftDateEx,jxc_trd_rtninlist.UsefulDateEx,jxc_good_baseinfo.IsImport,jxc_good_baseinfo.FactoryAddr,jxc_good_baseinfo.DrugType as DrgType,jxc_good_baseinfo.ApvNo,jxc_trd_rtninlist.IsRetailUnit as IsRetail,jxc_trd_rtninlist.Unit,jxc_trd_rtninlist.Quantity,(jxc_trd_rtninlist.Price*-1),'--' as Payment,(jxc_trd_rtninlist.CommAmt*-1),jxc_trd_rtninlist.Integral,jxc_good_baseinfo.RcpDrgType,jxc_good_baseinfo.SBNo,jxc_good_baseinfo.YBDrgType,jxc_good_baseinfo.RxType,jxc_trd_rtninlist.SellerID,jxc_s_user.UserName as SellerName,jxc_trd_rtninmain.MemberID,jxc_trd_rtninmain.MemberName,'--' as DealType,'--' as SaleType,JXC_Good_BaseInfo.SpecialDrgType,'--' as GiftGoodCode,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName as UserName,jxc_trd_rtninmain.MakeTime as OperTime,jxc_trd_rtninmain.RptStatus,jxc_trd_rtninmain.RptFileName,'--' as RcpID,jxc_trd_rtninmain.RptBeforeStatus,jxc_trd_rtninlist.MonCode,JXC_Good_BaseInfo.BType,JXC_Good_BaseInfo.MiType,JXC_Good_BaseInfo.SubType,'--' as DiscountIntegralState from jxc_trd_rtninlist left join jxc_good_baseinfo ON jxc_trd_rtninlist.GoodCode=jxc_good_baseinfo.GoodCode LEFT join jxc_s_user on jxc_trd_rtninlist.SellerID=jxc_s_user.ID LEFT join jxc_trd_rtninmain on jxc_trd_rtninlist.RtnNo=jxc_trd_rtninmain.RtnNo");
            // queryTR filters only the returns branch and must use names from this select, such as
            // columns of jxc_trd_rtninlist or jxc_trd_rtninmain.
            if (!string.IsNullOrEmpty(queryTR))
            {
                cmdText.Append(" where " + queryTR);
            }
            cmdText.Append(") as dataTable");
            // The statement is plain text with no parameters, and ExecuteScalar returns the single
            // count value.
            object obj = DBHelper.ExecuteScalar(cmdText.ToString().Trim(), CommandType.Text);
            // Convert.ToInt32 turns the boxed scalar into an int; the scalar's numeric type
            // depends on the data provider.
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>数据列表</returns>
        public DataSet GetList(string query,string queryTR, string order)
        {
            // Lists the merged sales and returns without paging, with two extra columns,
            // RxSaleName and IdentityCard, which the returns branch fills with '--'. Every
            // matching row is loaded into the returned DataSet at once.
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("select JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,JXC_Trd_SaleList.GBCode,");
            cmdText.Append("JXC_Trd_SaleList.GoodType, JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,JXC_Trd_SaleList.Factory,");
            cmdText.Append("JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            cmdText.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx, JXC_Trd_SaleList.IsImport, JXC_Trd_SaleList.FactoryAddr,");
            cmdText.Append("JXC_Trd_SaleList.DrgType ,JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail, JXC_Trd_SaleList.Unit, JXC_Trd_SaleList.Quantity,");
            cmdText.Append("JXC_Trd_SaleList.Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,");
            cmdText.Append("JXC_Trd_SaleList.SBNo,JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,JXC_Trd_SaleList.SellerID,b.UserName as SellerName,JXC_Trd_SaleList.MemberID,`Name` as MemberName,");
            cmdText.Append("JXC_Trd_SaleList.DealType,JXC_Trd_SaleList.SaleType,JXC_Good_BaseInfo.SpecialDrgType,");
            cmdText.Append("JXC_Trd_SaleList.GiftGoodCode,OperID,a.UserName,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,BType,MiType,SubType,DiscountIntegralState, ");
            cmdText.Append("JXC_Trd_SaleList.RxSaleName,JXC_Trd_SaleList.IdentityCard  ");
            cmdText.Append("from JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            cmdText.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID LEFT join jxc_good_baseinfo on jxc_trd_salelist.GoodCode=jxc_good_baseinfo.GoodCode ");
            // As in GetCount, a null or blank query leaves the sales branch unfiltered.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                cmdText.Append(" where " + query);
            }
            cmdText.Append(" UNION ");
            // This select must keep the same number of columns as the sales select, including the
            // two trailing '--' placeholders for RxSaleName and IdentityCard. Dropping either one
            // makes the UNION fail with a column-count mismatch.
            cmdText.Append("SELECT jxc_trd_rtninlist.ID,jxc_trd_rtninlist.RtnNo as SaleNo,jxc_trd_rtninlist.RtnTime as TrdTime,jxc_trd_rtninlist.GoodCode,jxc_trd_rtninlist.GoodStdCode,jxc_trd_rtninlist.GbCode as GBCode,jxc_trd_rtninlist.GoodType,jxc_good_baseinfo.GoodBarCode,jxc_trd_rtninlist.GoodName,jxc_good_baseinfo.ProductName,jxc_trd_rtninlist.Factory,jxc_good_baseinfo.DoCode,jxc_trd_rtninlist.DoesType,jxc_trd_rtninlist.Style,jxc_trd_rtninlist.BatchNo,jxc_trd_rtninlist.MftDate,jxc_trd_rtninlist.UsefulDate,jxc_trd_rtninlist.MftDateEx,jxc_trd_rtninlist.UsefulDateEx,jxc_good_baseinfo.IsImport,jxc_good_baseinfo.FactoryAddr,jxc_good_baseinfo.DrugType as DrgType,jxc_good_baseinfo.ApvNo,jxc_trd_rtninlist.IsRetailUnit as IsRetail,jxc_trd_rtninlist.Unit,jxc_trd_rtninlist.Quantity,(jxc_trd_rtninlist.Price*-1),'--' as Payment,(jxc_trd_rtninlist.CommAmt*-1),jxc_trd_rtninlist.Integral,jxc_good_baseinfo.RcpDrgType,jxc_good_baseinfo.SBNo,jxc_good_baseinfo.YBDrgType,jxc_good_baseinfo.RxType,jxc_trd_rtninlist.SellerID,jxc_s_user.UserName as SellerName,jxc_trd_rtninmain.MemberID,jxc_trd_rtninmain.MemberName,'--' as DealType,'--' as SaleType,JXC_Good_BaseInfo.SpecialDrgType,'--' as GiftGoodCode,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName as UserName,jxc_trd_rtninmain.MakeTime as OperTime,jxc_trd_rtninmain.RptStatus,jxc_trd_rtninmain.RptFileName,'--' as RcpID,jxc_trd_rtninmain.RptBeforeStatus,jxc_trd_rtninlist.MonCode,JXC_Good_BaseInfo.BType,JXC_Good_BaseInfo.MiType,JXC_Good_BaseInfo.SubType,'--' as DiscountIntegralState,'--' as RxSaleName,'--' as IdentityCard from jxc_trd_rtninlist left join jxc_good_baseinfo ON jxc_trd_rtninlist.GoodCode=jxc_good_baseinfo.GoodCode LEFT join jxc_s_user on jxc_trd_rtninlist.SellerID=jxc_s_user.ID LEFT join jxc_trd_rtninmain on jxc_trd_rtninlist.RtnNo=jxc_trd_rtninmain.RtnNo");
            // A null, empty or whitespace-only queryTR leaves the returns branch unfiltered.
            if (queryTR != null && !string.IsNullOrEmpty(queryTR.Trim()))
            {
                cmdText.Append(" where " + queryTR);
            }

            // The order by comes after the second branch, so it sorts the whole union rather than
            // the returns alone. It should name result columns such as TrdTime or SaleNo, which
            // take their names from the sales branch.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                cmdText.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(cmdText.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取符合条件的数据总记录数
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>符合条件的记录数</returns>
        public int GetCount(string query, string queryTR,int flag)
        {
            // Builds the same count statement as the two-argument overload, with left joins to
            // jxc_good_baseinfo in both branches.
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("select count(1) from (");
            cmdText.Append("select JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,JXC_Trd_SaleList.GBCode,");
            cmdText.Append("JXC_Trd_SaleList.GoodType, JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,JXC_Trd_SaleList.Factory,");
            cmdText.Append("JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            cmdText.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx, JXC_Trd_SaleList.IsImport, JXC_Trd_SaleList.FactoryAddr,");
            cmdText.Append("JXC_Trd_SaleList.DrgType ,JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail, JXC_Trd_SaleList.Unit, JXC_Trd_SaleList.Quantity,");
            cmdText.Append("JXC_Trd_SaleList.Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,");
            cmdText.Append("JXC_Trd_SaleList.SBNo,JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,JXC_Trd_SaleList.SellerID,b.UserName as SellerName,JXC_Trd_SaleList.MemberID,`Name` as MemberName,");
            cmdText.Append("JXC_Trd_SaleList.DealType,JXC_Trd_SaleList.SaleType,JXC_Good_BaseInfo.SpecialDrgType,");
            cmdText.Append("JXC_Trd_SaleList.GiftGoodCode,OperID,a.UserName,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,BType,MiType,SubType,DiscountIntegralState ");
            cmdText.Append("from JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            cmdText.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID LEFT join jxc_good_baseinfo on jxc_trd_salelist.GoodCode=jxc_good_baseinfo.GoodCode ");
            // The filtering rules match the two-argument count: query applies to the sales branch
            // and queryTR to the returns branch.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                cmdText.Append(" where " + query);
            }
            cmdText.Append(" UNION ");
            cmdText.Append("SELECT jxc_trd_rtninlist.ID,jxc_trd_rtninlist.RtnNo as SaleNo,jxc_trd_rtninlist.RtnTime as TrdTime,jxc_trd_rtninlist.GoodCode,jxc_trd_rtninlist.GoodStdCode,jxc_trd_rtninlist.GbCode as GBCode,jxc_trd_rtninlist.GoodType,jxc_good_baseinfo.GoodBarCode,jxc_trd_rtninlist.GoodName,jxc_good_baseinfo.ProductName,jxc_trd_rtninlist.Factory,jxc_good_baseinfo.DoCode,jxc_trd_rtninlist.DoesType,jxc_trd_rtninlist.Style,jxc_trd_rtninlist.BatchNo,jxc_trd_rtninlist.MftDate,jxc_trd_rtninlist.UsefulDate,jxc_trd_rtninlist.MftDateEx,jxc_trd_rtninlist.UsefulDateEx,jxc_good_baseinfo.IsImport,jxc_good_baseinfo.FactoryAddr,jxc_good_baseinfo.DrugType as DrgType,jxc_good_baseinfo.ApvNo,jxc_trd_rtninlist.IsRetailUnit as IsRetail,jxc_trd_rtninlist.Unit,jxc_trd_rtninlist.Quantity,(jxc_trd_rtninlist.Price*-1),'--' as Payment,(jxc_trd_rtninlist.CommAmt*-1),jxc_trd_rtninlist.Integral,jxc_good_baseinfo.RcpDrgType,jxc_good_baseinfo.SBNo,jxc_good_baseinfo.YBDrgType,jxc_good_baseinfo.RxType,jxc_trd_rtninlist.SellerID,jxc_s_user.UserName as SellerName,jxc_trd_rtninmain.MemberID,jxc_trd_rtninmain.MemberName,'--' as DealType,'--' as SaleType,JXC_Good_BaseInfo.SpecialDrgType,'--' as GiftGoodCode,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName as UserName,jxc_trd_rtninmain.MakeTime as OperTime,jxc_trd_rtninmain.RptStatus,jxc_trd_rtninmain.RptFileName,'--' as RcpID,jxc_trd_rtninmain.RptBeforeStatus,jxc_trd_rtninlist.MonCode,JXC_Good_BaseInfo.BType,JXC_Good_BaseInfo.MiType,JXC_Good_BaseInfo.SubType,'--' as DiscountIntegralState from jxc_trd_rtninlist left join jxc_good_baseinfo ON jxc_trd_rtninlist.GoodCode=jxc_good_baseinfo.GoodCode LEFT join jxc_s_user on jxc_trd_rtninlist.SellerID=jxc_s_user.ID LEFT join jxc_trd_rtninmain on jxc_trd_rtninlist.RtnNo=jxc_trd_rtninmain.RtnNo");
            if (!string.IsNullOrEmpty(queryTR))
            {
                cmdText.Append(" where " + queryTR);
            }
            cmdText.Append(") as dataTable");
            object obj = DBHelper.ExecuteScalar(cmdText.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>数据列表</returns>
        public DataSet GetList(string query, string queryTR, string order, int flag)
        {
            // Uses the same columns, filters and ordering as the three-argument GetList, except
            // that jxc_good_baseinfo is joined with a plain inner join in both branches. Sale or
            // return lines whose GoodCode has no base-info row are therefore left out.
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("select JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,JXC_Trd_SaleList.GBCode,");
            cmdText.Append("JXC_Trd_SaleList.GoodType, JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,JXC_Trd_SaleList.Factory,");
            cmdText.Append("JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            cmdText.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx, JXC_Trd_SaleList.IsImport, JXC_Trd_SaleList.FactoryAddr,");
            cmdText.Append("JXC_Trd_SaleList.DrgType ,JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail, JXC_Trd_SaleList.Unit, JXC_Trd_SaleList.Quantity,");
            cmdText.Append("JXC_Trd_SaleList.Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,");
            cmdText.Append("JXC_Trd_SaleList.SBNo,JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,JXC_Trd_SaleList.SellerID,b.UserName as SellerName,JXC_Trd_SaleList.MemberID,`Name` as MemberName,");
            cmdText.Append("JXC_Trd_SaleList.DealType,JXC_Trd_SaleList.SaleType,JXC_Good_BaseInfo.SpecialDrgType,");
            cmdText.Append("JXC_Trd_SaleList.GiftGoodCode,OperID,a.UserName,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,BType,MiType,SubType,DiscountIntegralState, ");
            cmdText.Append("JXC_Trd_SaleList.RxSaleName,JXC_Trd_SaleList.IdentityCard  ");
            cmdText.Append("from JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            // A plain join is an inner join, so a sale line without a matching jxc_good_baseinfo
            // row disappears from the result instead of showing null base-info columns.
            cmdText.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID join jxc_good_baseinfo on jxc_trd_salelist.GoodCode=jxc_good_baseinfo.GoodCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                cmdText.Append(" where " + query);
            }
            cmdText.Append(" UNION ");
            // The returns branch also inner-joins jxc_good_baseinfo. Otherwise it matches the
            // other non-paged list: Price and CommAmt are negated, and Payment and the other
            // missing fields are set to '--'.
            cmdText.Append("SELECT jxc_trd_rtninlist.ID,jxc_trd_rtninlist.RtnNo as SaleNo,jxc_trd_rtninlist.RtnTime as TrdTime,jxc_trd_rtninlist.GoodCode,jxc_trd_rtninlist.GoodStdCode,jxc_trd_rtninlist.GbCode as GBCode,jxc_trd_rtninlist.GoodType,jxc_good_baseinfo.GoodBarCode,jxc_trd_rtninlist.GoodName,jxc_good_baseinfo.ProductName,jxc_trd_rtninlist.Factory,jxc_good_baseinfo.DoCode,jxc_trd_rtninlist.DoesType,jxc_trd_rtninlist.Style,jxc_trd_rtninlist.BatchNo,jxc_trd_rtninlist.MftDate,jxc_trd_rtninlist.UsefulDate,jxc_trd_rtninlist.MftDateEx,jxc_trd_rtninlist.UsefulDateEx,jxc_good_baseinfo.IsImport,jxc_good_baseinfo.FactoryAddr,jxc_good_baseinfo.DrugType as DrgType,jxc_good_baseinfo.ApvNo,jxc_trd_rtninlist.IsRetailUnit as IsRetail,jxc_trd_rtninlist.Unit,jxc_trd_rtninlist.Quantity,(jxc_trd_rtninlist.Price*-1),'--' as Payment,(jxc_trd_rtninlist.CommAmt*-1),jxc_trd_rtninlist.Integral,jxc_good_baseinfo.RcpDrgType,jxc_good_baseinfo.SBNo,jxc_good_baseinfo.YBDrgType,jxc_good_baseinfo.RxType,jxc_trd_rtninlist.SellerID,jxc_s_user.UserName as SellerName,jxc_trd_rtninmain.MemberID,jxc_trd_rtninmain.MemberName,'--' as DealType,'--' as SaleType,JXC_Good_BaseInfo.SpecialDrgType,'--' as GiftGoodCode,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName as UserName,jxc_trd_rtninmain.MakeTime as OperTime,jxc_trd_rtninmain.RptStatus,jxc_trd_rtninmain.RptFileName,'--' as RcpID,jxc_trd_rtninmain.RptBeforeStatus,jxc_trd_rtninlist.MonCode,JXC_Good_BaseInfo.BType,JXC_Good_BaseInfo.MiType,JXC_Good_BaseInfo.SubType,'--' as DiscountIntegralState,'--' as RxSaleName,'--' as IdentityCard from jxc_trd_rtninlist  join jxc_good_baseinfo ON jxc_trd_rtninlist.GoodCode=jxc_good_baseinfo.GoodCode LEFT join jxc_s_user on jxc_trd_rtninlist.SellerID=jxc_s_user.ID LEFT join jxc_trd_rtninmain on jxc_trd_rtninlist.RtnNo=jxc_trd_rtninmain.RtnNo");
            if (queryTR != null && !string.IsNullOrEmpty(queryTR.Trim()))
            {
                cmdText.Append(" where " + queryTR);
            }

            // Sorts the combined result, as in the other non-paged list overload.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                cmdText.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(cmdText.ToString().Trim(), CommandType.Text);
        }
        
        /// <summary>
        /// 获取分页数据列表
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页数据量</param>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>数据列表</returns>
        public DataSet GetList(string query,string queryTR, int pageIndex,int pageSize, string order)
        {
            // Returns one page of the merged list. Both branches inner-join jxc_good_baseinfo, and
            // the returns branch is shaped differently from the other list methods. Quantity
            // rather than Price is negated, Payment is TotalAmt times -1, and DealType, SaleType
            // and DiscountIntegralState get '-1', '-1' and '0' instead of '--'. So a return of 3
            // units with TotalAmt 30 shows Quantity -3 and Payment -30, while Price stays
            // positive.
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("select JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,JXC_Trd_SaleList.GBCode,");
            cmdText.Append("JXC_Trd_SaleList.GoodType, JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,JXC_Trd_SaleList.Factory,");
            cmdText.Append("JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            cmdText.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx, JXC_Trd_SaleList.IsImport, JXC_Trd_SaleList.FactoryAddr,");
            cmdText.Append("JXC_Trd_SaleList.DrgType ,JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail, JXC_Trd_SaleList.Unit, JXC_Trd_SaleList.Quantity,");
            cmdText.Append("JXC_Trd_SaleList.Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,");
            cmdText.Append("JXC_Trd_SaleList.SBNo,JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,JXC_Trd_SaleList.SellerID,b.UserName as SellerName,JXC_Trd_SaleList.MemberID,`Name` as MemberName,");
            cmdText.Append("JXC_Trd_SaleList.DealType,JXC_Trd_SaleList.SaleType,JXC_Good_BaseInfo.SpecialDrgType, ");
            cmdText.Append("JXC_Trd_SaleList.GiftGoodCode,OperID,a.UserName,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,BType,MiType,SubType,DiscountIntegralState, ");
            cmdText.Append("JXC_Trd_SaleList.RxSaleName,JXC_Trd_SaleList.IdentityCard  ");
            cmdText.Append("from JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            // The inner join to goods base info excludes unmatched sale lines from the page.
            cmdText.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID join jxc_good_baseinfo on jxc_trd_salelist.GoodCode=jxc_good_baseinfo.GoodCode  ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                cmdText.Append(" where " + query);
            }
            cmdText.Append(" UNION ");
            // Column positions must still line up with the sales select. Because result names come
            // from the first branch, the unaliased (Quantity*-1) lands in the Quantity column and
            // the unaliased (CommAmt*-1) in CommAmt.
            cmdText.Append("SELECT jxc_trd_rtninlist.ID,jxc_trd_rtninlist.RtnNo as SaleNo,jxc_trd_rtninlist.RtnTime as TrdTime,jxc_trd_rtninlist.GoodCode,jxc_trd_rtninlist.GoodStdCode,jxc_trd_rtninlist.GbCode as GBCode,jxc_trd_rtninlist.GoodType,jxc_good_baseinfo.GoodBarCode,jxc_trd_rtninlist.GoodName,jxc_good_baseinfo.ProductName,jxc_trd_rtninlist.Factory,jxc_good_baseinfo.DoCode,jxc_trd_rtninlist.DoesType,jxc_trd_rtninlist.Style,jxc_trd_rtninlist.BatchNo,jxc_trd_rtninlist.MftDate,jxc_trd_rtninlist.UsefulDate,jxc_trd_rtninlist.MftDateEx,jxc_trd_rtninlist.UsefulDateEx,jxc_good_baseinfo.IsImport,jxc_good_baseinfo.FactoryAddr,jxc_good_baseinfo.DrugType as DrgType,jxc_good_baseinfo.ApvNo,jxc_trd_rtninlist.IsRetailUnit as IsRetail,jxc_trd_rtninlist.Unit,(jxc_trd_rtninlist.Quantity*-1),jxc_trd_rtninlist.Price,(jxc_trd_rtninlist.TotalAmt*-1) as Payment,(jxc_trd_rtninlist.CommAmt*-1),jxc_trd_rtninlist.Integral,jxc_good_baseinfo.RcpDrgType,jxc_good_baseinfo.SBNo,jxc_good_baseinfo.YBDrgType,jxc_good_baseinfo.RxType,jxc_trd_rtninlist.SellerID,jxc_s_user.UserName as SellerName,jxc_trd_rtninmain.MemberID,jxc_trd_rtninmain.MemberName,'-1' as DealType,'-1' as SaleType,JXC_Good_BaseInfo.SpecialDrgType,'--' as GiftGoodCode,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName as UserName,jxc_trd_rtninmain.MakeTime as OperTime,jxc_trd_rtninmain.RptStatus,jxc_trd_rtninmain.RptFileName,'--' as RcpID,jxc_trd_rtninmain.RptBeforeStatus,jxc_trd_rtninlist.MonCode,JXC_Good_BaseInfo.BType,JXC_Good_BaseInfo.MiType,JXC_Good_BaseInfo.SubType,'0' as DiscountIntegralState,'--' as RxSaleName,'--' as IdentityCard from jxc_trd_rtninlist join jxc_good_baseinfo ON jxc_trd_rtninlist.GoodCode=jxc_good_baseinfo.GoodCode LEFT join jxc_s_user on jxc_trd_rtninlist.SellerID=jxc_s_user.ID LEFT join jxc_trd_rtninmain on jxc_trd_rtninlist.RtnNo=jxc_trd_rtninmain.RtnNo");
            if (queryTR!=null && !string.IsNullOrEmpty(queryTR.Trim()) )
            {
                cmdText.Append(" where " + queryTR);
            }

            // Ordering is applied before the DataPage text is appended. Without an order by, the
            // database may return the rows in a different order from one call to the next, so page
            // boundaries would not stay fixed.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                cmdText.Append(" order by " + order);
            }
            // The text returned by ExcuteDataSql.DataPage for pageIndex and pageSize is appended
            // last, after any order by, so it follows the whole union.
            cmdText.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize)); 
            return DBHelper.GetDataSet(cmdText.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取符合条件的数据合计
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>金额合计</returns>
        public DataSet GetSum(string query, string queryTR)
        {
            // Totals the merged rows by wrapping the union as a derived table and summing Payment
            // and CommAmt over it. The result is a one-row DataSet with the columns Payment and
            // SumCommAmt.
            StringBuilder cmdText = new StringBuilder();
            // The sums read the column names set by the sales branch, so the returns branch's
            // unaliased (CommAmt*-1) is still summed as CommAmt. Sales count as positive and
            // returns as negative. For example, a sale with Payment 50 and CommAmt 5 plus a return
            // with TotalAmt 20 and CommAmt 2 give Payment 30 and SumCommAmt 3.
            cmdText.Append("select sum(Payment) as Payment, sum(CommAmt) as SumCommAmt from (");
            cmdText.Append("select JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,JXC_Trd_SaleList.GBCode,");
            cmdText.Append("JXC_Trd_SaleList.GoodType, JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,JXC_Trd_SaleList.Factory,");
            cmdText.Append("JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            cmdText.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx, JXC_Trd_SaleList.IsImport, JXC_Trd_SaleList.FactoryAddr,");
            cmdText.Append("JXC_Trd_SaleList.DrgType ,JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail, JXC_Trd_SaleList.Unit, JXC_Trd_SaleList.Quantity,");
            cmdText.Append("JXC_Trd_SaleList.Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,");
            cmdText.Append("JXC_Trd_SaleList.SBNo,JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,JXC_Trd_SaleList.SellerID,b.UserName as SellerName,JXC_Trd_SaleList.MemberID,`Name` as MemberName,");
            cmdText.Append("JXC_Trd_SaleList.DealType,JXC_Trd_SaleList.SaleType,JXC_Good_BaseInfo.SpecialDrgType,");
            // This list ends at SubType, without DiscountIntegralState, and the returns select
            // below is cut to the same length so the column counts still match.
            cmdText.Append("JXC_Trd_SaleList.GiftGoodCode,OperID,a.UserName,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,BType,MiType,SubType ");
            cmdText.Append("from JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            cmdText.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID LEFT join jxc_good_baseinfo on jxc_trd_salelist.GoodCode=jxc_good_baseinfo.GoodCode  ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                cmdText.Append(" where " + query);
            }
            cmdText.Append(" UNION ");
            // In this method Payment is TotalAmt times -1 rather than '--', which lets the outer
            // sum net returns against sales.
            cmdText.Append("SELECT jxc_trd_rtninlist.ID,jxc_trd_rtninlist.RtnNo as SaleNo,jxc_trd_rtninlist.RtnTime as TrdTime,jxc_trd_rtninlist.GoodCode,jxc_trd_rtninlist.GoodStdCode,jxc_trd_rtninlist.GbCode as GBCode,jxc_trd_rtninlist.GoodType,jxc_good_baseinfo.GoodBarCode,jxc_trd_rtninlist.GoodName,jxc_good_baseinfo.ProductName,jxc_trd_rtninlist.Factory,jxc_good_baseinfo.DoCode,jxc_trd_rtninlist.DoesType,jxc_trd_rtninlist.Style,jxc_trd_rtninlist.BatchNo,jxc_trd_rtninlist.MftDate,jxc_trd_rtninlist.UsefulDate,jxc_trd_rtninlist.MftDateEx,jxc_trd_rtninlist.UsefulDateEx,jxc_good_baseinfo.IsImport,jxc_good_baseinfo.FactoryAddr,jxc_good_baseinfo.DrugType as DrgType,jxc_good_baseinfo.ApvNo,jxc_trd_rtninlist.IsRetailUnit as IsRetail,jxc_trd_rtninlist.Unit,jxc_trd_rtninlist.Quantity,(jxc_trd_rtninlist.Price*-1),(jxc_trd_rtninlist.TotalAmt*-1) as Payment,(jxc_trd_rtninlist.CommAmt*-1),jxc_trd_rtninlist.Integral,jxc_good_baseinfo.RcpDrgType,jxc_good_baseinfo.SBNo,jxc_good_baseinfo.YBDrgType,jxc_good_baseinfo.RxType,jxc_trd_rtninlist.SellerID,jxc_s_user.UserName as SellerName,jxc_trd_rtninmain.MemberID,jxc_trd_rtninmain.MemberName,'--' as DealType,'--' as SaleType,JXC_Good_BaseInfo.SpecialDrgType,'--' as GiftGoodCode,jxc_trd_rtninmain.OperID,jxc_trd_rtninmain.OperName as UserName,jxc_trd_rtninmain.MakeTime as OperTime,jxc_trd_rtninmain.RptStatus,jxc_trd_rtninmain.RptFileName,'--' as RcpID,jxc_trd_rtninmain.RptBeforeStatus,jxc_trd_rtninlist.MonCode,JXC_Good_BaseInfo.BType,JXC_Good_BaseInfo.MiType,JXC_Good_BaseInfo.SubType from jxc_trd_rtninlist left join jxc_good_baseinfo ON jxc_trd_rtninlist.GoodCode=jxc_good_baseinfo.GoodCode LEFT join jxc_s_user on jxc_trd_rtninlist.SellerID=jxc_s_user.ID LEFT join jxc_trd_rtninmain on jxc_trd_rtninlist.RtnNo=jxc_trd_rtninmain.RtnNo");
            // Each fragment filters only its own branch. A date range meant to cover both sales
            // and returns must therefore appear in both query and queryTR for the totals to span
            // the same period.
            if (queryTR != null && !string.IsNullOrEmpty(queryTR.Trim()))
            {
                cmdText.Append(" where " + queryTR);
            }
            // The derived-table alias is required for the subquery. SQL SUM over no rows yields
            // null rather than zero, so an empty match returns null sums.
            cmdText.Append(") as dataTable");   

            return DBHelper.GetDataSet(cmdText.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Fetches the jxc_trd_moncode rows whose TrdID equals the argument and maps each one to a
        /// JXC_Trd_MonCode object.
        /// </summary>
        public List<JXC_Trd_MonCode> GetMonList(string TrdID)
        {
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("select ID, TrdNo, TrdID, MonCode, Quantity  ");
            cmdText.Append("  from jxc_trd_moncode ");
            // Unlike the report queries, the value is bound through the ?TrdID parameter instead
            // of being concatenated into the text.
            cmdText.Append(" where TrdID=?TrdID  ");

            // The parameter is declared as a string of size 36. Its name must match the
            // placeholder in the where clause exactly, including the ? prefix.
            DbParameter[] parameters =
            {
				DBFactory.CreateParameter("?TrdID", DbType.String, 36, TrdID)
			};
            return DBHelper.ReaderToList<JXC_Trd_MonCode>(cmdText.ToString().Trim(), CommandType.Text, parameters);
        }
    }
}
