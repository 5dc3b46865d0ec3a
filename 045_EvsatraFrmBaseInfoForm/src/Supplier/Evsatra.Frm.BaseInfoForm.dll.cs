/*
 * Reads and writes supplier records in the JXC_B_Seller table, plus the authorization letters,
 * image-file rows, area, code-library and head-office code lists that the supplier screens work
 * with. Each method builds one SQL string, binds named "?Name" parameters through
 * DBFactory.CreateParameter where it has them, and passes both to a DBHelper call that either maps
 * rows onto an entity, returns a scalar or DataSet, or runs a statement and reports whether any
 * row changed. The class keeps no state between calls, so methods can be called in any order. The
 * match and bulk-delete methods instead concatenate escaped values into several statements and
 * hand the whole list to DBHelper.ExecuteNonQueryTran. Many list and count methods append a
 * caller-supplied where or order text verbatim, so those callers own its syntax.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using System.Windows.Forms;
using Evsatra.Common.UserDataCrl;

namespace Evsatra.Frm.BaseInfoForm.Supplier
{
	/// <summary>
	/// 数据访问类
	/// </summary>
	public class JXC_B_SellerService
	{
		/// <summary>
		/// 获得数据实体
		/// </summary>
		public JXC_B_Seller GetModel(string ID)
		{
			// Looks up a single supplier by its primary key; the ?ID placeholder in the text is
			// bound by name to the parameter built below, so both spellings must stay identical.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * from JXC_B_Seller ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,ID)};
			// Trim drops the trailing blanks left by the appended fragments; ReaderToModel maps
			// the selected columns onto a JXC_B_Seller by the helper's own rules.
			return DBHelper.ReaderToModel<JXC_B_Seller>(strSql.ToString().Trim(), CommandType.Text, parameters);
		}
		public JXC_B_Seller GetModelByMonCode(string CorpMonCode)
		{
			// Same shape as GetModel but keyed on CorpMonCode, the column that HanleMonSuppMatch
			// fills in and SetCancelPp clears, so a supplier is found here only while it is
			// matched.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from JXC_B_Seller ");
			strSql.Append(" where CorpMonCode=?CorpMonCode  ");
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?CorpMonCode", DbType.String,32,CorpMonCode)};
			return DBHelper.ReaderToModel<JXC_B_Seller>(strSql.ToString().Trim(), CommandType.Text, parameters);
		}
		/// <summary>
		/// 获得数据条数
		/// </summary>
		public int GetCount(string query)
		{
			// Counts supplier rows, optionally filtered by a caller-written condition such as
			// "State=1", which yields "select count(1) from JXC_B_Seller  where State=1".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from JXC_B_Seller ");
			// Only null or empty skips the where clause here; unlike GetList, a query of blanks is
			// not trimmed first and is appended as it is.
			if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
			// No parameters are passed because the condition arrives as finished SQL text with no
			// placeholders.
			object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
			// Convert.ToInt32 turns the scalar into an int whatever numeric type the provider
			// returns for count(1); a count query always returns one row, so for no matches the
			// result is 0.
			return Convert.ToInt32(obj);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(JXC_B_Seller model)
		{
			// Inserts a full supplier row; the caller must already have set model.ID, because the
			// key is written from the model and nothing here generates it.
			StringBuilder strSql=new StringBuilder();
			// The column list and the values list further down must stay in the same order and
			// length, since the insert pairs them by position; adding a column means editing both
			// lists and the parameter array.
			strSql.Append("insert into JXC_B_Seller(ID,");
			strSql.Append("Address,ContactPerson,MobileNumber,Telephone,FaxNumber,Email,BusinessLicenseCode,BusinessLicenseOrg,BusinessLicenseDate,BusinessLicenseValidity,");
			strSql.Append("SupplierName,OrgDeptNo,RegisteredCapital,Bank,BankAccount,TaxRate,TaxCode,CertificationCode,CertificationDate,CertificationValidity,DrupLicenseCode,LicenseName,");
			strSql.Append("DrugLicenseOrg,DrugLienseDate,LicenseValidity,Settlement,Remark,RX,IsFirstApvTable,RptDept,RptPerson,RptDate,SupplierType,Legaler,OperType,LegalAttorney,");
            strSql.Append("IDNum,JobCard,BusinessLicensePic,DrugLicensePic,GSPCertify,IsPostGsp,IsPostGMP,AreaCode,BusinessViews,BusinessManager,BusinessReportDate,QualityCredit,");
            strSql.Append("QualityCreditPerson,QualityCreditDate,QualityAudit,QualityAuditPerson,QualityAuditDate,ManagerViews,SupplierShotName,ManagerPerson,ManagerDate,CreaterID,");
            strSql.Append("CreaterName,CreateTime,EditUserID,EditUserName,EditTime,Street,Building,FullAddress ,State,IsImport,IsMatch,CorpMonCode,OrgDeptNovalidity ");
			// Each value is a named placeholder, so the values list pairs with the column list by
			// position, while each placeholder is bound to a parameter by name.
			strSql.Append(") values (?ID,");
            strSql.Append("?Address,?ContactPerson,?MobileNumber,?Telephone,?FaxNumber,?Email,?BusinessLicenseCode,?BusinessLicenseOrg,?BusinessLicenseDate,?BusinessLicenseValidity,");
            strSql.Append("?SupplierName,?OrgDeptNo,?RegisteredCapital,?Bank,?BankAccount,?TaxRate,?TaxCode,?CertificationCode,?CertificationDate,?CertificationValidity,");
            strSql.Append("?DrupLicenseCode,?LicenseName,?DrugLicenseOrg,?DrugLienseDate,?LicenseValidity,?Settlement,?Remark,?RX,");
            strSql.Append("?IsFirstApvTable,?RptDept,?RptPerson,?RptDate,?SupplierType,?Legaler,?OperType,?LegalAttorney,?IDNum,?JobCard,?BusinessLicensePic,");
            strSql.Append("?DrugLicensePic,?GSPCertify,?IsPostGsp,?IsPostGMP,?AreaCode,?BusinessViews,?BusinessManager,?BusinessReportDate,?QualityCredit,?QualityCreditPerson,");
            strSql.Append("?QualityCreditDate,?QualityAudit,?QualityAuditPerson,?QualityAuditDate,?ManagerViews,?SupplierShotName,?ManagerPerson,?ManagerDate,");
            strSql.Append(" ?CreaterID,?CreaterName,?CreateTime,?EditUserID,?EditUserName,?EditTime,?Street,?Building,?FullAddress ,?State,?IsImport,?IsMatch,?CorpMonCode,?OrgDeptNovalidity ");
			strSql.Append(") ");
			// Every placeholder in the text needs a parameter with the same name here; strings
			// carry a size, while dates, integers, booleans and the two picture fields are passed
			// with only a DbType.
			DbParameter[] parameters = {
                    DBFactory.CreateParameter("?ID", DbType.String,32,model.ID), 
                    DBFactory.CreateParameter("?Address", DbType.String,64,model.Address),
                    DBFactory.CreateParameter("?ContactPerson", DbType.String,32,model.ContactPerson), 
                    DBFactory.CreateParameter("?MobileNumber", DbType.String,32,model.MobileNumber),
                    DBFactory.CreateParameter("?Telephone", DbType.String,32,model.Telephone), 
                    DBFactory.CreateParameter("?FaxNumber", DbType.String,32,model.FaxNumber),
                    DBFactory.CreateParameter("?Email", DbType.String,64,model.Email), 
                    DBFactory.CreateParameter("?BusinessLicenseCode", DbType.String,64,model.BusinessLicenseCode),
                    DBFactory.CreateParameter("?BusinessLicenseOrg", DbType.String,64,model.BusinessLicenseOrg), 
                    DBFactory.CreateParameter("?BusinessLicenseDate", DbType.DateTime,model.BusinessLicenseDate),
                    DBFactory.CreateParameter("?BusinessLicenseValidity", DbType.DateTime,model.BusinessLicenseValidity), 
                    DBFactory.CreateParameter("?SupplierName", DbType.String,50,model.SupplierName),
                    DBFactory.CreateParameter("?OrgDeptNo", DbType.String,64,model.OrgDeptNo),
                    DBFactory.CreateParameter("?RegisteredCapital", DbType.String,model.RegisteredCapital),
                    DBFactory.CreateParameter("?Bank", DbType.String,64,model.Bank), 
                    DBFactory.CreateParameter("?BankAccount", DbType.String,64,model.BankAccount),
                    DBFactory.CreateParameter("?TaxRate", DbType.Int32,model.TaxRate), 
                    DBFactory.CreateParameter("?TaxCode", DbType.String,64,model.TaxCode),
                    DBFactory.CreateParameter("?CertificationCode", DbType.String,64,model.CertificationCode), 
                    DBFactory.CreateParameter("?CertificationDate", DbType.DateTime,model.CertificationDate),
                    DBFactory.CreateParameter("?CertificationValidity", DbType.DateTime,model.CertificationValidity), 
                    DBFactory.CreateParameter("?DrupLicenseCode", DbType.String,64,model.DrupLicenseCode),
                    DBFactory.CreateParameter("?LicenseName", DbType.String,64,model.LicenseName), 
                    DBFactory.CreateParameter("?DrugLicenseOrg", DbType.String,64,model.DrugLicenseOrg),
                    DBFactory.CreateParameter("?DrugLienseDate", DbType.DateTime,model.DrugLienseDate), 
                    DBFactory.CreateParameter("?LicenseValidity", DbType.DateTime,model.LicenseValidity),
                    DBFactory.CreateParameter("?Settlement", DbType.Int32,model.Settlement), 
                    DBFactory.CreateParameter("?Remark", DbType.String,255,model.Remark),
                    DBFactory.CreateParameter("?RX", DbType.String,500,model.RX), 
                    DBFactory.CreateParameter("?IsFirstApvTable", DbType.Boolean,model.IsFirstApvTable),
                    DBFactory.CreateParameter("?RptDept", DbType.String,64,model.RptDept), 
                    DBFactory.CreateParameter("?RptPerson", DbType.String,64,model.RptPerson),
                    DBFactory.CreateParameter("?RptDate", DbType.DateTime,model.RptDate),
                    DBFactory.CreateParameter("?SupplierType",DbType.String, model.SupplierType), 
                    DBFactory.CreateParameter("?Legaler", DbType.String,64,model.Legaler),
                    DBFactory.CreateParameter("?OperType", DbType.String,64,model.OperType), 
                    DBFactory.CreateParameter("?LegalAttorney", DbType.String,64,model.LegalAttorney),
                    DBFactory.CreateParameter("?IDNum", DbType.String,32,model.IDNum), 
                    DBFactory.CreateParameter("?JobCard", DbType.String,32,model.JobCard),
                    DBFactory.CreateParameter("?BusinessLicensePic", DbType.Binary,model.BusinessLicensePic), 
                    DBFactory.CreateParameter("?DrugLicensePic", DbType.Binary,model.DrugLicensePic),
                    DBFactory.CreateParameter("?GSPCertify", DbType.String,255,model.GSPCertify), 
                    DBFactory.CreateParameter("?IsPostGsp", DbType.Boolean,model.IsPostGsp),
                    DBFactory.CreateParameter("?IsPostGMP", DbType.Boolean,model.IsPostGMP), 
                    DBFactory.CreateParameter("?AreaCode", DbType.String,8,model.AreaCode),
                    DBFactory.CreateParameter("?BusinessViews", DbType.String,255,model.BusinessViews),
                    DBFactory.CreateParameter("?BusinessManager", DbType.String,32,model.BusinessManager), 
                    DBFactory.CreateParameter("?BusinessReportDate", DbType.DateTime,model.BusinessReportDate),
                    DBFactory.CreateParameter("?QualityCredit", DbType.String,255,model.QualityCredit), 
                    DBFactory.CreateParameter("?QualityCreditPerson", DbType.String,32,model.QualityCreditPerson),
                    DBFactory.CreateParameter("?QualityCreditDate", DbType.DateTime,model.QualityCreditDate), 
                    DBFactory.CreateParameter("?QualityAudit", DbType.String,255,model.QualityAudit),
                    DBFactory.CreateParameter("?QualityAuditPerson", DbType.String,32,model.QualityAuditPerson),
                    DBFactory.CreateParameter("?QualityAuditDate", DbType.DateTime,model.QualityAuditDate),
                    DBFactory.CreateParameter("?ManagerViews", DbType.String,255,model.ManagerViews), 
                    DBFactory.CreateParameter("?SupplierShotName", DbType.String,36,model.SupplierShotName),
                    DBFactory.CreateParameter("?ManagerPerson", DbType.String,32,model.ManagerPerson), 
                    DBFactory.CreateParameter("?ManagerDate", DbType.DateTime,model.ManagerDate),
                    DBFactory.CreateParameter("?CreaterID", DbType.Int32,model.CreaterID), 
                    DBFactory.CreateParameter("?CreaterName", DbType.String,32,model.CreaterName),
                    DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime), 
                    DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID),
                    DBFactory.CreateParameter("?EditUserName", DbType.String,255,model.EditUserName), 
                    DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime),
                    DBFactory.CreateParameter("?Street", DbType.String,255,model.Street), 
                    DBFactory.CreateParameter("?Building", DbType.String,32,model.Building),
                    DBFactory.CreateParameter("?FullAddress", DbType.String,128,model.FullAddress), 
                    DBFactory.CreateParameter("?State", DbType.Int32,model.State),
                    DBFactory.CreateParameter("?IsImport", DbType.Boolean,model.IsImport), 
                    DBFactory.CreateParameter("?IsMatch", DbType.Boolean,model.IsMatch),
                     DBFactory.CreateParameter("?CorpMonCode", DbType.String,32,model.CorpMonCode), 
                   DBFactory.CreateParameter("?OrgDeptNovalidity", DbType.DateTime,model.OrgDeptNovalidity)
            };
			// ExecuteNonQuery returns the affected row count; a plain insert succeeds with 1.
			int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			// Any positive row count is reported as success, and zero as failure.
			return rows>0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(JXC_B_Seller model)
		{
			// Overwrites every listed column of one supplier from the model, so fields the caller
			// left unset are written back as whatever the model holds, not kept from the stored
			// row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_B_Seller set ");
			strSql.Append(" Address = ?Address , ");
			strSql.Append(" ContactPerson = ?ContactPerson , ");
			strSql.Append(" MobileNumber = ?MobileNumber , ");
			strSql.Append(" Telephone = ?Telephone , ");
			strSql.Append(" FaxNumber = ?FaxNumber , ");
			strSql.Append(" Email = ?Email , ");
			strSql.Append(" BusinessLicenseCode = ?BusinessLicenseCode , ");
			strSql.Append(" BusinessLicenseOrg = ?BusinessLicenseOrg , ");
			strSql.Append(" BusinessLicenseDate = ?BusinessLicenseDate , ");
			strSql.Append(" BusinessLicenseValidity = ?BusinessLicenseValidity , ");
			strSql.Append(" SupplierName = ?SupplierName , ");
            strSql.Append(" OrgDeptNo = ?OrgDeptNo ,");
			strSql.Append(" RegisteredCapital = ?RegisteredCapital , ");
			strSql.Append(" Bank = ?Bank , ");
			strSql.Append(" BankAccount = ?BankAccount , ");
			strSql.Append(" TaxRate = ?TaxRate , ");
			strSql.Append(" TaxCode = ?TaxCode , ");
			strSql.Append(" CertificationCode = ?CertificationCode , ");
			strSql.Append(" CertificationDate = ?CertificationDate , ");
			strSql.Append(" CertificationValidity = ?CertificationValidity , ");
			strSql.Append(" DrupLicenseCode = ?DrupLicenseCode , ");
			strSql.Append(" LicenseName = ?LicenseName , ");
			strSql.Append(" DrugLicenseOrg = ?DrugLicenseOrg , ");
			strSql.Append(" DrugLienseDate = ?DrugLienseDate , ");
			strSql.Append(" LicenseValidity = ?LicenseValidity , ");
			strSql.Append(" Settlement = ?Settlement , ");
			strSql.Append(" Remark = ?Remark , ");
			strSql.Append(" RX = ?RX , ");
			strSql.Append(" IsFirstApvTable = ?IsFirstApvTable , ");
			strSql.Append(" RptDept = ?RptDept , ");
			strSql.Append(" RptPerson = ?RptPerson , ");
			strSql.Append(" RptDate = ?RptDate , ");
			strSql.Append(" SupplierType = ?SupplierType , ");
			strSql.Append(" Legaler = ?Legaler , ");
			strSql.Append(" OperType = ?OperType , ");
			strSql.Append(" LegalAttorney = ?LegalAttorney , ");
			strSql.Append(" IDNum = ?IDNum , ");
			strSql.Append(" JobCard = ?JobCard , ");
			strSql.Append(" BusinessLicensePic = ?BusinessLicensePic , ");
			strSql.Append(" DrugLicensePic = ?DrugLicensePic , ");
			strSql.Append(" GSPCertify = ?GSPCertify , ");
			strSql.Append(" IsPostGsp = ?IsPostGsp , ");
			strSql.Append(" IsPostGMP = ?IsPostGMP , ");
			strSql.Append(" AreaCode = ?AreaCode , ");
			strSql.Append(" BusinessViews = ?BusinessViews , ");
			strSql.Append(" BusinessManager = ?BusinessManager , ");
			strSql.Append(" BusinessReportDate = ?BusinessReportDate , ");
			strSql.Append(" QualityCredit = ?QualityCredit , ");
			strSql.Append(" QualityCreditPerson = ?QualityCreditPerson , ");
			strSql.Append(" QualityCreditDate = ?QualityCreditDate , ");
			strSql.Append(" QualityAudit = ?QualityAudit , ");
			strSql.Append(" QualityAuditPerson = ?QualityAuditPerson , ");
			strSql.Append(" QualityAuditDate = ?QualityAuditDate , ");
			strSql.Append(" ManagerViews = ?ManagerViews , ");
			strSql.Append(" SupplierShotName = ?SupplierShotName , ");
			strSql.Append(" ManagerPerson = ?ManagerPerson , ");
			strSql.Append(" ManagerDate = ?ManagerDate , ");
			strSql.Append(" CreaterID = ?CreaterID , ");
			strSql.Append(" CreaterName = ?CreaterName , ");
			strSql.Append(" CreateTime = ?CreateTime , ");
			strSql.Append(" EditUserID = ?EditUserID , ");
			strSql.Append(" EditUserName = ?EditUserName , ");
			strSql.Append(" EditTime = ?EditTime , ");
			strSql.Append(" Street = ?Street , ");
			strSql.Append(" Building = ?Building , ");
			strSql.Append(" FullAddress = ?FullAddress , ");
            strSql.Append(" State = ?State, ");
            strSql.Append(" IsImport = ?IsImport, ");
            strSql.Append(" IsMatch = ?IsMatch, ");
            // OpenBankName and ChkState are written only by this update and are not in Add's
            // column list, so a freshly added supplier gets whatever the table provides for them
            // until its first Update; CorpMonCode is the reverse, set by Add but never touched
            // here.
            strSql.Append(" OpenBankName=?OpenBankName, ");
			strSql.Append(" ChkState=?ChkState, ");
			strSql.Append(" OrgDeptNovalidity=?OrgDeptNovalidity ");
			// The row is chosen by ID, and ID is not in the set list, so this method cannot change
			// a supplier's key; HanleSuppMatch is the path that rewrites it.
			strSql.Append(" where ID=?ID  ");
			// The array order differs from the set clause (?ID comes first yet appears last in the
			// text); the placeholders and parameters line up by name.
			DbParameter[] parameters = {
                    DBFactory.CreateParameter("?ID", DbType.String,32,model.ID), 
                    DBFactory.CreateParameter("?Address", DbType.String,64,model.Address),
                    DBFactory.CreateParameter("?ContactPerson", DbType.String,32,model.ContactPerson), 
                    DBFactory.CreateParameter("?MobileNumber", DbType.String,32,model.MobileNumber),
                    DBFactory.CreateParameter("?Telephone", DbType.String,32,model.Telephone), 
                    DBFactory.CreateParameter("?FaxNumber", DbType.String,32,model.FaxNumber),
                    DBFactory.CreateParameter("?Email", DbType.String,64,model.Email), 
                    DBFactory.CreateParameter("?BusinessLicenseCode", DbType.String,64,model.BusinessLicenseCode),
                    DBFactory.CreateParameter("?BusinessLicenseOrg", DbType.String,64,model.BusinessLicenseOrg), 
                    DBFactory.CreateParameter("?BusinessLicenseDate", DbType.DateTime,model.BusinessLicenseDate),
                    DBFactory.CreateParameter("?BusinessLicenseValidity", DbType.DateTime,model.BusinessLicenseValidity), 
                    DBFactory.CreateParameter("?SupplierName", DbType.String,50,model.SupplierName),
                    DBFactory.CreateParameter("?OrgDeptNo", DbType.String,64,model.OrgDeptNo),
                    DBFactory.CreateParameter("?RegisteredCapital", DbType.String,model.RegisteredCapital),
                    DBFactory.CreateParameter("?Bank", DbType.String,64,model.Bank), 
                    DBFactory.CreateParameter("?BankAccount", DbType.String,64,model.BankAccount),
                    DBFactory.CreateParameter("?TaxRate", DbType.Int32,model.TaxRate), 
                    DBFactory.CreateParameter("?TaxCode", DbType.String,64,model.TaxCode),
                    DBFactory.CreateParameter("?CertificationCode", DbType.String,64,model.CertificationCode), 
                    DBFactory.CreateParameter("?CertificationDate", DbType.DateTime,model.CertificationDate),
                    DBFactory.CreateParameter("?CertificationValidity", DbType.DateTime,model.CertificationValidity), 
                    DBFactory.CreateParameter("?DrupLicenseCode", DbType.String,64,model.DrupLicenseCode),
                    DBFactory.CreateParameter("?LicenseName", DbType.String,64,model.LicenseName), 
                    DBFactory.CreateParameter("?DrugLicenseOrg", DbType.String,64,model.DrugLicenseOrg),
                    DBFactory.CreateParameter("?DrugLienseDate", DbType.DateTime,model.DrugLienseDate), 
                    DBFactory.CreateParameter("?LicenseValidity", DbType.DateTime,model.LicenseValidity),
                    DBFactory.CreateParameter("?Settlement", DbType.Int32,model.Settlement), 
                    DBFactory.CreateParameter("?Remark", DbType.String,255,model.Remark),
                    DBFactory.CreateParameter("?RX", DbType.String,500,model.RX), 
                    DBFactory.CreateParameter("?IsFirstApvTable", DbType.Boolean,model.IsFirstApvTable),
                    DBFactory.CreateParameter("?RptDept", DbType.String,64,model.RptDept), 
                    DBFactory.CreateParameter("?RptPerson", DbType.String,64,model.RptPerson),
                    DBFactory.CreateParameter("?RptDate", DbType.DateTime,model.RptDate),
                    DBFactory.CreateParameter("?SupplierType",DbType.String, model.SupplierType), 
                    DBFactory.CreateParameter("?Legaler", DbType.String,64,model.Legaler),
                    DBFactory.CreateParameter("?OperType", DbType.String,64,model.OperType), 
                    DBFactory.CreateParameter("?LegalAttorney", DbType.String,64,model.LegalAttorney),
                    DBFactory.CreateParameter("?IDNum", DbType.String,32,model.IDNum), 
                    DBFactory.CreateParameter("?JobCard", DbType.String,32,model.JobCard),
                    DBFactory.CreateParameter("?BusinessLicensePic", DbType.Binary,model.BusinessLicensePic), 
                    DBFactory.CreateParameter("?DrugLicensePic", DbType.Binary,model.DrugLicensePic),
                    DBFactory.CreateParameter("?GSPCertify", DbType.String,255,model.GSPCertify), 
                    DBFactory.CreateParameter("?IsPostGsp", DbType.Boolean,model.IsPostGsp),
                    DBFactory.CreateParameter("?IsPostGMP", DbType.Boolean,model.IsPostGMP), 
                    DBFactory.CreateParameter("?AreaCode", DbType.String,8,model.AreaCode),
                    DBFactory.CreateParameter("?BusinessViews", DbType.String,255,model.BusinessViews),
                    DBFactory.CreateParameter("?BusinessManager", DbType.String,32,model.BusinessManager), 
                    DBFactory.CreateParameter("?BusinessReportDate", DbType.DateTime,model.BusinessReportDate),
                    DBFactory.CreateParameter("?QualityCredit", DbType.String,255,model.QualityCredit), 
                    DBFactory.CreateParameter("?QualityCreditPerson", DbType.String,32,model.QualityCreditPerson),
                    DBFactory.CreateParameter("?QualityCreditDate", DbType.DateTime,model.QualityCreditDate), 
                    DBFactory.CreateParameter("?QualityAudit", DbType.String,255,model.QualityAudit),
                    DBFactory.CreateParameter("?QualityAuditPerson", DbType.String,32,model.QualityAuditPerson),
                    DBFactory.CreateParameter("?QualityAuditDate", DbType.DateTime,model.QualityAuditDate),
                    DBFactory.CreateParameter("?ManagerViews", DbType.String,255,model.ManagerViews), 
                    DBFactory.CreateParameter("?SupplierShotName", DbType.String,36,model.SupplierShotName),
                    DBFactory.CreateParameter("?ManagerPerson", DbType.String,32,model.ManagerPerson), 
                    DBFactory.CreateParameter("?ManagerDate", DbType.DateTime,model.ManagerDate),
                    DBFactory.CreateParameter("?CreaterID", DbType.Int32,model.CreaterID), 
                    DBFactory.CreateParameter("?CreaterName", DbType.String,32,model.CreaterName),
                    DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime), 
                    DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID),
                    DBFactory.CreateParameter("?EditUserName", DbType.String,255,model.EditUserName), 
                    DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime),
                    DBFactory.CreateParameter("?Street", DbType.String,255,model.Street), 
                    DBFactory.CreateParameter("?Building", DbType.String,32,model.Building),
                    DBFactory.CreateParameter("?FullAddress", DbType.String,128,model.FullAddress), 
                    DBFactory.CreateParameter("?State", DbType.Int32,model.State),
                    DBFactory.CreateParameter("?IsImport", DbType.Boolean,model.IsImport), 
                    DBFactory.CreateParameter("?IsMatch", DbType.Boolean,model.IsMatch),
                    DBFactory.CreateParameter("?OpenBankName", DbType.String,32,model.OpenBankName),
                    DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
                    DBFactory.CreateParameter("?OrgDeptNovalidity", DbType.DateTime,model.OrgDeptNovalidity)};
			// Returns false when no row has that ID, so a caller can tell a missing supplier from
			// a saved one.
			int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			return rows>0;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string ID)
		{
			
			// Removes only the supplier row; its authorization letters and image rows stay, unlike
			// DeleteBySupplierID which removes all three.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JXC_B_Seller ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,ID)};
			// True only if at least one row was deleted; an unknown ID gives false without an
			// error.
			int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			return rows>0;
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<JXC_B_Seller> GetList(string query, string order)
		{
			 
            // Returns suppliers for a caller-written where and order by text; both are appended
            // verbatim, for example query "AreaCode='01'" and order "SupplierName".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_B_Seller ");
            // A null, empty or all-blank query adds no where clause, so every row is returned; the
            // order text is checked the same way.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
			// The parameter array is null because both fragments are plain SQL text.
			return DBHelper.ReaderToList<JXC_B_Seller>(strSql.ToString().Trim(), CommandType.Text, null);
		}
		/// <summary>
		/// 获得带分页数据列表
		/// </summary>
		public List<JXC_B_Seller> GetList(string query,int pageIndex,int pageSize,string order)
		{
			// Same filter and sort as the unpaged GetList, with the paging text added last.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * from JXC_B_Seller ");
			if (query!=null&&!string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where "+query);
			}
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
			// Whatever ExcuteDataSql.DataPage builds from pageIndex and pageSize goes after the
			// where and order by text, so it applies to the filtered, sorted result.
			strSql.Append(ExcuteDataSql.DataPage( pageIndex, pageSize ));
			return DBHelper.ReaderToList<JXC_B_Seller>(strSql.ToString().Trim(), CommandType.Text, null);
		}
		#region  ExtensionMethod

        /// <summary>
        /// 获得入库销售数量
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public int GetBuyCountByID(string ID)
        {
            // Counts jxc_trd_buymain rows whose SupplierID equals the given ID; zero means no such
            // rows reference this supplier.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_buymain ");
            strSql.Append(" where SupplierID=?ID ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,ID)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 获得退货数量
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public int GetRtnCountByID(string ID)
        {
            // Same count against jxc_trd_rtnoutmain, the table HanleSuppMatch also rewrites when a
            // supplier's ID changes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_rtnoutmain ");
            strSql.Append(" where SupplierID=?ID ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,ID)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 获得采购数量
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public int GetPurCountByID(string ID)
        {
            // Same count against jxc_trd_purchasemain; unlike the other two trade tables,
            // HanleSuppMatch does not rewrite this one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_purchasemain ");
            strSql.Append(" where SupplierID=?ID ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,ID)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 获得列表
        /// </summary>
        public List<JXC_B_DataLib> GetListDLib(string query, string order)
        {
            // Lists JXC_B_DataLib rows with an explicit column list rather than select *, so only
            // these ten columns reach the mapped JXC_B_DataLib objects.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, EditUserName, DataType, Code, SeqNo, Name, CanUserModify, CreateTime, EditTime, EditUserID  ");
            strSql.Append("  from JXC_B_DataLib ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_DataLib>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 得到进货过的商品
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetBuyInGood(string query)
        {
            // Builds the goods a supplier has bought; DISTINCT applies to the whole selected row,
            // so one good bought in three purchase lines gives one result row as long as its
            // JXC_Good_BaseInfo data is one row.
            string sqlStr = "SELECT DISTINCT(buy.GoodCode) as GoodCode,gi.GoodName as GoodName,gi.Style AS Style";
            sqlStr += " ,gi.Factory as Factory,gi.FactoryAddr as FactoryAddr ,gi.StkQty As StkQty,gi.ApvNo as ApvNo";
            // The comma join with buy.GoodCode=gi.GoodCode keeps only goods present in both
            // tables, and gi.state!=-1 drops goods whose state is -1.
            sqlStr += " from JXC_Trd_BuyList buy,JXC_Good_BaseInfo gi WHERE buy.GoodCode=gi.GoodCode and gi.state!=-1 ";
            List<JXC_Good_BaseInfo> list;
            // Despite its name, query is the supplier ID, bound as a parameter after
            // CommonUtil.InputText processes it.
            if (!string.IsNullOrEmpty(query))
            {
                // The supplier condition is appended after the fixed where so it combines with the
                // join and state filter through "and".
                sqlStr += " and buy.SupplierID = ?SupplierID";
                DbParameter[] parameters = {
					DBFactory.CreateParameter("?SupplierID", DbType.String,32,CommonUtil.InputText(query))};
                list = DBHelper.ReaderToList<JXC_Good_BaseInfo>(sqlStr, CommandType.Text, parameters);
            }
            else
            {
                // With no supplier ID the database is not queried and an empty list is returned,
                // so callers can iterate without a null check.
                list = new List<JXC_Good_BaseInfo>();
            }
            return list;
        }
        /// <summary>
        /// 获取供应商进货商品DS
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataSet GetBuyInGoodDS(string query)
        {
            // Same query as GetBuyInGood, returned as a DataSet for callers that bind tables
            // directly.
            string sqlStr = "SELECT DISTINCT(buy.GoodCode) as GoodCode,gi.GoodName as GoodName,gi.Style AS Style";
            sqlStr += " ,gi.Factory as Factory,gi.FactoryAddr as FactoryAddr ,gi.StkQty As StkQty,gi.ApvNo as ApvNo";
            sqlStr += " from JXC_Trd_BuyList buy,JXC_Good_BaseInfo gi WHERE buy.GoodCode=gi.GoodCode and gi.state!=-1 ";
            DataSet ds;
            if (!string.IsNullOrEmpty(query))
            {
                sqlStr += " and buy.SupplierID = ?SupplierID";
                DbParameter[] parameters = {
					DBFactory.CreateParameter("?SupplierID", DbType.String,32,CommonUtil.InputText(query))};
                ds = DBHelper.GetDataSet(sqlStr.ToString().Trim(), CommandType.Text, parameters);
            }
            else
            {
                // Unlike GetBuyInGood, an empty supplier ID yields null here, so callers must
                // check for null before reading Tables.
                ds = null;
            }
            return ds;
        }
        /// <summary>
        /// 获取地区数据
        /// </summary>
        /// <returns></returns>
        public List<JXC_S_Area> GetAreaList(string query)
        {
            // Loads area codes and names, always sorted by AreaName.
            List<JXC_S_Area> areaDS = new List<JXC_S_Area>();
            string sqlStr = "SELECT AreaCode,AreaName from JXC_S_Area ";
            // A null or empty condition returns an empty list without querying, so an unfiltered
            // call never loads the whole area table.
            if (string.IsNullOrEmpty(query))
            {
                return new List<JXC_S_Area>();
            }
            else
            {
                if (!string.IsNullOrEmpty(query))
                {
                    sqlStr += string.Format(" where {0}", query);
                }

                // The fixed sort is appended after the caller's where text, so that text must not
                // contain its own order by.
                sqlStr += " order by AreaName";
                areaDS = DBHelper.ReaderToList<JXC_S_Area>(sqlStr, CommandType.Text, null);
                return areaDS;
            }
        }
        /// <summary>
        /// 获取系统单位信息
        /// </summary>
        /// <returns></returns>
        public JXC_S_CorpInfo GetCorpModel()
        {
            // Reads the unit information row from jxc_s_corpinfo with no filter; which row
            // ReaderToModel returns when several exist depends on that helper.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from jxc_s_corpinfo ");
            JXC_S_CorpInfo model = new JXC_S_CorpInfo();
            // The JXC_S_CorpInfo built on the line above is not what is returned; the result comes
            // straight from ReaderToModel.
            return DBHelper.ReaderToModel<JXC_S_CorpInfo>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 匹配供应商
        /// </summary>
        /// <param name="listSure"></param>
        /// <returns></returns>
        public bool HanleSuppMatch(List<JXC_B_Seller> listSure)
        {
            // Re-keys each listed supplier: item.ID is the current key and item.Remark carries the
            // new key, and each item adds five statements, so two items give ten statements run
            // together at the end.
            List<string> strList = new List<string>();
            foreach (JXC_B_Seller item in listSure)
            {
                // Every value is passed through QuoteText before it is placed inside single
                // quotes, because these statements are built by concatenation rather than bound
                // parameters.
                string remark = QuoteText(item.Remark);
                string supplierName = QuoteText(item.SupplierName);
                string id = QuoteText(item.ID);
                // The seller row itself gets the new id plus the name, licence, type and area
                // fields from the item, and is flagged IsImport=true and IsMatch=true.
                strList.Add(" update jxc_b_seller set id='" + remark + "',DrupLicenseCode='" + QuoteText(item.DrupLicenseCode) + "',SupplierName='"
                    + supplierName + "',SupplierShotName='" + QuoteText(item.SupplierShotName) + "',SupplierType='" + QuoteText(item.SupplierType) + "',AreaCode='"
                    + QuoteText(item.AreaCode) + "',IsImport=true,IsMatch=true" + " where id='" + id + "'");
                // The four trade tables are updated by the old id, which is a SupplierID column
                // there, so they are unaffected by the seller row's key having already changed in
                // the statement before.
                strList.Add(" update jxc_trd_buymain set SupplierID='" + remark + "',SupplierName='" + supplierName + "' where SupplierID='" + id + "'");
                strList.Add(" update jxc_trd_buylist set SupplierID='" + remark + "',SupplierName='" + supplierName + "' where SupplierID='" + id + "'");
                strList.Add(" update jxc_trd_rtnoutmain set SupplierID='" + remark + "',SupplierName='" + supplierName + "' where SupplierID='" + id + "'");
                strList.Add(" update jxc_trd_rtnoutlist set SupplierID='" + remark + "',SupplierName='" + supplierName + "' where SupplierID='" + id + "'");
            }
            // The statements go to ExecuteNonQueryTran in the order built, and its bool is
            // returned as is; an empty input list yields an empty statement list.
            return DBHelper.ExecuteNonQueryTran(strList);
        }

        /// <summary>
        /// 设置取消匹配
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool SetCancelPp(string ID)
        {
            // Clears the head-office code link of one supplier; afterwards GetModelByMonCode and
            // GetMonModel no longer find it by that code.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_B_Seller set CorpMonCode=null");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,ID)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
        /// <summary>
        /// 获得[总部基础设置-科目]数据列表
        /// </summary>
        public List<JXC_S_CorpMonCode> GetCorpMonList(string query, string order)
        {

            // Reads jxc_s_corpmoncode with the same optional where and order by handling as
            // GetList.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from jxc_s_corpmoncode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_CorpMonCode>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 供应商总部匹配
        /// </summary>
        /// <param name="listSure"></param>
        /// <returns></returns>
        public bool HanleMonSuppMatch(List<JXC_B_Seller> listSure)
        {
            // Sets corpmoncode for each listed supplier by ID, one update statement per item.
            List<string> strList = new List<string>();
            foreach (JXC_B_Seller item in listSure)
            {
                // A null CorpMonCode or ID becomes an empty string through QuoteText, so a null
                // code is stored as '' rather than the null SetCancelPp writes.
                strList.Add(" update jxc_b_seller set corpmoncode='" + QuoteText(item.CorpMonCode) + "' where ID = '" + QuoteText(item.ID) + "'");
            }
            // All updates are handed over as one list, and the method returns
            // ExecuteNonQueryTran's result.
            return DBHelper.ExecuteNonQueryTran(strList);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>

        public JXC_B_Seller GetMonModel(string CorpMonCode)
        {
            // Runs the same lookup by CorpMonCode as GetModelByMonCode.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_B_Seller ");
            strSql.Append(" where CorpMonCode=?CorpMonCode  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?CorpMonCode", DbType.String,32,CorpMonCode)};

            return DBHelper.ReaderToModel<JXC_B_Seller>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获得委托书数据条数
        /// </summary>
        public int GetPrincipalCount(string query)
        {
            // Counts authorization letter rows in jxc_b_principal, with the same null-or-empty
            // rule for the raw condition as GetCount.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_b_principal ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <returns></returns>
        public JXC_B_Principal GetPrinModelByIDNO(string IDNo)
        {
            // Finds an authorization letter by its IDNo value rather than its ID key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from jxc_b_principal ");
            strSql.Append(" where IDNo=?IDNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?IDNo", DbType.String,32,IDNo)};
            return DBHelper.ReaderToModel<JXC_B_Principal>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddPrincipal(JXC_B_Principal model)
        {
            // Inserts one authorization letter; SupplierID links it to a supplier row, and
            // DeleteBySupplierID removes letters through that column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_b_principal(");
            strSql.Append("ID,CreateTime,PrincipalName,IDNo,SupplierID,SupplierName,StartDate,UsefulDate,CreateID,CreateName,PrincipalRange,Regional");
            strSql.Append(") values (");
            strSql.Append("?ID,?CreateTime,?PrincipalName,?IDNo,?SupplierID,?SupplierName,?StartDate,?UsefulDate,?CreateID,?CreateName,?PrincipalRange,?Regional");
            strSql.Append(") ");
            // IDNo is declared with size 18 and PrincipalRange with 125, smaller and larger than
            // the usual 32 and 64 used elsewhere in this class.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,model.ID),
					DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?PrincipalName", DbType.String,64,model.PrincipalName),
					DBFactory.CreateParameter("?IDNo", DbType.String,18,model.IDNo),
					DBFactory.CreateParameter("?SupplierID", DbType.String,32,model.SupplierID),
					DBFactory.CreateParameter("?SupplierName", DbType.String,64,model.SupplierName),
					DBFactory.CreateParameter("?StartDate", DbType.DateTime,model.StartDate),
					DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,model.UsefulDate),
					DBFactory.CreateParameter("?CreateID", DbType.Int32,model.CreateID),
					DBFactory.CreateParameter("?CreateName", DbType.String,64,model.CreateName),
                    DBFactory.CreateParameter("?PrincipalRange", DbType.String,125,model.PrincipalRange),
                    DBFactory.CreateParameter("?Regional", DbType.String,32,model.Regional)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdatePrincipal(JXC_B_Principal model)
        {
            // Rewrites every column of one authorization letter chosen by ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_b_principal set ");
            // ID is set from the same ?ID value used in the where clause, so the key stays the
            // same.
            strSql.Append(" ID = ?ID , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" PrincipalName = ?PrincipalName , ");
            strSql.Append(" IDNo = ?IDNo , ");
            strSql.Append(" SupplierID = ?SupplierID , ");
            strSql.Append(" SupplierName = ?SupplierName , ");
            strSql.Append(" StartDate = ?StartDate , ");
            strSql.Append(" UsefulDate = ?UsefulDate , ");
            strSql.Append(" CreateID = ?CreateID , ");
            strSql.Append(" CreateName = ?CreateName,  ");
            strSql.Append("PrincipalRange=?PrincipalRange, ");
            strSql.Append("Regional=?Regional ");
            // No matching ID means zero rows and a false result.
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,model.ID),
					DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?PrincipalName", DbType.String,64,model.PrincipalName),
					DBFactory.CreateParameter("?IDNo", DbType.String,18,model.IDNo),
					DBFactory.CreateParameter("?SupplierID", DbType.String,32,model.SupplierID),
					DBFactory.CreateParameter("?SupplierName", DbType.String,64,model.SupplierName),
					DBFactory.CreateParameter("?StartDate", DbType.DateTime,model.StartDate),
					DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,model.UsefulDate),
					DBFactory.CreateParameter("?CreateID", DbType.Int32,model.CreateID),
					DBFactory.CreateParameter("?CreateName", DbType.String,64,model.CreateName),
                    DBFactory.CreateParameter("?PrincipalRange", DbType.String,125,model.PrincipalRange),
                    DBFactory.CreateParameter("?Regional", DbType.String,32,model.Regional)
            };
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
         /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeletePrincipal(string ID)
        {

            // Deletes one authorization letter by its own ID, leaving the supplier untouched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_b_principal ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,ID)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 根据供应商ID删除数据
        /// </summary>
        /// <param name="SupplierID"></param>
        /// <returns></returns>
        public bool DeleteBySupplierID(string SupplierID)
        {
            // The supplier ID is escaped once and reused in all three statements, because they are
            // concatenated text rather than parameterised.
            string supplierID = QuoteText(SupplierID);
            // Removes the supplier, its authorization letters by SupplierID, and its image rows by
            // OrdID, in that order, as one list passed to ExecuteNonQueryTran; a supplier with no
            // letters or images still produces three statements.
            return DBHelper.ExecuteNonQueryTran(new List<string>
            {
                " delete from jxc_b_seller where ID='"+supplierID +"'",
                " delete from jxc_b_principal where SupplierID='"+supplierID +"'",
                " delete from jxc_s_imgfiles where OrdID='"+supplierID +"'"
            });
        }

        /// <summary>
        /// 转义字符串常量中的引号与反斜杠
        /// </summary>
        private static string QuoteText(string value)
        {
            // Null becomes an empty string; otherwise each backslash is doubled first and then
            // each single quote, so O'Neil becomes O''Neil and a\b becomes a\\b, and the doubling
            // of backslashes does not touch the quotes added afterwards.
            return value == null ? string.Empty : value.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<JXC_B_Principal> GetPrincipalList(string query, string order)
        {
            // Lists authorization letters with an explicit twelve-column select and the same
            // optional where and order by handling as GetList.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, CreateTime, PrincipalName, IDNo, SupplierID, SupplierName, StartDate,UsefulDate, CreateID, CreateName,PrincipalRange,Regional  ");
            strSql.Append("  from jxc_b_principal ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_Principal>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 获得带分页数据列表
        /// </summary>
        public List<JXC_B_Principal> GetPrincipalList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // The paged form uses the same column list as the unpaged one, so both map identical
            // fields onto JXC_B_Principal.
            strSql.Append("select ID, CreateTime, PrincipalName, IDNo, SupplierID, SupplierName, StartDate,UsefulDate, CreateID, CreateName,PrincipalRange,Regional  ");
            strSql.Append("  from jxc_b_principal ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Paging text from ExcuteDataSql.DataPage goes after the where and order by fragments,
            // as in the paged supplier list.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_B_Principal>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获得图片数据条数
        /// </summary>
        public int GetImgCount(string query)
        {

            // Counts rows in jxc_s_imgfiles, appending a non-empty condition verbatim after where.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_imgfiles ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

         /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteImg(string OrdID, string Type)
        {

            // Both OrdID and Type must match, so one call removes every image row of that type for
            // that owner and leaves its other types.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_s_imgfiles ");
            strSql.Append(" where OrdID=?OrdID AND  Type=?Type  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?OrdID", DbType.String,64,OrdID),DBFactory.CreateParameter("?Type", DbType.String,64,Type)};
            // True when at least one row was removed; a pair with no rows gives false.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddImgFile(JXC_S_ImgFiles model)
        {
            // Adds one image row; OrdID holds the owner's ID, which for supplier images is the
            // supplier ID that DeleteBySupplierID deletes by.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_s_imgfiles(");
            strSql.Append("ID,OrdID,Type,FileName");
            strSql.Append(") values (");
            strSql.Append("?ID,?OrdID,?Type,?FileName");
            strSql.Append(") ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,model.ID),
					DBFactory.CreateParameter("?OrdID", DbType.String,64,model.OrdID),
					DBFactory.CreateParameter("?Type", DbType.String,32,model.Type),
                    DBFactory.CreateParameter("?FileName", DbType.String,64,model.FileName)
            };
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
         /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<JXC_S_ImgFiles> GetImgList(string query, string order)
        {
            // Lists image rows with the four named columns and the same optional where and order
            // by handling as GetList.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, OrdID, Type, FileName  ");
            strSql.Append("  from jxc_s_imgfiles ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_ImgFiles>(strSql.ToString().Trim(), CommandType.Text, null);
        }
		#endregion ExtensionMethod
        /// <summary>
        /// 获取Seller数据源
        /// </summary>
        /// <returns></returns>
        public DataSet GetListDSSeller(string query, string order)
        {
            // Returns the same rows as GetList(query, order) but as a DataSet, with identical
            // handling of blank where and order text.
            StringBuilder sqlstr = new StringBuilder();
            sqlstr.Append("select * from JXC_B_Seller ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlstr.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlstr.Append(" order by " + order);
            }
            // Nothing is bound, so the query and order text must be complete SQL fragments.
            return DBHelper.GetDataSet(sqlstr.ToString().Trim(), CommandType.Text, null);
        }
	}
}
