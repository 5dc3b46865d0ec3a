/*
 * Reads and writes rows of the JXC_B_HealthFacility table, and reads a few related tables
 * (JXC_B_DataLib, JXC_Trd_BuyList joined with JXC_Good_BaseInfo, JXC_S_Area, jxc_s_corpinfo).
 * Every method follows the same path: it assembles SQL text in a StringBuilder or string, creates
 * ?-prefixed parameters with DBFactory.CreateParameter where values are bound, and passes both to
 * DBHelper. DBHelper maps result rows onto entity types (ReaderToModel, ReaderToList), returns a
 * scalar (ExecuteScalar) or returns an affected-row count (ExecuteNonQuery). The class has no
 * fields, so calls share no state and can be made in any order. Single-row operations key on the
 * string column ID, while the list methods splice caller-written where and order by fragments
 * straight into the SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data;
using System.Data.Common;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Base;
using Evsatra.Base.Utility;
namespace Evsatra.Frm.BaseInfoForm.SolvivexFacty
{
    /// <summary>
    /// JXC_B_HealthFacility数据访问类
    /// </summary>
    public class JXC_B_HealthFacilityService
    {
        #region 基本方法封装
        /// <summary>
        /// 根据ID获取单个Entity
        /// </summary>
        public JXC_B_HealthFacility GetModel(string ID)
        {
            // The columns are listed explicitly rather than with *, and ReaderToModel fills the
            // matching properties of JXC_B_HealthFacility. A column added to the table must also
            // be added here, in GetList, and in both Add and Update, or it will never be read or
            // written.
            StringBuilder sb = new StringBuilder();
            sb.Append("select ID, Address, ContactPerson, MobileNumber, Telephone, FaxNumber, Email, BusinessLicenseCode, BusinessLicenseOrg, BusinessLicenseDate, BusinessLicenseValidity, ");
            sb.Append("SupplierName,OrgDeptNo, RegisteredCapital, Bank, BankAccount, TaxRate, TaxCode, CertificationCode, CertificationDate, ");
            sb.Append("CertificationValidity,  DrupLicenseCode, LicenseName,  DrugLicenseOrg, DrugLienseDate, LicenseValidity, Settlement, Remark, RX, IsFirstApvTable,");
            sb.Append("RptDept,  RptPerson,  RptDate, SupplierType, Legaler, OperType, LegalAttorney, IDNum, JobCard, BusinessLicensePic, DrugLicensePic, ");
            sb.Append("GSPCertify, IsPostGsp, IsPostGMP,  AreaCode, BusinessViews, BusinessManager, BusinessReportDate, QualityCredit,");
            sb.Append("QualityCreditPerson, QualityCreditDate, QualityAudit,QualityAuditPerson,  QualityAuditDate, ManagerViews, SupplierShotName, ManagerPerson, ManagerDate,");
            sb.Append(" CreaterID, CreaterName, CreateTime, EditUserID, EditUserName, EditTime, Street, Building, FullAddress ,State ");
            sb.Append("  from JXC_B_HealthFacility ");
            // The ?ID marker is the placeholder style used throughout this class. Its name must
            // match the name given to CreateParameter below, or the value will not be bound.
            sb.Append(" where ID=?ID  ");
            // ID is bound as a string parameter of size 32, the same size used for ID in Add,
            // Update and Delete, so the value never becomes part of the SQL text.
            DbParameter[] parameters ={
                 DBFactory.CreateParameter("?ID",DbType.String,32,ID)
            };

            // Trim strips the trailing spaces left by the appended fragments before the text is
            // executed; the row, if any, is mapped into a single entity by ReaderToModel.
            return DBHelper.ReaderToModel<JXC_B_HealthFacility>(sb.ToString().Trim(), CommandType.Text, parameters); ;
        }
        /// <summary>
        /// [获取统计数量]
        /// </summary>
        public int GetCount(string query)
        {
            // Counts rows in JXC_B_HealthFacility, either all of them or only those matching a
            // caller-written condition.
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(1) from JXC_B_HealthFacility ");
            // The query is pasted as raw SQL after " where ", so it must be a complete condition
            // in the database's own syntax. For example, "State=1" produces "select count(1) from
            // JXC_B_HealthFacility  where State=1". A null or empty query counts every row.
            if (!String.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query);
            }

            // No parameters are passed (null), so any values in the condition must already be
            // written into the query text itself.
            object obj = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text, null);

            // count(1) returns one scalar, the number of matching rows; Convert.ToInt32 turns that
            // boxed value into an int for the caller.
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// [插入单个Entity对象]
        /// </summary>
        public bool Add(JXC_B_HealthFacility model)
        {
            // Builds one insert that names every column once and gives each a ?placeholder of the
            // same name. The column list and the values list must stay in the same order, because
            // the database pairs them by position.
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into JXC_B_HealthFacility(ID,");
            sb.Append("Address,ContactPerson,MobileNumber,Telephone,FaxNumber,Email,BusinessLicenseCode,BusinessLicenseOrg,BusinessLicenseDate,BusinessLicenseValidity,");
            sb.Append("SupplierName,OrgDeptNo,RegisteredCapital,Bank,BankAccount,TaxRate,TaxCode,CertificationCode,CertificationDate,CertificationValidity,DrupLicenseCode,LicenseName,");
            sb.Append("DrugLicenseOrg,DrugLienseDate,LicenseValidity,Settlement,Remark,RX,IsFirstApvTable,RptDept,RptPerson,RptDate,SupplierType,Legaler,OperType,LegalAttorney,");
            sb.Append("IDNum,JobCard,BusinessLicensePic,DrugLicensePic,GSPCertify,IsPostGsp,IsPostGMP,AreaCode,BusinessViews,BusinessManager,BusinessReportDate,QualityCredit,");
            sb.Append("QualityCreditPerson,QualityCreditDate,QualityAudit,QualityAuditPerson,QualityAuditDate,ManagerViews,SupplierShotName,ManagerPerson,ManagerDate,CreaterID,");
            sb.Append("CreaterName,CreateTime,EditUserID,EditUserName,EditTime,Street,Building,FullAddress ,State");
            // The values list opens here. Each placeholder must sit in the same position as its
            // column above, and must also have a same-named parameter in the array below.
            sb.Append(") values (?ID,");
            sb.Append("?Address,?ContactPerson,?MobileNumber,?Telephone,?FaxNumber,?Email,?BusinessLicenseCode,?BusinessLicenseOrg,?BusinessLicenseDate,?BusinessLicenseValidity,");
            sb.Append("?SupplierName,?OrgDeptNo,?RegisteredCapital,?Bank,?BankAccount,?TaxRate,?TaxCode,?CertificationCode,?CertificationDate,?CertificationValidity,");
            sb.Append("?DrupLicenseCode,?LicenseName,?DrugLicenseOrg,?DrugLienseDate,?LicenseValidity,?Settlement,?Remark,?RX,");
            sb.Append("?IsFirstApvTable,?RptDept,?RptPerson,?RptDate,?SupplierType,?Legaler,?OperType,?LegalAttorney,?IDNum,?JobCard,?BusinessLicensePic,");
            sb.Append("?DrugLicensePic,?GSPCertify,?IsPostGsp,?IsPostGMP,?AreaCode,?BusinessViews,?BusinessManager,?BusinessReportDate,?QualityCredit,?QualityCreditPerson,");
            sb.Append("?QualityCreditDate,?QualityAudit,?QualityAuditPerson,?QualityAuditDate,?ManagerViews,?SupplierShotName,?ManagerPerson,?ManagerDate,");
            sb.Append(" ?CreaterID,?CreaterName,?CreateTime,?EditUserID,?EditUserName,?EditTime,?Street,?Building,?FullAddress ,?State");
            sb.Append(") ");



            // Each parameter carries a DbType and, for most strings, a size: for example 32 for
            // ID, 8 for AreaCode and 500 for RX. RegisteredCapital and SupplierType use the
            // overload without a size. The two pictures are bound as Binary, and flags such as
            // IsPostGsp are bound as Boolean. This array is repeated field for field in Update, so
            // a change to one type or size belongs in both places.
            DbParameter[] parameters ={
				 DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
 				 DBFactory.CreateParameter("?Address",DbType.String,64,model.Address),
 				 DBFactory.CreateParameter("?ContactPerson",DbType.String,32,model.ContactPerson),
 				 DBFactory.CreateParameter("?MobileNumber",DbType.String,32,model.MobileNumber),
 				 DBFactory.CreateParameter("?Telephone",DbType.String,32,model.Telephone),
 				 DBFactory.CreateParameter("?FaxNumber",DbType.String,32,model.FaxNumber),
 				 DBFactory.CreateParameter("?Email",DbType.String,64,model.Email),
 				 DBFactory.CreateParameter("?BusinessLicenseCode",DbType.String,64,model.BusinessLicenseCode),
 				 DBFactory.CreateParameter("?BusinessLicenseOrg",DbType.String,64,model.BusinessLicenseOrg),
 				 DBFactory.CreateParameter("?BusinessLicenseDate",DbType.DateTime,model.BusinessLicenseDate),
 				 DBFactory.CreateParameter("?BusinessLicenseValidity",DbType.DateTime,model.BusinessLicenseValidity),
 				 DBFactory.CreateParameter("?SupplierName",DbType.String,50,model.SupplierName),
 				 DBFactory.CreateParameter("?OrgDeptNo",DbType.String,64,model.OrgDeptNo),
 				 DBFactory.CreateParameter("?RegisteredCapital",DbType.String,model.RegisteredCapital),
 				 DBFactory.CreateParameter("?Bank",DbType.String,64,model.Bank),
 				 DBFactory.CreateParameter("?BankAccount",DbType.String,64,model.BankAccount),
 				 DBFactory.CreateParameter("?TaxRate",DbType.Int32,model.TaxRate),
 				 DBFactory.CreateParameter("?TaxCode",DbType.String,64,model.TaxCode),
 				 DBFactory.CreateParameter("?CertificationCode",DbType.String,64,model.CertificationCode),
 				 DBFactory.CreateParameter("?CertificationDate",DbType.DateTime,model.CertificationDate),
 				 DBFactory.CreateParameter("?CertificationValidity",DbType.DateTime,model.CertificationValidity),
 				 DBFactory.CreateParameter("?DrupLicenseCode",DbType.String,64,model.DrupLicenseCode),
 				 DBFactory.CreateParameter("?LicenseName",DbType.String,64,model.LicenseName),
 				 DBFactory.CreateParameter("?DrugLicenseOrg",DbType.String,64,model.DrugLicenseOrg),
 				 DBFactory.CreateParameter("?DrugLienseDate",DbType.DateTime,model.DrugLienseDate),
 				 DBFactory.CreateParameter("?LicenseValidity",DbType.DateTime,model.LicenseValidity),
 				 DBFactory.CreateParameter("?Settlement",DbType.Int32,model.Settlement),
 				 DBFactory.CreateParameter("?Remark",DbType.String,255,model.Remark),
 				 DBFactory.CreateParameter("?RX",DbType.String,500,model.RX),
 				 DBFactory.CreateParameter("?IsFirstApvTable",DbType.Boolean,model.IsFirstApvTable),
 				 DBFactory.CreateParameter("?RptDept",DbType.String,64,model.RptDept),
 				 DBFactory.CreateParameter("?RptPerson",DbType.String,64,model.RptPerson),
 				 DBFactory.CreateParameter("?RptDate",DbType.DateTime,model.RptDate),
 				 DBFactory.CreateParameter("?SupplierType",DbType.String,model.SupplierType),
 				 DBFactory.CreateParameter("?Legaler",DbType.String,64,model.Legaler),
 				 DBFactory.CreateParameter("?OperType",DbType.String,64,model.OperType),
 				 DBFactory.CreateParameter("?LegalAttorney",DbType.String,64,model.LegalAttorney),
 				 DBFactory.CreateParameter("?IDNum",DbType.String,32,model.IDNum),
 				 DBFactory.CreateParameter("?JobCard",DbType.String,32,model.JobCard),
 				 DBFactory.CreateParameter("?BusinessLicensePic",DbType.Binary,model.BusinessLicensePic),
 				 DBFactory.CreateParameter("?DrugLicensePic",DbType.Binary,model.DrugLicensePic),
 				 DBFactory.CreateParameter("?GSPCertify",DbType.String,255,model.GSPCertify),
 				 DBFactory.CreateParameter("?IsPostGsp",DbType.Boolean,model.IsPostGsp),
 				 DBFactory.CreateParameter("?IsPostGMP",DbType.Boolean,model.IsPostGMP),
 				 DBFactory.CreateParameter("?AreaCode",DbType.String,8,model.AreaCode),
 				 DBFactory.CreateParameter("?BusinessViews",DbType.String,255,model.BusinessViews),
 				 DBFactory.CreateParameter("?BusinessManager",DbType.String,32,model.BusinessManager),
 				 DBFactory.CreateParameter("?BusinessReportDate",DbType.DateTime,model.BusinessReportDate),
 				 DBFactory.CreateParameter("?QualityCredit",DbType.String,255,model.QualityCredit),
 				 DBFactory.CreateParameter("?QualityCreditPerson",DbType.String,32,model.QualityCreditPerson),
 				 DBFactory.CreateParameter("?QualityCreditDate",DbType.DateTime,model.QualityCreditDate),
 				 DBFactory.CreateParameter("?QualityAudit",DbType.String,255,model.QualityAudit),
 				 DBFactory.CreateParameter("?QualityAuditPerson",DbType.String,32,model.QualityAuditPerson),
 				 DBFactory.CreateParameter("?QualityAuditDate",DbType.DateTime,model.QualityAuditDate),
 				 DBFactory.CreateParameter("?ManagerViews",DbType.String,255,model.ManagerViews),
 				 DBFactory.CreateParameter("?SupplierShotName",DbType.String,36,model.SupplierShotName),
 				 DBFactory.CreateParameter("?ManagerPerson",DbType.String,32,model.ManagerPerson),
 				 DBFactory.CreateParameter("?ManagerDate",DbType.DateTime,model.ManagerDate),
 				 DBFactory.CreateParameter("?CreaterID",DbType.Int32,model.CreaterID),
 				 DBFactory.CreateParameter("?CreaterName",DbType.String,32,model.CreaterName),
 				 DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
 				 DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID),
 				 DBFactory.CreateParameter("?EditUserName",DbType.String,255,model.EditUserName),
 				 DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
 				 DBFactory.CreateParameter("?Street",DbType.String,255,model.Street),
 				 DBFactory.CreateParameter("?Building",DbType.String,32,model.Building),
 				 DBFactory.CreateParameter("?FullAddress",DbType.String,128,model.FullAddress),
				 DBFactory.CreateParameter("?State",DbType.Int32,model.State)};

            // ExecuteNonQuery returns the number of rows affected. A successful single-row insert
            // gives 1, which makes Add return true.
            int obj = DBHelper.ExecuteNonQuery(sb.ToString().Trim(), CommandType.Text, parameters);
            // Any count above zero is reported as success; a count of 0 comes back as false rather
            // than as an exception.
            return obj > 0;
        }
        /// <summary>
        /// [更新单个Entity对象]
        /// </summary>
        public bool Update(JXC_B_HealthFacility model)
        {
            // Update overwrites every column except ID, including CreaterID, CreaterName and
            // CreateTime. The caller should therefore pass a fully populated model, typically one
            // loaded with GetModel and then edited, or those columns take whatever values the
            // model currently holds.
            StringBuilder sb = new StringBuilder();
            sb.Append("update JXC_B_HealthFacility set ");
            sb.Append(" Address = ?Address , ");
            sb.Append(" ContactPerson = ?ContactPerson , ");
            sb.Append(" MobileNumber = ?MobileNumber , ");
            sb.Append(" Telephone = ?Telephone , ");
            sb.Append(" FaxNumber = ?FaxNumber , ");
            sb.Append(" Email = ?Email , ");
            sb.Append(" BusinessLicenseCode = ?BusinessLicenseCode , ");
            sb.Append(" BusinessLicenseOrg = ?BusinessLicenseOrg , ");
            sb.Append(" BusinessLicenseDate = ?BusinessLicenseDate , ");
            sb.Append(" BusinessLicenseValidity = ?BusinessLicenseValidity , ");
            sb.Append(" SupplierName = ?SupplierName , ");
            sb.Append(" OrgDeptNo = ?OrgDeptNo ,");
            sb.Append(" RegisteredCapital = ?RegisteredCapital , ");
            sb.Append(" Bank = ?Bank , ");
            sb.Append(" BankAccount = ?BankAccount , ");
            sb.Append(" TaxRate = ?TaxRate , ");
            sb.Append(" TaxCode = ?TaxCode , ");
            sb.Append(" CertificationCode = ?CertificationCode , ");
            sb.Append(" CertificationDate = ?CertificationDate , ");
            sb.Append(" CertificationValidity = ?CertificationValidity , ");
            sb.Append(" DrupLicenseCode = ?DrupLicenseCode , ");
            sb.Append(" LicenseName = ?LicenseName , ");
            sb.Append(" DrugLicenseOrg = ?DrugLicenseOrg , ");
            sb.Append(" DrugLienseDate = ?DrugLienseDate , ");
            sb.Append(" LicenseValidity = ?LicenseValidity , ");
            sb.Append(" Settlement = ?Settlement , ");
            sb.Append(" Remark = ?Remark , ");
            sb.Append(" RX = ?RX , ");
            sb.Append(" IsFirstApvTable = ?IsFirstApvTable , ");
            sb.Append(" RptDept = ?RptDept , ");
            sb.Append(" RptPerson = ?RptPerson , ");
            sb.Append(" RptDate = ?RptDate , ");
            sb.Append(" SupplierType = ?SupplierType , ");
            sb.Append(" Legaler = ?Legaler , ");
            sb.Append(" OperType = ?OperType , ");
            sb.Append(" LegalAttorney = ?LegalAttorney , ");
            sb.Append(" IDNum = ?IDNum , ");
            sb.Append(" JobCard = ?JobCard , ");
            sb.Append(" BusinessLicensePic = ?BusinessLicensePic , ");
            sb.Append(" DrugLicensePic = ?DrugLicensePic , ");
            sb.Append(" GSPCertify = ?GSPCertify , ");
            sb.Append(" IsPostGsp = ?IsPostGsp , ");
            sb.Append(" IsPostGMP = ?IsPostGMP , ");
            sb.Append(" AreaCode = ?AreaCode , ");
            sb.Append(" BusinessViews = ?BusinessViews , ");
            sb.Append(" BusinessManager = ?BusinessManager , ");
            sb.Append(" BusinessReportDate = ?BusinessReportDate , ");
            sb.Append(" QualityCredit = ?QualityCredit , ");
            sb.Append(" QualityCreditPerson = ?QualityCreditPerson , ");
            sb.Append(" QualityCreditDate = ?QualityCreditDate , ");
            sb.Append(" QualityAudit = ?QualityAudit , ");
            sb.Append(" QualityAuditPerson = ?QualityAuditPerson , ");
            sb.Append(" QualityAuditDate = ?QualityAuditDate , ");
            sb.Append(" ManagerViews = ?ManagerViews , ");
            sb.Append(" SupplierShotName = ?SupplierShotName , ");
            sb.Append(" ManagerPerson = ?ManagerPerson , ");
            sb.Append(" ManagerDate = ?ManagerDate , ");
            sb.Append(" CreaterID = ?CreaterID , ");
            sb.Append(" CreaterName = ?CreaterName , ");
            sb.Append(" CreateTime = ?CreateTime , ");
            sb.Append(" EditUserID = ?EditUserID , ");
            sb.Append(" EditUserName = ?EditUserName , ");
            sb.Append(" EditTime = ?EditTime , ");
            sb.Append(" Street = ?Street , ");
            sb.Append(" Building = ?Building , ");
            sb.Append(" FullAddress = ?FullAddress , ");
            sb.Append(" State = ?State ");
            // The where clause limits the update to the one row whose ID equals model.ID. That ID
            // is bound as the first entry of the parameter array below.
            sb.Append(" where ID=?ID  ");

            // The parameter set is the same as in Add, with ?ID now used only in the where clause;
            // the names must match the placeholders in the set list above.
            DbParameter[] parameters ={
		 DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
 		 DBFactory.CreateParameter("?Address",DbType.String,64,model.Address),
 		 DBFactory.CreateParameter("?ContactPerson",DbType.String,32,model.ContactPerson),
 		 DBFactory.CreateParameter("?MobileNumber",DbType.String,32,model.MobileNumber),
 		 DBFactory.CreateParameter("?Telephone",DbType.String,32,model.Telephone),
 		 DBFactory.CreateParameter("?FaxNumber",DbType.String,32,model.FaxNumber),
 		 DBFactory.CreateParameter("?Email",DbType.String,64,model.Email),
 		 DBFactory.CreateParameter("?BusinessLicenseCode",DbType.String,64,model.BusinessLicenseCode),
 		 DBFactory.CreateParameter("?BusinessLicenseOrg",DbType.String,64,model.BusinessLicenseOrg),
 		 DBFactory.CreateParameter("?BusinessLicenseDate",DbType.DateTime,model.BusinessLicenseDate),
 		 DBFactory.CreateParameter("?BusinessLicenseValidity",DbType.DateTime,model.BusinessLicenseValidity),
 		 DBFactory.CreateParameter("?SupplierName",DbType.String,50,model.SupplierName),
 		 DBFactory.CreateParameter("?OrgDeptNo",DbType.String,64,model.OrgDeptNo),
 		 DBFactory.CreateParameter("?RegisteredCapital",DbType.String,model.RegisteredCapital),
 		 DBFactory.CreateParameter("?Bank",DbType.String,64,model.Bank),
 		 DBFactory.CreateParameter("?BankAccount",DbType.String,64,model.BankAccount),
 		 DBFactory.CreateParameter("?TaxRate",DbType.Int32,model.TaxRate),
 		 DBFactory.CreateParameter("?TaxCode",DbType.String,64,model.TaxCode),
 		 DBFactory.CreateParameter("?CertificationCode",DbType.String,64,model.CertificationCode),
 		 DBFactory.CreateParameter("?CertificationDate",DbType.DateTime,model.CertificationDate),
 		 DBFactory.CreateParameter("?CertificationValidity",DbType.DateTime,model.CertificationValidity),
 		 DBFactory.CreateParameter("?DrupLicenseCode",DbType.String,64,model.DrupLicenseCode),
 		 DBFactory.CreateParameter("?LicenseName",DbType.String,64,model.LicenseName),
 		 DBFactory.CreateParameter("?DrugLicenseOrg",DbType.String,64,model.DrugLicenseOrg),
 		 DBFactory.CreateParameter("?DrugLienseDate",DbType.DateTime,model.DrugLienseDate),
 		 DBFactory.CreateParameter("?LicenseValidity",DbType.DateTime,model.LicenseValidity),
 		 DBFactory.CreateParameter("?Settlement",DbType.Int32,model.Settlement),
 		 DBFactory.CreateParameter("?Remark",DbType.String,255,model.Remark),
 		 DBFactory.CreateParameter("?RX",DbType.String,500,model.RX),
 		 DBFactory.CreateParameter("?IsFirstApvTable",DbType.Boolean,model.IsFirstApvTable),
 		 DBFactory.CreateParameter("?RptDept",DbType.String,64,model.RptDept),
 		 DBFactory.CreateParameter("?RptPerson",DbType.String,64,model.RptPerson),
 		 DBFactory.CreateParameter("?RptDate",DbType.DateTime,model.RptDate),
 		 DBFactory.CreateParameter("?SupplierType",DbType.String,model.SupplierType),
 		 DBFactory.CreateParameter("?Legaler",DbType.String,64,model.Legaler),
 		 DBFactory.CreateParameter("?OperType",DbType.String,64,model.OperType),
 		 DBFactory.CreateParameter("?LegalAttorney",DbType.String,64,model.LegalAttorney),
 		 DBFactory.CreateParameter("?IDNum",DbType.String,32,model.IDNum),
 		 DBFactory.CreateParameter("?JobCard",DbType.String,32,model.JobCard),
 		 DBFactory.CreateParameter("?BusinessLicensePic",DbType.Binary,model.BusinessLicensePic),
 		 DBFactory.CreateParameter("?DrugLicensePic",DbType.Binary,model.DrugLicensePic),
 		 DBFactory.CreateParameter("?GSPCertify",DbType.String,255,model.GSPCertify),
 		 DBFactory.CreateParameter("?IsPostGsp",DbType.Boolean,model.IsPostGsp),
 		 DBFactory.CreateParameter("?IsPostGMP",DbType.Boolean,model.IsPostGMP),
 		 DBFactory.CreateParameter("?AreaCode",DbType.String,8,model.AreaCode),
 		 DBFactory.CreateParameter("?BusinessViews",DbType.String,255,model.BusinessViews),
 		 DBFactory.CreateParameter("?BusinessManager",DbType.String,32,model.BusinessManager),
 		 DBFactory.CreateParameter("?BusinessReportDate",DbType.DateTime,model.BusinessReportDate),
 		 DBFactory.CreateParameter("?QualityCredit",DbType.String,255,model.QualityCredit),
 		 DBFactory.CreateParameter("?QualityCreditPerson",DbType.String,32,model.QualityCreditPerson),
 		 DBFactory.CreateParameter("?QualityCreditDate",DbType.DateTime,model.QualityCreditDate),
 		 DBFactory.CreateParameter("?QualityAudit",DbType.String,255,model.QualityAudit),
 		 DBFactory.CreateParameter("?QualityAuditPerson",DbType.String,32,model.QualityAuditPerson),
 		 DBFactory.CreateParameter("?QualityAuditDate",DbType.DateTime,model.QualityAuditDate),
 		 DBFactory.CreateParameter("?ManagerViews",DbType.String,255,model.ManagerViews),
 		 DBFactory.CreateParameter("?SupplierShotName",DbType.String,36,model.SupplierShotName),
 		 DBFactory.CreateParameter("?ManagerPerson",DbType.String,32,model.ManagerPerson),
 		 DBFactory.CreateParameter("?ManagerDate",DbType.DateTime,model.ManagerDate),
 		 DBFactory.CreateParameter("?CreaterID",DbType.Int32,model.CreaterID),
 		 DBFactory.CreateParameter("?CreaterName",DbType.String,32,model.CreaterName),
 		 DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
 		 DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID),
 		 DBFactory.CreateParameter("?EditUserName",DbType.String,255,model.EditUserName),
 		 DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
 		 DBFactory.CreateParameter("?Street",DbType.String,255,model.Street),
 		 DBFactory.CreateParameter("?Building",DbType.String,32,model.Building),
 		 DBFactory.CreateParameter("?FullAddress",DbType.String,128,model.FullAddress),
           	 	 DBFactory.CreateParameter("?State",DbType.Int32,model.State)};

            // When model.ID matches no row, zero rows are affected and Update returns false; this
            // method raises no error of its own for that case.
            int obj = DBHelper.ExecuteNonQuery(sb.ToString().Trim(), CommandType.Text, parameters);
            return obj > 0;
        }
        /// <summary>
        /// [删除单个Entity对象]
        /// </summary>
        public bool Delete(string ID)
        {
            // Removes the row with the given ID outright with a delete statement, rather than
            // marking it through the State column.
            StringBuilder sb = new StringBuilder();
            sb.Append("delete from JXC_B_HealthFacility ");

            sb.Append(" where ID=?ID  ");

            // The ID is bound as a 32-length string parameter, the same way GetModel binds it.
            DbParameter[] parameters ={
                DBFactory.CreateParameter("?ID",DbType.String,32,ID)
            };

            // Delete returns true only when a row was actually removed; an unknown ID gives 0
            // affected rows and so false.
            int obj = DBHelper.ExecuteNonQuery(sb.ToString().Trim(), CommandType.Text, parameters);
            return obj > 0;
        }
        /// <summary>
        /// [获取实体Entity集合]
        /// </summary>
        public List<JXC_B_HealthFacility> GetList(string query, int pageIndex, int pageSize, string order)
        {
            // GetList selects the same column list as GetModel, then adds an optional filter, an
            // optional sort and a paging clause.
            StringBuilder sb = new StringBuilder();
            sb.Append("select ID, Address, ContactPerson, MobileNumber, Telephone, FaxNumber, Email, BusinessLicenseCode, BusinessLicenseOrg, BusinessLicenseDate, BusinessLicenseValidity, ");
            sb.Append("SupplierName,OrgDeptNo, RegisteredCapital, Bank, BankAccount, TaxRate, TaxCode, CertificationCode, CertificationDate, ");
            sb.Append("CertificationValidity,  DrupLicenseCode, LicenseName,  DrugLicenseOrg, DrugLienseDate, LicenseValidity, Settlement, Remark, RX, IsFirstApvTable,");
            sb.Append("RptDept,  RptPerson,  RptDate, SupplierType, Legaler, OperType, LegalAttorney, IDNum, JobCard, BusinessLicensePic, DrugLicensePic, ");
            sb.Append("GSPCertify, IsPostGsp, IsPostGMP,  AreaCode, BusinessViews, BusinessManager, BusinessReportDate, QualityCredit,");
            sb.Append("QualityCreditPerson, QualityCreditDate, QualityAudit,QualityAuditPerson,  QualityAuditDate, ManagerViews, SupplierShotName, ManagerPerson, ManagerDate,");
            sb.Append(" CreaterID, CreaterName, CreateTime, EditUserID, EditUserName, EditTime, Street, Building, FullAddress   ,State");
            sb.Append("  from JXC_B_HealthFacility ");
            // Both null and whitespace-only queries are skipped, thanks to the Trim check. Any
            // other text is pasted verbatim after " where ".
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            // The order text is pasted verbatim after " order by ", for example "CreateTime desc".
            // When it is null or blank, no sorting clause is added.
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // The paging suffix from ExcuteDataSql.DataPage is appended last, after the where and
            // order by parts, so each page is cut from the filtered and sorted result. The exact
            // text of the suffix is built there from pageIndex and pageSize.
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            // No parameters are passed, so every value used in query and order must already be
            // literal SQL.
            return DBHelper.ReaderToList<JXC_B_HealthFacility>(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Reads JXC_B_DataLib rows with the same optional where and order by splicing as GetList,
        /// but without paging, so every matching row is returned.
        /// </summary>
        public List<JXC_B_DataLib> GetListDLib(string query, string order)
        {
            // The selected columns must match the properties of JXC_B_DataLib that ReaderToList
            // fills.
            StringBuilder sb = new StringBuilder();
            sb.Append("select ID, EditUserName, DataType, Code, SeqNo, Name, CanUserModify, CreateTime, EditTime, EditUserID  ");
            sb.Append("  from JXC_B_DataLib ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // The call passes no parameters, so the query and order fragments have to carry any
            // values as literal SQL text.
            return DBHelper.ReaderToList<JXC_B_DataLib>(sb.ToString().Trim(), CommandType.Text, null);
        }


        /// <summary>
        /// Lists goods that appear in purchase records for one supplier. The query argument is not
        /// a condition here; it is the SupplierID value itself, bound as a parameter.
        /// </summary>
        public List<JXC_Good_BaseInfo> GetBuyInGood(string query)
        {
            // In SQL, DISTINCT applies to the whole selected row; the parentheses around
            // buy.GoodCode do not limit it to that one column. A good therefore appears once for
            // each distinct combination of the selected values.
            string str = "SELECT DISTINCT(buy.GoodCode) as GoodCode,gi.GoodName as GoodName,gi.Style AS Style";
            str += " ,gi.Factory as Factory,gi.FactoryAddr as FactoryAddr ,gi.StkQty As StkQty,gi.ApvNo as ApvNo";
            // The comma join plus buy.GoodCode=gi.GoodCode pairs each purchase line with its good.
            // The condition gi.state!=-1 drops goods whose state is -1.
            str += " from JXC_Trd_BuyList buy,JXC_Good_BaseInfo gi WHERE buy.GoodCode=gi.GoodCode and gi.state!=-1 ";
            // A null or empty supplier value returns an empty list without querying the database,
            // so callers never receive goods from all suppliers at once.
            if (!string.IsNullOrEmpty(query))
            {
                // This condition is appended only when a supplier value exists, so that the
                // statement always filters on exactly one supplier.
                str += " and buy.SupplierID = ?SupplierID";
                DbParameter[] parameters ={
                    DBFactory.CreateParameter("?SupplierID",DbType.String,query)
                };
                return DBHelper.ReaderToList<JXC_Good_BaseInfo>(str, CommandType.Text, parameters);
            }
            else
            {
                // A new empty list is returned rather than null, so callers can iterate the result
                // without a null check.
                return new List<JXC_Good_BaseInfo>();
            }
        }

        /// <summary>
        /// 解析查询语句获取查询地区
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public List<JXC_S_Area> GetAreaList(string query)
        {
            // GetAreaList returns AreaCode and AreaName pairs from JXC_S_Area, filtered by a
            // caller-written condition.
            List<JXC_S_Area> resultList = new List<JXC_S_Area>();
            string str = "SELECT AreaCode,AreaName from JXC_S_Area ";
            // With no condition the method returns an empty list instead of every area. In that
            // case JXC_S_Area is not read at all.
            if (string.IsNullOrEmpty(query))
            {
                return new List<JXC_S_Area>();
            }
            else
            {
                if (!string.IsNullOrEmpty(query))
                {
                    // The condition is inserted as raw SQL through string.Format, so it must be
                    // valid SQL. For example, "AreaCode like '11%'" becomes "SELECT
                    // AreaCode,AreaName from JXC_S_Area  where AreaCode like '11%'".
                    str += string.Format(" where {0}", query);
                }
                // Results are always sorted by AreaName, and the caller cannot change that order.
                str += " order by AreaName";
                resultList = DBHelper.ReaderToList<JXC_S_Area>(str, CommandType.Text, null);
            }

            return resultList;
        }

        /// <summary>
        /// [获取实体Entity集合]
        /// </summary>
        public List<JXC_S_CorpInfo> GetListCorp(string query, string order)
        {
            // Reads jxc_s_corpinfo rows, optionally filtered and sorted by caller-written
            // fragments, without paging. The selected columns map onto JXC_S_CorpInfo.
            StringBuilder sb = new StringBuilder();
            sb.Append("select ID, LinkName, LinkTel, Mobile, QQ, MSN, Email, Products, CorpName, CorpCode, OrgDeptNo, CorpPassword, AreaCode, AreaName, CorpAdress, License ,CorpTypeCode,CorpTypeName ");
            sb.Append("  from jxc_s_corpinfo ");
            // As in GetList, both null and whitespace-only conditions are ignored; anything else
            // is appended after " where " exactly as given.
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                // The order fragment is appended as given, for example "CorpName".
                sb.Append(" order by " + order);
            }
            // The SQL text is trimmed and run with no parameters, and each returned row becomes
            // one JXC_S_CorpInfo in the list.
            return DBHelper.ReaderToList<JXC_S_CorpInfo>(sb.ToString().Trim(), CommandType.Text, null);
        }
        #endregion
    }
}
