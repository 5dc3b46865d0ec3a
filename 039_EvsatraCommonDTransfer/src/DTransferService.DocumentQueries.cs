/*
 * Builds raw SQL SELECT statements for sale, purchase, import, return, stock batch and stock
 * adjustment records, runs them through DBHelper, and maps the rows to the matching ByIO entity
 * types, either as a list or as one model. Each method follows the same pattern: a fixed column
 * list and joins, the caller's query text after WHERE, the caller's order text after ORDER BY, and
 * then the trimmed string run as CommandType.Text with no parameters. Two list methods also read
 * the shared GlobalConst.GetInstance().wjstate value to pick a forced sort order and a paging
 * clause. No method keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.IO;
using Directory = System.IO.Directory;
using File = System.IO.File;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using System.Data;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        /// <summary>
        /// 查询销售基本信息  返回对象
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        private static JXC_Trd_SaleMainByIO GetModelByIOSaleMain(string query, string order)
        {
            // Reads the whole JXC_Trd_SaleMain row set that the caller's condition selects, and
            // ReaderToModel maps the result to one JXC_Trd_SaleMainByIO.
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("  from JXC_Trd_SaleMain ");
            // Trim is called on query and order directly, so neither may be null or a
            // NullReferenceException is thrown. A whitespace-only value such as "   " counts as
            // blank and adds no WHERE clause. Otherwise the untrimmed text is pasted in as
            // written.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            // The order text goes in unchanged after ORDER BY, so it must be valid SQL against
            // JXC_Trd_SaleMain's column names, for example a column name followed by desc.
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // The final Trim removes the trailing spaces left by the fragments. The null argument
            // binds no parameters, so every value the filter needs must already be written inside
            // the query text.
            return DBHelper.ReaderToModel<JXC_Trd_SaleMainByIO>(sb.ToString().Trim(), CommandType.Text, null);


        }


        /// <summary>
        /// 查询采购订单 返回集合
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        private static List<JXC_Trd_BuyListByIO> GetListByIOBuyList(string query, string order, int pageIndex, int pageSize)
        {
            // Reads purchase lines from JXC_Trd_BuyList and adds ApvNo, DoesType, IsImport,
            // GoodBarCode, DrugType, RegNo and BaseStyle from JXC_Good_BaseInfo. The result
            // columns carry bare names without the bl or bi prefix.
            StringBuilder sb = new StringBuilder();
            sb.Append("select bl.ID, bl.GoodName, bl.Factory, bl.BatchNo, bl.MftDate,bl.RetailRate, bl.UsefulDate, bl.Quantity, bl.Unit, bl.IsRetailUnit, bl.Price, bl.TotalAmt, bl.InStkNo,bl.QlfQty, bl.UnqlfQty, bl.UnqlfRsn, bl.FaceQlty, bl.PackCase, bl.QltyCase, bl.VerifyRst, bl.MonCode,bl.PackLevel, bl.GoodArrTime, bl.State, bl.FirstChkTime,bl.AdjSubmitTime, bl.SupplierID, bl.SupplierName, bl.GoodCode, bl.GoodStdCode, bl.GoodType, bl.DrugName,bl.RptStatus,bl.RptFileName,bl.GbCode,bl.MinUnit,bl.MinUnitCount,bl.ConvertRate,bl.RptBeforeStatus,bi.ApvNo,bl.Style,bi.DoesType,bi.IsImport,bi.GoodBarCode,bi.DrugType,bi.RegNo,bi.BaseStyle");
            sb.Append("  from JXC_Trd_BuyList bl  ");
            // The LEFT JOIN keeps a purchase line even when no base-info row shares its GoodCode.
            // In that case every bi column in that row is null.
            sb.Append("  left join JXC_Good_BaseInfo bi  ");
            sb.Append("  on bl.GoodCode = bi.GoodCode  ");
            // Unlike the sale lookup, this method accepts a null query or order and simply leaves
            // that clause out. Conditions follow the bl and bi aliases, so a column present in
            // both tables must be written with its alias, for example bl.GoodCode.
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                sb.Append(" where " + query);
            }
            // When wjstate is "1", the sort is fixed to the latest GoodArrTime first and the
            // caller's order argument is ignored. For any other wjstate, the caller's order is
            // used if it is not blank.
            if (GlobalConst.GetInstance().wjstate == "1")
            {
                sb.Append(" order by bl.GoodArrTime  DESC ");
            }
            else if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                sb.Append(" order by " + order);
            }
            // With wjstate "2", the DataPage fragment is appended only when both pageIndex and
            // pageSize are non-zero, so pageIndex 0 or pageSize 0 returns every matching row. For
            // every other wjstate, including "1", the else branch always appends a LIMIT, and the
            // pageIndex and pageSize arguments play no part.
            if (GlobalConst.GetInstance().wjstate == "2")
            {
                if (pageIndex != 0 && pageSize != 0)
                {
                    sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
                }
            }
            else
            {
                // The values come from the class's pageNumOne and pageSizeOne in the offset,count
                // form. For example, 0 and 500 give " limit 0,500", meaning skip none and take
                // 500. It comes after any ORDER BY, as the grammar requires.
                sb.Append(string.Format(" limit {0},{1} ", pageNumOne, pageSizeOne));
            }

            // ReaderToList maps each result row to a JXC_Trd_BuyListByIO, matching on the bare
            // column names produced by the select list.
            return DBHelper.ReaderToList<JXC_Trd_BuyListByIO>(sb.ToString().Trim(), CommandType.Text, null);


        }


        /// <summary>
        /// 查询采购基本信息  返回集合
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        private static List<JXC_Trd_BuyMainByIO> GetListByIOBuyMain(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Reads purchase headers from JXC_Trd_BuyMain joined to supplier details in
            // JXC_B_Seller through bm.SupplierID = sel.ID. The column list matches
            // GetModelByIOBuyMain except that this one also selects WaitPayAmt and Payment, so a
            // shared column change must be made in both places.
            sb.Append("select bm.WaitPayAmt, bm.Payment, bm.RePsnID, bm.RePsnName,bm.OperID, bm.OperName, bm.InspectorID, bm.InspectorName,bm.ChkState, bm.Remark, bm.InStkNo, bm.BillType, bm.MakerID,bm.MakerName, bm.MakeTime, bm.AuditorID, bm.AuditorName, bm.FirstChkTime,bm.AdjSubmitTime, bm.GoodArrTime, bm.OrdNo,bm.InvoiceNo, bm.BillFileNo, bm.SupplierID, bm.SupplierName,bm.TotalAmt,bm.RptStatus,bm.RptFileName,bm.RptBeforeStatus,sel.ID, sel.Address, sel.ContactPerson, sel.MobileNumber, sel.Telephone, FaxNumber,sel.Email, sel.BusinessLicenseCode, sel.BusinessLicenseOrg, sel.BusinessLicenseDate,sel.BusinessLicenseValidity, sel.SupplierName, sel.RegisteredCapital, Bank,sel.BankAccount, sel.TaxRate, sel.TaxCode, sel.CertificationCode, CertificationDate, sel.CertificationValidity, sel.DrupLicenseCode, sel.LicenseName,sel.DrugLicenseOrg, sel.DrugLienseDate, sel.LicenseValidity, sel.Settlement, sel.Remark, sel.RX, sel.IsFirstApvTable, sel.RptDept, sel.RptPerson, sel.RptDate, sel.SupplierType, sel.Legaler, sel.OperType, sel.LegalAttorney, sel.IDNum, JobCard, sel.BusinessLicensePic, sel.DrugLicensePic, sel.GSPCertify, sel.IsPostGsp, sel.IsPostGMP, AreaCode, sel.BusinessViews, sel.BusinessManager, sel.BusinessReportDate,sel.QualityCredit, sel.QualityCreditPerson, sel.QualityCreditDate, sel.QualityAudit, sel.QualityAuditPerson, sel.QualityAuditDate, sel.ManagerViews, sel.SupplierShotName,sel.ManagerPerson, sel.ManagerDate, sel.CreaterID, sel.CreaterName, sel.CreateTime, sel.EditUserID,sel.IsImport, sel.EditUserName, sel.EditTime, sel.Street, sel.Building, sel.FullAddress,sel.CorpMonCode ");
            sb.Append(" from JXC_Trd_BuyMain bm ");
            sb.Append(" LEFT join JXC_B_Seller sel ");
            sb.Append(" on bm.SupplierID = sel.ID   ");
            // Instead of a plain WHERE, the query is passed to GetSqlPage along with the
            // bm.InStkNo column and the jxc_trd_buylist table name. The text it returns is placed
            // where the other methods put their WHERE clause, so this method's filtering depends
            // entirely on that helper.
            sb.Append(GetSqlPage("bm.InStkNo", "jxc_trd_buylist", query));
            // order is trimmed without a null check, so it must be a string. Passing "" adds no
            // ORDER BY.
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // The headers and their joined supplier columns are returned as one flat
            // JXC_Trd_BuyMainByIO per row. A header without a seller row gets null seller fields.
            return DBHelper.ReaderToList<JXC_Trd_BuyMainByIO>(sb.ToString().Trim(), CommandType.Text, null);


        }

        /// <summary>
        /// 查询采购订单  返回对象
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        private static JXC_Trd_BuyMainByIO GetModelByIOBuyMain(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Reads one purchase header with its supplier, using the same join as the list version
            // but without WaitPayAmt and Payment. The leading space in this fragment is removed by
            // the final Trim.
            sb.Append(" select bm.RePsnID, bm.RePsnName,bm.OperID, bm.OperName, bm.InspectorID, bm.InspectorName,bm.ChkState, bm.Remark, bm.InStkNo, bm.BillType, bm.MakerID,bm.MakerName, bm.MakeTime, bm.AuditorID, bm.AuditorName, bm.FirstChkTime,bm.AdjSubmitTime, bm.GoodArrTime, bm.OrdNo,bm.InvoiceNo, bm.BillFileNo, bm.SupplierID, bm.SupplierName,bm.TotalAmt,bm.RptStatus,bm.RptFileName,bm.RptBeforeStatus,sel.ID, sel.Address, sel.ContactPerson, sel.MobileNumber, sel.Telephone, FaxNumber,sel.Email, sel.BusinessLicenseCode, sel.BusinessLicenseOrg, sel.BusinessLicenseDate,sel.BusinessLicenseValidity, sel.SupplierName, sel.RegisteredCapital, Bank,sel.BankAccount, sel.TaxRate, sel.TaxCode, sel.CertificationCode, CertificationDate, sel.CertificationValidity, sel.DrupLicenseCode, sel.LicenseName,sel.DrugLicenseOrg, sel.DrugLienseDate, sel.LicenseValidity, sel.Settlement, sel.Remark, sel.RX, sel.IsFirstApvTable, sel.RptDept, sel.RptPerson, sel.RptDate, sel.SupplierType, sel.Legaler, sel.OperType, sel.LegalAttorney, sel.IDNum, JobCard, sel.BusinessLicensePic, sel.DrugLicensePic, sel.GSPCertify, sel.IsPostGsp, sel.IsPostGMP, AreaCode, sel.BusinessViews, sel.BusinessManager, sel.BusinessReportDate,sel.QualityCredit, sel.QualityCreditPerson, sel.QualityCreditDate, sel.QualityAudit, sel.QualityAuditPerson, sel.QualityAuditDate, sel.ManagerViews, sel.SupplierShotName,sel.ManagerPerson, sel.ManagerDate, sel.CreaterID, sel.CreaterName, sel.CreateTime, sel.EditUserID,sel.IsImport, sel.EditUserName, sel.EditTime, sel.Street, sel.Building, sel.FullAddress,sel.CorpMonCode ");
            sb.Append(" from JXC_Trd_BuyMain bm ");
            sb.Append(" LEFT join jxc_b_seller sel ");
            sb.Append(" on bm.SupplierID = sel.ID   ");
            // query and order are both dereferenced, so neither may be null. Pass "" to leave a
            // clause out. The condition can use the bm and sel aliases.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // ReaderToModel turns the result into one JXC_Trd_BuyMainByIO.
            return DBHelper.ReaderToModel<JXC_Trd_BuyMainByIO>(sb.ToString().Trim(), CommandType.Text, null);

        }

        #region 进口药品采购
        /// <summary>
        /// 得到对象 进口采购单 list
        /// </summary>
        /// <param name="query">条件</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        private static List<JXC_Trd_LOListByIO> GetListByIOLoList(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Reads import purchase lines from JXC_Trd_LOList and adds ApvNo, DoesType, IsImport
            // and GoodBarCode from base info. Unlike the purchase and batch lists, there is no
            // wjstate branch and no paging, so every matching row is returned.
            sb.Append("select ll.ID, ll.BatchNo,ll.RetailRate, ll.MftDate, ll.UsefulDate, ll.LoType, ll.Quantity, ll.Unit, ll.Price, ll.IsRetailUnit, ll.TotalAmt, ll.LoReason, ll.LoNo, ll.LoRept, ll.SaleDeptOpinion, ll.QltyDeptOpinion, ll.FDeptOpinion, ll.MngerOpinion, ll.MngerID, ll.MngerName, ll.MasterID, ll.MasterName, ll.StkerID, ll.EnterTime, ll.StkerName, ll.IsPass, ll.ChkDate, ll.MonCode, ll.PackLevel, ll.ChkState, ll.FirstChkTime, ll.AdjSubmitTime, ll.RptStatus, ll.GoodCode, ll.RptFileName, ll.GbCode, ll.MinUnit, ll.MinUnitCount, ll.ConvertRate, ll.RptBeforeStatus, ll.GoodStdCode, ll.GoodType, ll.DrugName, ll.GoodName, ll.Factory,bi.ApvNo,ll.Style,bi.DoesType,bi.IsImport,bi.GoodBarCode,ll.MonCode");
            sb.Append("  from JXC_Trd_LOList ll  ");
            sb.Append("  left join JXC_Good_BaseInfo bi  ");
            sb.Append("  on ll.GoodCode = bi.GoodCode  ");
            // Null and whitespace-only query values are both skipped. A condition must use the ll
            // or bi alias wherever a column name exists in both tables.
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                sb.Append(" where " + query);
            }

            // The caller's order is the only sort applied here. Without it, no ORDER BY is added.
            if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                sb.Append(" order by " + order);
            }


            // Each row becomes a JXC_Trd_LOListByIO. Lines with no base-info match keep their own
            // columns and get null bi fields.
            return DBHelper.ReaderToList<JXC_Trd_LOListByIO>(sb.ToString().Trim(), CommandType.Text, null);


        }

        #endregion

        #region 采购退货单

        /// <summary>
        /// 查询采购订单 RtnMain
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        private static List<JXC_Trd_RtnInMainByIO> GetListByIORtnInMain(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Return headers take every JXC_Trd_RtnInMain column through bm.*, plus a fixed set of
            // jxc_b_seller fields. A column added to JXC_Trd_RtnInMain therefore appears in the
            // result without changing this text.
            sb.Append("select bm.*,sel.ID, sel.Address, sel.ContactPerson, sel.MobileNumber, sel.Telephone, FaxNumber, sel.Email, sel.BusinessLicenseCode, sel.BusinessLicenseDate, sel.BusinessLicenseValidity, sel.SupplierName, sel.RegisteredCapital, Bank, sel.BankAccount, sel.LicenseName, sel.Legaler,  sel.Legaler, sel.DrugLienseDate,sel.LicenseValidity,sel.SupplierType, sel.Remark, sel.IsFirstApvTable, sel.RptDept, sel.RptPerson, sel.RptDate, sel.IDNum, JobCard, AreaCode, sel.BusinessViews, sel.BusinessManager, sel.BusinessReportDate, sel.QualityCredit, sel.QualityCreditPerson, sel.QualityCreditDate, sel.QualityAudit, sel.QualityAuditPerson, sel.QualityAuditDate, sel.ManagerViews, sel.SupplierShotName, sel.ManagerPerson, sel.ManagerDate, sel.CreateTime, sel.EditUserID,sel.IsImport,sel.EditUserName, sel.EditTime,sel.CorpMonCode ");
            sb.Append(" from JXC_Trd_RtnInMain bm ");
            sb.Append(" LEFT join jxc_b_seller sel ");
            // The seller join uses bm.ClientID rather than SupplierID. A header whose ClientID has
            // no seller row is still returned, with null seller fields.
            sb.Append(" on bm.ClientID = sel.ID   ");
            // Trim runs on query without a null check, so callers must pass "" rather than null to
            // mean no filter.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // Maps every row to a JXC_Trd_RtnInMainByIO and returns them as a list.
            return DBHelper.ReaderToList<JXC_Trd_RtnInMainByIO>(sb.ToString().Trim(), CommandType.Text, null);


        }


        /// <summary>
        /// 后台调用查询
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public static List<JXC_Trd_RtnInListByIO> GetListByIORtnInList(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // This is the one public method in this group. It reads return lines from
            // JXC_Trd_RtnInList with base-info fields. Null or blank query and order values are
            // both accepted and leave their clauses out.
            sb.Append("select ril.ID, ril.GoodName, ril.Factory, ril.BatchNo, ril.MftDate, ril.UsefulDate,ril.Quantity, ril.Unit, ril.Price,ril.RetailRate, ril.IsRetailUnit, ril.TotalAmt, ril.RtnNo, ril.RtnRsn, ril.Pretreatment, ril.Result, ril.QltyCase, ril.VerifyRst, ril.MonCode, ril.PackLevel, ril.ChkState, ril.FirstChkTime,ril.RtnTime,ril.AdjSubmitTime,ril.ClientID, ril.ClientName, ril.GoodCode, ril.GoodStdCode, ril.GoodType, ril.DrugName,ril.RptStatus,ril.RptFileName,ril.GbCode,ril.MinUnit,ril.MinUnitCount,ril.ConvertRate,ril.RptBeforeStatus,bi.ApvNo,ril.Style,bi.DoesType,bi.IsImport,bi.GoodBarCode,bi.DrugType,bi.RegNo");
            sb.Append("  from JXC_Trd_RtnInList ril  ");
            sb.Append("  left join JXC_Good_BaseInfo bi  ");
            sb.Append("  on ril.GoodCode = bi.GoodCode  ");
            // The condition follows the ril and bi aliases. For example, "ril.RtnNo='R1'" produces
            // "... on ril.GoodCode = bi.GoodCode   where ril.RtnNo='R1'".
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                sb.Append(" where " + query);
            }
            if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                sb.Append(" order by " + order);
            }


            // Returns every matching line with no paging, mapped to JXC_Trd_RtnInListByIO.
            return DBHelper.ReaderToList<JXC_Trd_RtnInListByIO>(sb.ToString().Trim(), CommandType.Text, null);


        }

        /// <summary>
        /// 销售在客户端对象转换，查询采购订单  返回对象
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        private static JXC_Trd_RtnInMainByIO GetModelByIORtnInMain(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Uses the same select and join as GetListByIORtnInMain but maps the result to one
            // JXC_Trd_RtnInMainByIO through ReaderToModel. The two strings must be kept in step
            // when a column is added.
            sb.Append("select bm.*,sel.ID, sel.Address, sel.ContactPerson, sel.MobileNumber, sel.Telephone, FaxNumber, sel.Email, sel.BusinessLicenseCode, sel.BusinessLicenseDate, sel.BusinessLicenseValidity, sel.SupplierName, sel.RegisteredCapital, Bank, sel.BankAccount, sel.LicenseName, sel.Legaler,  sel.Legaler, sel.DrugLienseDate,sel.LicenseValidity,sel.SupplierType, sel.Remark, sel.IsFirstApvTable, sel.RptDept, sel.RptPerson, sel.RptDate, sel.IDNum, JobCard, AreaCode, sel.BusinessViews, sel.BusinessManager, sel.BusinessReportDate, sel.QualityCredit, sel.QualityCreditPerson, sel.QualityCreditDate, sel.QualityAudit, sel.QualityAuditPerson, sel.QualityAuditDate, sel.ManagerViews, sel.SupplierShotName, sel.ManagerPerson, sel.ManagerDate, sel.CreateTime, sel.EditUserID,sel.IsImport,sel.EditUserName, sel.EditTime,sel.CorpMonCode ");
            sb.Append(" from JXC_Trd_RtnInMain bm ");
            sb.Append(" LEFT join jxc_b_seller sel ");
            sb.Append(" on bm.ClientID = sel.ID   ");
            // Neither argument is checked for null before Trim, so both must be strings. A blank
            // query reads without any filter.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // The result is a single model rather than a list, so the query should narrow the rows
            // to the intended return header.
            return DBHelper.ReaderToModel<JXC_Trd_RtnInMainByIO>(sb.ToString().Trim(), CommandType.Text, null);

        }

        #endregion


        #region 采购退货出库单
        /// <summary>
        /// 查询采购订单list 采购退货
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        private static List<JXC_Trd_RtnOutListByIO> GetListByIORtnOutList(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Reads return-out lines from JXC_Trd_RtnOutList with base-info fields. SupplierID and
            // SupplierName come from the line itself, so no seller join is needed.
            sb.Append("select rol.ID,rol.GoodName, rol.Factory, rol.BatchNo, rol.MftDate,rol.UsefulDate, rol.Quantity, rol.Unit, rol.Price, rol.IsRetailUnit,rol.TotalAmt, rol.RtnNo, rol.MonCode, rol.PackLevel,rol.RetailRate, rol.State, rol.FirstChkTime, rol.AdjSubmitTime, rol.RtnTime, rol.SupplierID, rol.SupplierName, rol.GoodCode, rol.GoodStdCode,rol.GoodType,rol.DrugName,rol.RptStatus,rol.RptFileName,rol.GbCode,rol.MinUnit,rol.MinUnitCount,rol.ConvertRate,rol.RptBeforeStatus,bi.ApvNo,rol.Style,bi.DoesType,bi.IsImport,bi.GoodBarCode,bi.DrugType,bi.RegNo");
            sb.Append("  from JXC_Trd_RtnOutList rol  ");
            sb.Append("  left join JXC_Good_BaseInfo bi  ");
            sb.Append("  on rol.GoodCode = bi.GoodCode  ");
            // Null or blank query and order values are tolerated. No paging is applied, so the
            // full matching set is returned.
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                sb.Append(" where " + query);
            }
            if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                sb.Append(" order by " + order);
            }

            // Each row becomes a JXC_Trd_RtnOutListByIO.
            return DBHelper.ReaderToList<JXC_Trd_RtnOutListByIO>(sb.ToString().Trim(), CommandType.Text, null);


        }

        /// <summary>
        /// 得到采购退货出库主
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        private static List<JXC_Trd_RtnOutMainByIO> GetListByIORtnOutMain(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Reads return-out headers from JXC_Trd_RtnOutMain joined to JXC_B_Seller on
            // SupplierID. The column list matches GetModelByIORtnOutMain apart from spacing, so a
            // change to one must be copied to the other.
            sb.Append("select rom.RtnNo, rom.RePsnID, rom.RePsnName, rom.OperID, rom.OperName,rom.InspectorID, rom.InspectorName, rom.ChkState, rom.Remark, rom.BillType, rom.MakerID, rom.RtnTime, rom.MakerName, rom.MakeTime,rom.AuditorID, rom.AuditorName, rom.FirstChkTime, rom.AdjSubmitTime, rom.OBuyNo, rom.InvoiceNo, rom.SupplierID, rom.SupplierName, rom.DueAmt,rom.WaitPayAmt, rom.Payment,rom.RptStatus,rom.RptFileName,rom.RptBeforeStatus,rom.BillFileNo,sel.ID, sel.Address, sel.ContactPerson, sel.MobileNumber, sel.Telephone, FaxNumber,sel.Email, sel.BusinessLicenseCode, sel.BusinessLicenseOrg, sel.BusinessLicenseDate,sel.BusinessLicenseValidity, sel.SupplierName, sel.RegisteredCapital, Bank,sel.BankAccount, sel.TaxRate, sel.TaxCode, sel.CertificationCode, CertificationDate, sel.CertificationValidity, sel.DrupLicenseCode, sel.LicenseName,sel.DrugLicenseOrg, sel.DrugLienseDate, sel.LicenseValidity, sel.Settlement, sel.Remark, sel.RX, sel.IsFirstApvTable, sel.RptDept, sel.RptPerson, sel.RptDate, sel.SupplierType, sel.Legaler, sel.OperType, sel.LegalAttorney, sel.IDNum, JobCard, sel.BusinessLicensePic, sel.DrugLicensePic, sel.GSPCertify, sel.IsPostGsp, sel.IsPostGMP, AreaCode, sel.BusinessViews, sel.BusinessManager, sel.BusinessReportDate,sel.QualityCredit, sel.QualityCreditPerson, sel.QualityCreditDate, sel.QualityAudit, sel.QualityAuditPerson, sel.QualityAuditDate, sel.ManagerViews, sel.SupplierShotName,sel.ManagerPerson, sel.ManagerDate, sel.CreaterID, sel.CreaterName, sel.CreateTime, sel.EditUserID, sel.EditUserName, sel.EditTime, sel.Street, sel.Building, sel.FullAddress ,sel.IsImport,sel.CorpMonCode");
            sb.Append(" from JXC_Trd_RtnOutMain rom ");
            sb.Append(" LEFT join JXC_B_Seller sel ");
            sb.Append(" on rom.SupplierID = sel.ID   ");
            // query and order are trimmed directly, so null throws. The condition can use the rom
            // and sel aliases.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }

            // Returns all matching headers, each mapped to a JXC_Trd_RtnOutMainByIO.
            return DBHelper.ReaderToList<JXC_Trd_RtnOutMainByIO>(sb.ToString().Trim(), CommandType.Text, null);


        }

        /// <summary>
        /// 查询采购退货订单 返回对象
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        private static JXC_Trd_RtnOutMainByIO GetModelByIORtnOutMain(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Reads one return-out header with its supplier, using the same columns and join as
            // the list version.
            sb.Append("select rom.RtnNo, rom.RePsnID, rom.RePsnName, rom.OperID, rom.OperName,rom.InspectorID, rom.InspectorName, rom.ChkState, rom.Remark, rom.BillType, rom.MakerID, rom.RtnTime, rom.MakerName, rom.MakeTime, rom.AuditorID, rom.AuditorName, rom.FirstChkTime, rom.AdjSubmitTime,  rom.OBuyNo, rom.InvoiceNo, rom.SupplierID, rom.SupplierName, rom.DueAmt,rom.WaitPayAmt, rom.Payment,rom.RptStatus,rom.RptFileName,rom.RptBeforeStatus,rom.BillFileNo,sel.ID, sel.Address, sel.ContactPerson, sel.MobileNumber, sel.Telephone, FaxNumber,sel.Email, sel.BusinessLicenseCode, sel.BusinessLicenseOrg, sel.BusinessLicenseDate,sel.BusinessLicenseValidity, sel.SupplierName, sel.RegisteredCapital, Bank,sel.BankAccount, sel.TaxRate, sel.TaxCode, sel.CertificationCode, CertificationDate, sel.CertificationValidity, sel.DrupLicenseCode, sel.LicenseName,sel.DrugLicenseOrg, sel.DrugLienseDate, sel.LicenseValidity, sel.Settlement, sel.Remark, sel.RX, sel.IsFirstApvTable, sel.RptDept, sel.RptPerson, sel.RptDate, sel.SupplierType, sel.Legaler, sel.OperType, sel.LegalAttorney, sel.IDNum, JobCard, sel.BusinessLicensePic, sel.DrugLicensePic, sel.GSPCertify, sel.IsPostGsp, sel.IsPostGMP, AreaCode, sel.BusinessViews, sel.BusinessManager, sel.BusinessReportDate,sel.QualityCredit, sel.QualityCreditPerson, sel.QualityCreditDate, sel.QualityAudit, sel.QualityAuditPerson, sel.QualityAuditDate, sel.ManagerViews, sel.SupplierShotName,sel.ManagerPerson, sel.ManagerDate, sel.CreaterID, sel.CreaterName, sel.CreateTime, sel.EditUserID, sel.EditUserName, sel.EditTime, sel.Street, sel.Building, sel.FullAddress,sel.IsImport,sel.CorpMonCode ");
            sb.Append(" from JXC_Trd_RtnOutMain rom ");
            sb.Append(" LEFT join jxc_b_seller sel ");
            sb.Append(" on rom.SupplierID = sel.ID   ");
            // A whitespace-only query adds no WHERE clause. In that case the statement reads every
            // header.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // ReaderToModel maps the result to a single JXC_Trd_RtnOutMainByIO.
            return DBHelper.ReaderToModel<JXC_Trd_RtnOutMainByIO>(sb.ToString().Trim(), CommandType.Text, null);

        }
        #endregion

        /// <summary>
        /// Reads stock batches from JXC_Good_Batch with descriptive fields from JXC_Good_BaseInfo.
        /// It follows the same wjstate sort and paging rules as GetListByIOBuyList.
        /// </summary>
        private static List<JXC_Good_BatchByIO> GetListByIOBatch(string query, string order, int pageIndex, int pageSize)
        {
            StringBuilder sb = new StringBuilder();
            // StkQty, RetailsStkQty and the purchase prices come from the batch row. Unit,
            // RetailUnit, SalePrice and the conversion fields come from base info, so a batch with
            // no base-info row keeps its stock but has null values for those fields.
            sb.Append("select bat.ID,bat.NewRetailsPurcPrice, bat.FirstCreateTime,bat.LastMdfTime, bat.GoodCode, bat.GoodStdCode, bat.BatchNo,bat.MftDate, bat.UsefulDate, bat.StkQty, bat.RetailsStkQty, bat.NewPurcPrice,bi.ApvNo,bi.GoodName,bi.ProductName,bi.Factory,bi.Style,bi.DoesType,bi.Unit,bi.RetailUnit,bi.SalePrice,bi.IsImport,bi.MinUnit,bi.MinUnitCount,bi.ConvertRate,bi.GoodBarCode,bi.GbCode,bi.GoodType,bi.DrugType,bi.RegNo,bi.RetailRate");
            sb.Append("  from JXC_Good_Batch bat  ");
            sb.Append("  left join JXC_Good_BaseInfo bi  ");
            sb.Append("  on bat.GoodCode = bi.GoodCode  ");
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                sb.Append(" where " + query);
            }

            // With wjstate "1", rows are sorted by LastMdfTime ascending, oldest change first, and
            // the caller's order is ignored.
            if (GlobalConst.GetInstance().wjstate == "1")
            {
                sb.Append(" order by LastMdfTime ");
            }
            else if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                sb.Append(" order by " + order);
            }
            // Example: wjstate "2" with pageIndex 3 and pageSize 0 adds no paging fragment and
            // returns every matching batch. With wjstate "1", the pageNumOne,pageSizeOne limit is
            // always appended, whatever pageIndex and pageSize are.
            if (GlobalConst.GetInstance().wjstate == "2")
            {
                if (pageIndex != 0 && pageSize != 0)
                {
                    sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
                }
            }
            else
            {
                sb.Append(string.Format(" limit {0},{1} ", pageNumOne, pageSizeOne));
            }

            // Each row becomes a JXC_Good_BatchByIO.
            return DBHelper.ReaderToList<JXC_Good_BatchByIO>(sb.ToString().Trim(), CommandType.Text, null);


        }
        /// <summary>
        /// 数量调整后台调用
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        private static List<JXC_Trd_StkAdjustByIO> GetListByIOStkAdjust(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Reads stock adjustments joined to base info for descriptive fields, and to
            // jxc_trd_chklist on TrdListID only to get UsefulDate. An adjustment with no matching
            // check-list row is still returned, with UsefulDate null.
            sb.Append("select bl.ID, bi.GoodType, bl.TrdMainID,bl.TrdListID,bl.GoodStdCode,  bl.OpratorType,bl.AdjTime,bl.Trdype,bl.RetailStcAdjQty,bl.AllStcAdjQty,  bi.ProductName,bi.Factory,bl.BatchNo,bl.RptStatus, bi.Unit,bi.StkQty,bl.RptFileName,bi.GbCode,bi.MinUnit,bi.MinUnitCount,bi.ConvertRate,bl.RptBeforeStatus,bi.SalePrice,bl.GoodCode,bi.RetailUnit,bi.ApvNo,bi.GoodName,bi.Style,bi.DoesType,bi.IsImport,bi.GoodBarCode,bi.DrugType,bi.RegNo,bi.RetailRate,ch.UsefulDate");
            sb.Append("  from JXC_Trd_StkAdjust bl  ");
            sb.Append("  left join JXC_Good_BaseInfo bi  ");
            // The statement already contains WHERE bl.OpratorType=2, so only rows with OpratorType
            // 2 are returned. The caller's query is added with AND rather than starting a new
            // WHERE.
            sb.Append("  on bl.GoodCode = bi.GoodCode left JOIN jxc_trd_chklist ch ON bl.TrdListID=ch.ID WHERE bl.OpratorType=2 ");
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                // Example: query "bl.RptStatus=0" produces "... WHERE bl.OpratorType=2  AND
                // bl.RptStatus=0". A query containing OR must be wrapped in parentheses by the
                // caller, because AND binds tighter than OR.
                sb.Append(" AND " + query);
            }
            if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                sb.Append(" order by " + order);
            }
         
            // No paging is applied. All matching adjustments are returned as JXC_Trd_StkAdjustByIO
            // objects.
            return DBHelper.ReaderToList<JXC_Trd_StkAdjustByIO>(sb.ToString().Trim(), CommandType.Text, null);
        }
  /// <summary>
        /// 数量调整后台调用
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        private static List<JXC_Trd_StkAdjustByIO> GetListByIOPDStkAdjust(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Uses the same joins as GetListByIOStkAdjust, with AllStcAdjQty and RetailStcAdjQty
            // listed in the opposite order and no OpratorType filter, so adjustments of every
            // OpratorType are returned.
            sb.Append("select bl.ID, bi.GoodType, bl.TrdMainID,bl.TrdListID,bl.GoodStdCode,  bl.OpratorType,bl.AdjTime,bl.Trdype,bl.AllStcAdjQty,bl.RetailStcAdjQty,  bi.ProductName,bi.Factory,bl.BatchNo,bl.RptStatus, bi.Unit,bi.StkQty,bl.RptFileName,bi.GbCode,bi.MinUnit,bi.MinUnitCount,bi.ConvertRate,bl.RptBeforeStatus,bi.SalePrice,bl.GoodCode,bi.RetailUnit,bi.ApvNo,bi.GoodName,bi.Style,bi.DoesType,bi.IsImport,bi.GoodBarCode,bi.DrugType,bi.RegNo,bi.RetailRate,ch.UsefulDate");
            sb.Append("  from JXC_Trd_StkAdjust bl  ");
            sb.Append("  left join JXC_Good_BaseInfo bi  ");
            sb.Append("  on bl.GoodCode = bi.GoodCode left JOIN jxc_trd_chklist ch ON bl.TrdListID=ch.ID ");
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                // Here the caller's query starts the WHERE clause itself. With a blank or null
                // query, every adjustment row is returned.
                sb.Append(" WHERE " + query);
            }
            if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                sb.Append(" order by " + order);
            }

            // The result is mapped to the same JXC_Trd_StkAdjustByIO type as the filtered variant.
            return DBHelper.ReaderToList<JXC_Trd_StkAdjustByIO>(sb.ToString().Trim(), CommandType.Text, null);
        }
    }
}
