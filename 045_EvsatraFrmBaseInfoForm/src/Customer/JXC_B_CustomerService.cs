/*
 * Reads and writes supplier records in JXC_B_Customer and the tables around them: principals,
 * image files, regulator codes, areas, data dictionary entries and trade documents. All database
 * access goes through DBHelper and DBFactory. Single-row operations build a statement, bind typed
 * parameters whose names start with a question mark, and run it once. List and count methods
 * append the caller's condition and ordering text unchanged after "where" and "order by".
 * Multi-step changes collect two index-aligned lists, one of statements and one of parameter
 * arrays, and pass both to ExecuteNonQueryTran in one call: re-keying a supplier, deleting it with
 * its dependants, and replacing an image. The class has no fields, so no call depends on an
 * earlier one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Data = System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.BaseInfoForm.Customer
{
    /// <summary>
    /// Holds no fields. Each method builds its own statement text and parameter array and hands
    /// them to DBHelper, so results depend only on the arguments and the current table contents.
    /// </summary>
    public class JXC_B_CustomerService
    {
        /// <summary>
        /// Looks a supplier up by its key. The ID is bound as a 32-character string parameter
        /// rather than spliced into the text, and the single row is mapped onto a JXC_B_Customer by
        /// DBHelper.ReaderToModel.
        /// </summary>
        public JXC_B_Customer GetModel(string ID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from JXC_B_Customer ");
            sql.Append(" where ID=?ID  ");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?ID",  Data.DbType.String,32,  ID)
			};
            // Trim strips the trailing spaces left by the appended fragments. The statement runs
            // as plain text with the one ?ID parameter.
            return DBHelper.ReaderToModel<JXC_B_Customer>(sql.ToString().Trim(), Data.CommandType.Text, parameters);

        }

        /// <summary>
        /// 根据监管平台供应商编号获取供应商信息
        /// </summary>
        /// <param name="CorpMonCode"></param>
        /// <returns></returns>
        public JXC_B_Customer GetModelByMonCode(string CorpMonCode)
        {
            // Same pattern as GetModel, but it matches on CorpMonCode. A supplier only has a code
            // after HanleMonSuppMatch has written one, and SetCancelPp sets it back to NULL, so a
            // cancelled supplier no longer matches here.
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from JXC_B_Customer ");
            sql.Append(" where CorpMonCode=?CorpMonCode  ");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?CorpMonCode",  Data.DbType.String,32,  CorpMonCode)
			};
            return DBHelper.ReaderToModel<JXC_B_Customer>(sql.ToString().Trim(), Data.CommandType.Text, parameters);

        }

        /// <summary>
        /// Counts suppliers. The query argument is a complete SQL condition inserted after "where",
        /// so it must name JXC_B_Customer columns. For example, "State=1" gives "select count(1)
        /// from JXC_B_Customer  where State=1". A null or empty query counts every row.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(1) from JXC_B_Customer ");
            if (!string.IsNullOrEmpty(query))
            {
                sql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(sql.ToString().Trim(), Data.CommandType.Text);
            // ExecuteScalar returns the single count value. Convert.ToInt32 turns it into an int
            // whatever integer type the provider used for it.
            return Convert.ToInt32(obj);

        }

        /// <summary>
        /// Inserts one supplier row from every mapped property of the model. Returns true when the
        /// database reports at least one affected row, which for a single-row insert means the row
        /// was written.
        /// </summary>
        public bool Add(JXC_B_Customer model)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into JXC_B_Customer(");
            sql.Append("ID,");
            // The column names across these appends must stay in the same positions as the
            // placeholders in the VALUES part below. SQL pairs them by position, so adding a
            // column means adding it at the matching spot in both lists and a parameter with the
            // same name in the array.
            sql.Append("Address,ContactPerson,MobileNumber,Telephone,FaxNumber,Email,BusinessLicenseCode,BusinessLicenseOrg,BusinessLicenseDate,BusinessLicenseValidity,");
            sql.Append("SupplierName,OrgDeptNo,RegisteredCapital,Bank,BankAccount,TaxRate,TaxCode,CertificationCode,CertificationDate,CertificationValidity,DrupLicenseCode,LicenseName,");
            sql.Append("DrugLicenseOrg,DrugLienseDate,LicenseValidity,Settlement,Remark,RX,IsFirstApvTable,RptDept,RptPerson,RptDate,SupplierType,Legaler,OperType,LegalAttorney,");
            sql.Append("IDNum,JobCard,BusinessLicensePic,DrugLicensePic,GSPCertify,IsPostGsp,IsPostGMP,AreaCode,BusinessViews,BusinessManager,BusinessReportDate,QualityCredit,");
            sql.Append("QualityCreditPerson,QualityCreditDate,QualityAudit,QualityAuditPerson,QualityAuditDate,ManagerViews,SupplierShotName,ManagerPerson,ManagerDate,CreaterID,");
            // OpenBankName and ChkState are not in this insert, so a new row takes the table's own
            // values for them. Only Update writes those two columns.
            sql.Append("CreaterName,CreateTime,EditUserID,EditUserName,EditTime,Street,Building,FullAddress ,State,IsImport,IsMatch,CorpMonCode,OrgDeptNovalidity,IsHide,DranenixCusId,SourceType ");
            sql.Append(") values (");
            sql.Append("?ID,");
            sql.Append("?Address,?ContactPerson,?MobileNumber,?Telephone,?FaxNumber,?Email,?BusinessLicenseCode,?BusinessLicenseOrg,?BusinessLicenseDate,?BusinessLicenseValidity,");
            sql.Append("?SupplierName,?OrgDeptNo,?RegisteredCapital,?Bank,?BankAccount,?TaxRate,?TaxCode,?CertificationCode,?CertificationDate,?CertificationValidity,");
            sql.Append("?DrupLicenseCode,?LicenseName,?DrugLicenseOrg,?DrugLienseDate,?LicenseValidity,?Settlement,?Remark,?RX,");
            sql.Append("?IsFirstApvTable,?RptDept,?RptPerson,?RptDate,?SupplierType,?Legaler,?OperType,?LegalAttorney,?IDNum,?JobCard,?BusinessLicensePic,");
            sql.Append("?DrugLicensePic,?GSPCertify,?IsPostGsp,?IsPostGMP,?AreaCode,?BusinessViews,?BusinessManager,?BusinessReportDate,?QualityCredit,?QualityCreditPerson,");
            sql.Append("?QualityCreditDate,?QualityAudit,?QualityAuditPerson,?QualityAuditDate,?ManagerViews,?SupplierShotName,?ManagerPerson,?ManagerDate,");
            // Each placeholder here is filled by the entry of the same name in the parameter
            // array. A placeholder with no matching entry would leave the statement unbound.
            sql.Append(" ?CreaterID,?CreaterName,?CreateTime,?EditUserID,?EditUserName,?EditTime,?Street,?Building,?FullAddress ,?State,?IsImport,?IsMatch,?CorpMonCode,?OrgDeptNovalidity,?IsHide,?DranenixCusId,?SourceType ");
            sql.Append(") ");
            // Sizes on string parameters mirror the column widths, for example 32 for IDs and 255
            // for remarks. Dates, integers, booleans and the two picture fields are bound with
            // their DbType and no size, so the picture bytes go in as binary.
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?ID",  Data.DbType.String,32,  model.ID),
			   DBFactory.CreateParameter("?Address",  Data.DbType.String,64,  model.Address),
			   DBFactory.CreateParameter("?ContactPerson",  Data.DbType.String,32,  model.ContactPerson),
			   DBFactory.CreateParameter("?MobileNumber",  Data.DbType.String,32,  model.MobileNumber),
			   DBFactory.CreateParameter("?Telephone",  Data.DbType.String,32,  model.Telephone),
			   DBFactory.CreateParameter("?FaxNumber",  Data.DbType.String,32,  model.FaxNumber),
			   DBFactory.CreateParameter("?Email",  Data.DbType.String,64,  model.Email),
			   DBFactory.CreateParameter("?BusinessLicenseCode",  Data.DbType.String,64,  model.BusinessLicenseCode),
			   DBFactory.CreateParameter("?BusinessLicenseOrg",  Data.DbType.String,64,  model.BusinessLicenseOrg),
			   DBFactory.CreateParameter("?BusinessLicenseDate",  Data.DbType.DateTime,  model.BusinessLicenseDate),
			   DBFactory.CreateParameter("?BusinessLicenseValidity",  Data.DbType.DateTime,  model.BusinessLicenseValidity),
			   DBFactory.CreateParameter("?SupplierName",  Data.DbType.String,50,  model.SupplierName),
			   DBFactory.CreateParameter("?OrgDeptNo",  Data.DbType.String,64,  model.OrgDeptNo),
			   DBFactory.CreateParameter("?RegisteredCapital",  Data.DbType.String,  model.RegisteredCapital),
			   DBFactory.CreateParameter("?Bank",  Data.DbType.String,64,  model.Bank),
			   DBFactory.CreateParameter("?BankAccount",  Data.DbType.String,64,  model.BankAccount),
			   DBFactory.CreateParameter("?TaxRate",  Data.DbType.Int32,  model.TaxRate),
			   DBFactory.CreateParameter("?TaxCode",  Data.DbType.String,64,  model.TaxCode),
			   DBFactory.CreateParameter("?CertificationCode",  Data.DbType.String,64,  model.CertificationCode),
			   DBFactory.CreateParameter("?CertificationDate",  Data.DbType.DateTime,  model.CertificationDate),
			   DBFactory.CreateParameter("?CertificationValidity",  Data.DbType.DateTime,  model.CertificationValidity),
			   DBFactory.CreateParameter("?DrupLicenseCode",  Data.DbType.String,64,  model.DrupLicenseCode),
			   DBFactory.CreateParameter("?LicenseName",  Data.DbType.String,64,  model.LicenseName),
			   DBFactory.CreateParameter("?DrugLicenseOrg",  Data.DbType.String,64,  model.DrugLicenseOrg),
			   DBFactory.CreateParameter("?DrugLienseDate",  Data.DbType.DateTime,  model.DrugLienseDate),
			   DBFactory.CreateParameter("?LicenseValidity",  Data.DbType.DateTime,  model.LicenseValidity),
			   DBFactory.CreateParameter("?Settlement",  Data.DbType.Int32,  model.Settlement),
			   DBFactory.CreateParameter("?Remark",  Data.DbType.String,255,  model.Remark),
			   DBFactory.CreateParameter("?RX",  Data.DbType.String,500,  model.RX),
			   DBFactory.CreateParameter("?IsFirstApvTable",  Data.DbType.Boolean,  model.IsFirstApvTable),
			   DBFactory.CreateParameter("?RptDept",  Data.DbType.String,64,  model.RptDept),
			   DBFactory.CreateParameter("?RptPerson",  Data.DbType.String,64,  model.RptPerson),
			   DBFactory.CreateParameter("?RptDate",  Data.DbType.DateTime,  model.RptDate),
			   DBFactory.CreateParameter("?SupplierType",  Data.DbType.String,  model.SupplierType),
			   DBFactory.CreateParameter("?Legaler",  Data.DbType.String,64,  model.Legaler),
			   DBFactory.CreateParameter("?OperType",  Data.DbType.String,64,  model.OperType),
			   DBFactory.CreateParameter("?LegalAttorney",  Data.DbType.String,64,  model.LegalAttorney),
			   DBFactory.CreateParameter("?IDNum",  Data.DbType.String,32,  model.IDNum),
			   DBFactory.CreateParameter("?JobCard",  Data.DbType.String,32,  model.JobCard),
			   DBFactory.CreateParameter("?BusinessLicensePic",  Data.DbType.Binary,  model.BusinessLicensePic),
			   DBFactory.CreateParameter("?DrugLicensePic",  Data.DbType.Binary,  model.DrugLicensePic),
			   DBFactory.CreateParameter("?GSPCertify",  Data.DbType.String,255,  model.GSPCertify),
			   DBFactory.CreateParameter("?IsPostGsp",  Data.DbType.Boolean,  model.IsPostGsp),
			   DBFactory.CreateParameter("?IsPostGMP",  Data.DbType.Boolean,  model.IsPostGMP),
			   DBFactory.CreateParameter("?AreaCode",  Data.DbType.String,8,  model.AreaCode),
			   DBFactory.CreateParameter("?BusinessViews",  Data.DbType.String,255,  model.BusinessViews),
			   DBFactory.CreateParameter("?BusinessManager",  Data.DbType.String,32,  model.BusinessManager),
			   DBFactory.CreateParameter("?BusinessReportDate",  Data.DbType.DateTime,  model.BusinessReportDate),
			   DBFactory.CreateParameter("?QualityCredit",  Data.DbType.String,255,  model.QualityCredit),
			   DBFactory.CreateParameter("?QualityCreditPerson",  Data.DbType.String,32,  model.QualityCreditPerson),
			   DBFactory.CreateParameter("?QualityCreditDate",  Data.DbType.DateTime,  model.QualityCreditDate),
			   DBFactory.CreateParameter("?QualityAudit",  Data.DbType.String,255,  model.QualityAudit),
			   DBFactory.CreateParameter("?QualityAuditPerson",  Data.DbType.String,32,  model.QualityAuditPerson),
			   DBFactory.CreateParameter("?QualityAuditDate",  Data.DbType.DateTime,  model.QualityAuditDate),
			   DBFactory.CreateParameter("?ManagerViews",  Data.DbType.String,255,  model.ManagerViews),
			   DBFactory.CreateParameter("?SupplierShotName",  Data.DbType.String,36,  model.SupplierShotName),
			   DBFactory.CreateParameter("?ManagerPerson",  Data.DbType.String,32,  model.ManagerPerson),
			   DBFactory.CreateParameter("?ManagerDate",  Data.DbType.DateTime,  model.ManagerDate),
			   DBFactory.CreateParameter("?CreaterID",  Data.DbType.Int32,  model.CreaterID),
			   DBFactory.CreateParameter("?CreaterName",  Data.DbType.String,32,  model.CreaterName),
			   DBFactory.CreateParameter("?CreateTime",  Data.DbType.DateTime,  model.CreateTime),
			   DBFactory.CreateParameter("?EditUserID",  Data.DbType.Int32,  model.EditUserID),
			   DBFactory.CreateParameter("?EditUserName",  Data.DbType.String,255,  model.EditUserName),
			   DBFactory.CreateParameter("?EditTime",  Data.DbType.DateTime,  model.EditTime),
			   DBFactory.CreateParameter("?Street",  Data.DbType.String,255,  model.Street),
			   DBFactory.CreateParameter("?Building",  Data.DbType.String,32,  model.Building),
			   DBFactory.CreateParameter("?FullAddress",  Data.DbType.String,128,  model.FullAddress),
			   DBFactory.CreateParameter("?State",  Data.DbType.Int32,  model.State),
			   DBFactory.CreateParameter("?IsImport",  Data.DbType.Boolean,  model.IsImport),
			   DBFactory.CreateParameter("?IsMatch",  Data.DbType.Boolean,  model.IsMatch),
               DBFactory.CreateParameter("?CorpMonCode",  Data.DbType.String,32,  model.CorpMonCode),
               DBFactory.CreateParameter("?IsHide",  Data.DbType.Boolean,32,  model.IsHide),
               DBFactory.CreateParameter("?OrgDeptNovalidity",  Data.DbType.DateTime,  model.OrgDeptNovalidity),

                DBFactory.CreateParameter("?DranenixCusId",  Data.DbType.String,  model.DranenixCusId),
                DBFactory.CreateParameter("?SourceType",  Data.DbType.String,  model.SourceType)
			};
            // ExecuteNonQuery returns the affected row count. A successful single insert gives 1,
            // so the method returns true. Any failure is left to DBHelper to surface.
            int result = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), Data.CommandType.Text, parameters);
            return result > 0;
        }

        /// <summary>
        /// Overwrites every listed column of the row with the given ID using the model's values,
        /// including creator fields and dates. A model that was not loaded first, for example
        /// through GetModel, would blank out whatever it leaves unset.
        /// </summary>
        public bool Update(JXC_B_Customer model)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update JXC_B_Customer set ");
            sql.Append(" Address = ?Address , ");
            sql.Append(" ContactPerson = ?ContactPerson , ");
            sql.Append(" MobileNumber = ?MobileNumber , ");
            sql.Append(" Telephone = ?Telephone , ");
            sql.Append(" FaxNumber = ?FaxNumber , ");
            sql.Append(" Email = ?Email , ");
            sql.Append(" BusinessLicenseCode = ?BusinessLicenseCode , ");
            sql.Append(" BusinessLicenseOrg = ?BusinessLicenseOrg , ");
            sql.Append(" BusinessLicenseDate = ?BusinessLicenseDate , ");
            sql.Append(" BusinessLicenseValidity = ?BusinessLicenseValidity , ");
            // SupplierName here is the same column that HanleSuppMatch copies into the trade
            // document tables. Renaming a supplier through this method does not change the names
            // already stored on those documents.
            sql.Append(" SupplierName = ?SupplierName , ");
            sql.Append(" OrgDeptNo = ?OrgDeptNo ,");
            sql.Append(" RegisteredCapital = ?RegisteredCapital , ");
            sql.Append(" Bank = ?Bank , ");
            sql.Append(" BankAccount = ?BankAccount , ");
            sql.Append(" TaxRate = ?TaxRate , ");
            sql.Append(" TaxCode = ?TaxCode , ");
            sql.Append(" CertificationCode = ?CertificationCode , ");
            sql.Append(" CertificationDate = ?CertificationDate , ");
            sql.Append(" CertificationValidity = ?CertificationValidity , ");
            sql.Append(" DrupLicenseCode = ?DrupLicenseCode , ");
            sql.Append(" LicenseName = ?LicenseName , ");
            sql.Append(" DrugLicenseOrg = ?DrugLicenseOrg , ");
            sql.Append(" DrugLienseDate = ?DrugLienseDate , ");
            sql.Append(" LicenseValidity = ?LicenseValidity , ");
            sql.Append(" Settlement = ?Settlement , ");
            sql.Append(" Remark = ?Remark , ");
            sql.Append(" RX = ?RX , ");
            sql.Append(" IsFirstApvTable = ?IsFirstApvTable , ");
            sql.Append(" RptDept = ?RptDept , ");
            sql.Append(" RptPerson = ?RptPerson , ");
            sql.Append(" RptDate = ?RptDate , ");
            sql.Append(" SupplierType = ?SupplierType , ");
            sql.Append(" Legaler = ?Legaler , ");
            sql.Append(" OperType = ?OperType , ");
            sql.Append(" LegalAttorney = ?LegalAttorney , ");
            sql.Append(" IDNum = ?IDNum , ");
            sql.Append(" JobCard = ?JobCard , ");
            sql.Append(" BusinessLicensePic = ?BusinessLicensePic , ");
            sql.Append(" DrugLicensePic = ?DrugLicensePic , ");
            sql.Append(" GSPCertify = ?GSPCertify , ");
            sql.Append(" IsPostGsp = ?IsPostGsp , ");
            sql.Append(" IsPostGMP = ?IsPostGMP , ");
            sql.Append(" AreaCode = ?AreaCode , ");
            sql.Append(" BusinessViews = ?BusinessViews , ");
            sql.Append(" BusinessManager = ?BusinessManager , ");
            sql.Append(" BusinessReportDate = ?BusinessReportDate , ");
            sql.Append(" QualityCredit = ?QualityCredit , ");
            sql.Append(" QualityCreditPerson = ?QualityCreditPerson , ");
            sql.Append(" QualityCreditDate = ?QualityCreditDate , ");
            sql.Append(" QualityAudit = ?QualityAudit , ");
            sql.Append(" QualityAuditPerson = ?QualityAuditPerson , ");
            sql.Append(" QualityAuditDate = ?QualityAuditDate , ");
            sql.Append(" ManagerViews = ?ManagerViews , ");
            sql.Append(" SupplierShotName = ?SupplierShotName , ");
            sql.Append(" ManagerPerson = ?ManagerPerson , ");
            sql.Append(" ManagerDate = ?ManagerDate , ");
            // CreaterID and CreateTime are rewritten on every update. QuerySellerLastId orders by
            // CreateTime, so changing it here changes which supplier counts as the latest.
            sql.Append(" CreaterID = ?CreaterID , ");
            sql.Append(" CreaterName = ?CreaterName , ");
            sql.Append(" CreateTime = ?CreateTime , ");
            sql.Append(" EditUserID = ?EditUserID , ");
            sql.Append(" EditUserName = ?EditUserName , ");
            sql.Append(" EditTime = ?EditTime , ");
            sql.Append(" Street = ?Street , ");
            sql.Append(" Building = ?Building , ");
            sql.Append(" FullAddress = ?FullAddress , ");
            sql.Append(" State = ?State, ");
            sql.Append(" IsImport = ?IsImport, ");
            sql.Append(" IsMatch = ?IsMatch, ");

            // OpenBankName and ChkState are written only by this update, never by Add. A row keeps
            // the table's values for them until its first Update.
            sql.Append(" OpenBankName=?OpenBankName, ");
            sql.Append(" ChkState=?ChkState, ");

            // IsHide is bound here as a plain Boolean with no size.
            sql.Append(" IsHide=?IsHide, ");

            // From this column on, the separator comma sits at the start of the next fragment
            // rather than the end of the previous one. A new column appended after SourceType must
            // start with a comma in the same way.
            sql.Append(" OrgDeptNovalidity=?OrgDeptNovalidity ");

            sql.Append(" ,DranenixCusId=?DranenixCusId ");
            sql.Append(" ,SourceType=?SourceType ");

            // The key is used only to find the row and is never changed by this statement.
            // CorpMonCode is not in the set list either, so a supplier's regulator code survives
            // an Update and changes only through HanleMonSuppMatch or SetCancelPp. Changing a
            // supplier's ID goes through HanleSuppMatch, which also re-points the trade documents.
            sql.Append(" where ID=?ID  ");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?ID",  Data.DbType.String,32,  model.ID),
			   DBFactory.CreateParameter("?Address",  Data.DbType.String,64,  model.Address),
			   DBFactory.CreateParameter("?ContactPerson",  Data.DbType.String,32,  model.ContactPerson),
			   DBFactory.CreateParameter("?MobileNumber",  Data.DbType.String,32,  model.MobileNumber),
			   DBFactory.CreateParameter("?Telephone",  Data.DbType.String,32,  model.Telephone),
			   DBFactory.CreateParameter("?FaxNumber",  Data.DbType.String,32,  model.FaxNumber),
			   DBFactory.CreateParameter("?Email",  Data.DbType.String,64,  model.Email),
			   DBFactory.CreateParameter("?BusinessLicenseCode",  Data.DbType.String,64,  model.BusinessLicenseCode),
			   DBFactory.CreateParameter("?BusinessLicenseOrg",  Data.DbType.String,64,  model.BusinessLicenseOrg),
			   DBFactory.CreateParameter("?BusinessLicenseDate",  Data.DbType.DateTime,  model.BusinessLicenseDate),
			   DBFactory.CreateParameter("?BusinessLicenseValidity",  Data.DbType.DateTime,  model.BusinessLicenseValidity),
			   DBFactory.CreateParameter("?SupplierName",  Data.DbType.String,50,  model.SupplierName),
			   DBFactory.CreateParameter("?OrgDeptNo",  Data.DbType.String,64,  model.OrgDeptNo),
			   DBFactory.CreateParameter("?RegisteredCapital",  Data.DbType.String,  model.RegisteredCapital),
			   DBFactory.CreateParameter("?Bank",  Data.DbType.String,64,  model.Bank),
			   DBFactory.CreateParameter("?BankAccount",  Data.DbType.String,64,  model.BankAccount),
			   DBFactory.CreateParameter("?TaxRate",  Data.DbType.Int32,  model.TaxRate),
			   DBFactory.CreateParameter("?TaxCode",  Data.DbType.String,64,  model.TaxCode),
			   DBFactory.CreateParameter("?CertificationCode",  Data.DbType.String,64,  model.CertificationCode),
			   DBFactory.CreateParameter("?CertificationDate",  Data.DbType.DateTime,  model.CertificationDate),
			   DBFactory.CreateParameter("?CertificationValidity",  Data.DbType.DateTime,  model.CertificationValidity),
			   DBFactory.CreateParameter("?DrupLicenseCode",  Data.DbType.String,64,  model.DrupLicenseCode),
			   DBFactory.CreateParameter("?LicenseName",  Data.DbType.String,64,  model.LicenseName),
			   DBFactory.CreateParameter("?DrugLicenseOrg",  Data.DbType.String,64,  model.DrugLicenseOrg),
			   DBFactory.CreateParameter("?DrugLienseDate",  Data.DbType.DateTime,  model.DrugLienseDate),
			   DBFactory.CreateParameter("?LicenseValidity",  Data.DbType.DateTime,  model.LicenseValidity),
			   DBFactory.CreateParameter("?Settlement",  Data.DbType.Int32,  model.Settlement),
			   DBFactory.CreateParameter("?Remark",  Data.DbType.String,255,  model.Remark),
			   DBFactory.CreateParameter("?RX",  Data.DbType.String,500,  model.RX),
			   DBFactory.CreateParameter("?IsFirstApvTable",  Data.DbType.Boolean,  model.IsFirstApvTable),
			   DBFactory.CreateParameter("?RptDept",  Data.DbType.String,64,  model.RptDept),
			   DBFactory.CreateParameter("?RptPerson",  Data.DbType.String,64,  model.RptPerson),
			   DBFactory.CreateParameter("?RptDate",  Data.DbType.DateTime,  model.RptDate),
			   DBFactory.CreateParameter("?SupplierType",  Data.DbType.String,  model.SupplierType),
			   DBFactory.CreateParameter("?Legaler",  Data.DbType.String,64,  model.Legaler),
			   DBFactory.CreateParameter("?OperType",  Data.DbType.String,64,  model.OperType),
			   DBFactory.CreateParameter("?LegalAttorney",  Data.DbType.String,64,  model.LegalAttorney),
			   DBFactory.CreateParameter("?IDNum",  Data.DbType.String,32,  model.IDNum),
			   DBFactory.CreateParameter("?JobCard",  Data.DbType.String,32,  model.JobCard),
			   DBFactory.CreateParameter("?BusinessLicensePic",  Data.DbType.Binary,  model.BusinessLicensePic),
			   DBFactory.CreateParameter("?DrugLicensePic",  Data.DbType.Binary,  model.DrugLicensePic),
			   DBFactory.CreateParameter("?GSPCertify",  Data.DbType.String,255,  model.GSPCertify),
			   DBFactory.CreateParameter("?IsPostGsp",  Data.DbType.Boolean,  model.IsPostGsp),
			   DBFactory.CreateParameter("?IsPostGMP",  Data.DbType.Boolean,  model.IsPostGMP),
			   DBFactory.CreateParameter("?AreaCode",  Data.DbType.String,8,  model.AreaCode),
			   DBFactory.CreateParameter("?BusinessViews",  Data.DbType.String,255,  model.BusinessViews),
			   DBFactory.CreateParameter("?BusinessManager",  Data.DbType.String,32,  model.BusinessManager),
			   DBFactory.CreateParameter("?BusinessReportDate",  Data.DbType.DateTime,  model.BusinessReportDate),
			   DBFactory.CreateParameter("?QualityCredit",  Data.DbType.String,255,  model.QualityCredit),
			   DBFactory.CreateParameter("?QualityCreditPerson",  Data.DbType.String,32,  model.QualityCreditPerson),
			   DBFactory.CreateParameter("?QualityCreditDate",  Data.DbType.DateTime,  model.QualityCreditDate),
			   DBFactory.CreateParameter("?QualityAudit",  Data.DbType.String,255,  model.QualityAudit),
			   DBFactory.CreateParameter("?QualityAuditPerson",  Data.DbType.String,32,  model.QualityAuditPerson),
			   DBFactory.CreateParameter("?QualityAuditDate",  Data.DbType.DateTime,  model.QualityAuditDate),
			   DBFactory.CreateParameter("?ManagerViews",  Data.DbType.String,255,  model.ManagerViews),
			   DBFactory.CreateParameter("?SupplierShotName",  Data.DbType.String,36,  model.SupplierShotName),
			   DBFactory.CreateParameter("?ManagerPerson",  Data.DbType.String,32,  model.ManagerPerson),
			   DBFactory.CreateParameter("?ManagerDate",  Data.DbType.DateTime,  model.ManagerDate),
			   DBFactory.CreateParameter("?CreaterID",  Data.DbType.Int32,  model.CreaterID),
			   DBFactory.CreateParameter("?CreaterName",  Data.DbType.String,32,  model.CreaterName),
			   DBFactory.CreateParameter("?CreateTime",  Data.DbType.DateTime,  model.CreateTime),
			   DBFactory.CreateParameter("?EditUserID",  Data.DbType.Int32,  model.EditUserID),
			   DBFactory.CreateParameter("?EditUserName",  Data.DbType.String,255,  model.EditUserName),
			   DBFactory.CreateParameter("?EditTime",  Data.DbType.DateTime,  model.EditTime),
			   DBFactory.CreateParameter("?Street",  Data.DbType.String,255,  model.Street),
			   DBFactory.CreateParameter("?Building",  Data.DbType.String,32,  model.Building),
			   DBFactory.CreateParameter("?FullAddress",  Data.DbType.String,128,  model.FullAddress),
			   DBFactory.CreateParameter("?State",  Data.DbType.Int32,  model.State),
			   DBFactory.CreateParameter("?IsImport",  Data.DbType.Boolean,  model.IsImport),
			   DBFactory.CreateParameter("?IsMatch",  Data.DbType.Boolean,  model.IsMatch),
			   DBFactory.CreateParameter("?OpenBankName",  Data.DbType.String,32,  model.OpenBankName),
			   DBFactory.CreateParameter("?ChkState",  Data.DbType.Boolean,  model.ChkState),
               DBFactory.CreateParameter("?IsHide",  Data.DbType.Boolean,  model.IsHide),
               DBFactory.CreateParameter("?OrgDeptNovalidity",  Data.DbType.DateTime,  model.OrgDeptNovalidity),
                DBFactory.CreateParameter("?DranenixCusId",  Data.DbType.String,  model.DranenixCusId),
                DBFactory.CreateParameter("?SourceType",  Data.DbType.String,  model.SourceType)
			};
            // Returns false when no row has the given ID, because the affected count is then 0.
            int result = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), Data.CommandType.Text, parameters);
            return result > 0;
        }

        /// <summary>
        /// Removes only the JXC_B_Customer row. Principals and image files attached to the same
        /// supplier stay in their tables. DeleteBySupplierID removes all three together.
        /// </summary>
        public bool Delete(string ID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("delete from JXC_B_Customer ");
            sql.Append(" where ID=?ID  ");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?ID",  Data.DbType.String,32,  ID)
			};
            int result = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), Data.CommandType.Text, parameters);
            // A missing ID, or one that matches nothing, yields 0 affected rows and so returns
            // false rather than throwing.
            return result > 0;

        }

        /// <summary>
        /// Returns every supplier matching a raw SQL condition, sorted by a raw ordering clause.
        /// Either text is skipped when it is null, empty or only whitespace, so GetList(null, null)
        /// reads the whole table in whatever order the database returns.
        /// </summary>
        public List<JXC_B_Customer> GetList(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from JXC_B_Customer ");
            // The null check comes first because calling Trim on a null query would throw.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            // No parameters are bound. Any literal values in the query must already be written
            // into its text.
            return DBHelper.ReaderToList<JXC_B_Customer>(sql.ToString().Trim());
        }

        /// <summary>
        /// Paged variant of GetList. The where and order by clauses are built the same way, and
        /// then the text from ExcuteDataSql.DataPage for the given page index and size is appended
        /// at the very end.
        /// </summary>
        public List<JXC_B_Customer> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from JXC_B_Customer ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            // Without an ordering clause SQL does not fix the row order. Pages fetched one after
            // another could then repeat or skip rows, so callers should pass an order.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }

            // The paging text must come after "order by", which is why it is appended last. Moving
            // it before the ordering would produce invalid SQL.
            sql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<JXC_B_Customer>(sql.ToString().Trim());
        }

        /// <summary>
        /// 获取最后一个添加的供应商ID
        /// </summary>
        /// <returns></returns>
        public string QuerySellerLastId()
        {
            // Sorts all suppliers by CreateTime, newest first, and keeps only the first ID. If
            // several rows share the newest CreateTime, the one returned is not fixed by the
            // query.
            var sql = new StringBuilder();
            sql.Append("select ID from JXC_B_Customer order by CreateTime DESC LIMIT 1 ");
            object obj = DBHelper.ExecuteScalar(sql.ToString());
            // ExecuteScalar yields null when the table has no rows, so an empty table returns
            // null. Otherwise the ID is returned as text.
            if (obj != null)
            {
                return obj.ToString();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// (是否允许修改统一社会信用代码)根据流水号判断是否被引用(采购单)
        /// </summary>
        public int GetBuyCountByID(string ID)
        {
            // Counts purchase records in jxc_trd_buymain whose SupplierID equals the given ID. A
            // result above 0 means the supplier is already referenced there.
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(1) from jxc_trd_buymain ");
            sql.Append(" where SupplierID=?SupplierID");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?SupplierID",  Data.DbType.String,  ID ?? string.Empty)
			};
            object obj = DBHelper.ExecuteScalar(sql.ToString().Trim(), Data.CommandType.Text, parameters);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// (是否允许修改统一社会信用代码)根据流水号判断是否被引用(采购退货单)
        /// </summary>
        public int GetRtnCountByID(string ID)
        {
            // Same count as GetBuyCountByID, but over purchase return records in
            // jxc_trd_rtnoutmain. The null ID is again sent as an empty string.
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(1) from jxc_trd_rtnoutmain ");
            sql.Append(" where SupplierID=?SupplierID");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?SupplierID",  Data.DbType.String,  ID ?? string.Empty)
			};
            object obj = DBHelper.ExecuteScalar(sql.ToString().Trim(), Data.CommandType.Text, parameters);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// (是否允许修改统一社会信用代码)根据流水号判断是否被引用
        /// </summary>
        public int GetPurCountByID(string ID)
        {
            // Same count over jxc_trd_purchasemain. Together with the two counts above it, this
            // tells whether a supplier's ID appears in any of the three document headers.
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(1) from jxc_trd_purchasemain ");
            sql.Append(" where SupplierID=?SupplierID");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?SupplierID",  Data.DbType.String,  ID ?? string.Empty)
			};
            object obj = DBHelper.ExecuteScalar(sql.ToString().Trim(), Data.CommandType.Text, parameters);
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// Reads data dictionary rows from JXC_B_DataLib with a fixed column list, so only those
        /// ten columns are filled on each JXC_B_DataLib. The condition and ordering texts work
        /// exactly as in GetList.
        /// </summary>
        public List<JXC_B_DataLib> GetListDLib(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select ID, EditUserName, DataType, Code, SeqNo, Name, CanUserModify, CreateTime, EditTime, EditUserID  ");
            sql.Append("  from JXC_B_DataLib ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_DataLib>(sql.ToString().Trim());
        }

        /// <summary>
        /// 获取供应商采购过的货品
        /// </summary>
        public List<JXC_Good_BaseInfo> GetBuyInGood(string query)
        {
            // Lists the goods a supplier has bought, one row per distinct combination of the
            // selected columns, with name, style, factory, stock quantity and approval number
            // taken from JXC_Good_BaseInfo. DISTINCT applies to the whole selected row, so a good
            // bought many times appears once as long as its base info row is unique.
            string sql = "SELECT DISTINCT(buy.GoodCode) as GoodCode,gi.GoodName as GoodName,gi.Style AS Style";
            sql += " ,gi.Factory as Factory,gi.FactoryAddr as FactoryAddr ,gi.StkQty As StkQty,gi.ApvNo as ApvNo";
            // The comma join keeps only purchase lines whose GoodCode exists in JXC_Good_BaseInfo.
            // The state test drops goods with state -1, and also goods whose state is NULL,
            // because a comparison with NULL is never true.
            sql += " from JXC_Trd_BuyList buy,JXC_Good_BaseInfo gi WHERE buy.GoodCode=gi.GoodCode and gi.state!=-1 ";
            // Here query is a supplier ID, not a condition. When it is null or empty the method
            // returns an empty list without touching the database.
            if (!string.IsNullOrEmpty(query))
            {
                // The supplier ID is first passed through CommonUtil.InputText and then placed
                // inside single quotes in the statement text. No bound parameter is used.
                sql += string.Format(" and buy.SupplierID = '{0}'", CommonUtil.InputText(query));
                return DBHelper.ReaderToList<JXC_Good_BaseInfo>(sql);
            }
            else
            {
                return new List<JXC_Good_BaseInfo>();
            }
        }

        /// <summary>
        /// 获取供应商采购过的货品
        /// </summary>
        public Data.DataSet GetBuyInGoodDS(string query)
        {
            // Runs the same purchased-goods query as GetBuyInGood, but returns a DataSet from
            // DBHelper.GetDataSet instead of mapped objects, which suits direct binding to grids.
            string sql = "SELECT DISTINCT(buy.GoodCode) as GoodCode,gi.GoodName as GoodName,gi.Style AS Style";
            sql += " ,gi.Factory as Factory,gi.FactoryAddr as FactoryAddr ,gi.StkQty As StkQty,gi.ApvNo as ApvNo";
            sql += " from JXC_Trd_BuyList buy,JXC_Good_BaseInfo gi WHERE buy.GoodCode=gi.GoodCode and gi.state!=-1 ";
            if (!string.IsNullOrEmpty(query))
            {
                sql += string.Format(" and buy.SupplierID = '{0}'", CommonUtil.InputText(query));
                return DBHelper.GetDataSet(sql.ToString().Trim());
            }
            else
            {
                // Unlike GetBuyInGood, an empty supplier ID gives null here, not an empty result,
                // so callers must check for null before reading tables.
                return null;
            }
        }

        /// <summary>
        /// 获取企业省市信息
        /// </summary>
        public List<JXC_S_Area> GetAreaList(string query)
        {
            // Returns area codes and names from JXC_S_Area matching a raw SQL condition, sorted by
            // AreaName.
            List<JXC_S_Area> list = new List<JXC_S_Area>();
            string sql = "SELECT AreaCode,AreaName from JXC_S_Area ";
            // With no condition the method returns an empty list at once. It never reads the full
            // area table.
            if (string.IsNullOrEmpty(query)) { return new List<JXC_S_Area>(); }
            if (!string.IsNullOrEmpty(query))
            {
                sql += string.Format(" where {0}", query);
            }
            // Ordering is always by AreaName, whatever the condition, so callers cannot choose
            // another sort.
            sql += " order by AreaName";
            list = DBHelper.ReaderToList<JXC_S_Area>(sql);
            return list;
        }

        /// <summary>
        /// 获取企业信息表
        /// </summary>
        /// <returns></returns>
        public JXC_S_CorpInfo GetCorpModel()
        {
            // Reads jxc_s_corpinfo with no condition. The single JXC_S_CorpInfo returned is
            // whichever row ReaderToModel maps, so the method relies on that table holding the
            // company's one record.
            StringBuilder sql = new StringBuilder();
            sql.Append("select * ");
            sql.Append("  from jxc_s_corpinfo ");
            JXC_S_CorpInfo model = new JXC_S_CorpInfo();
            return DBHelper.ReaderToModel<JXC_S_CorpInfo>(sql.ToString().Trim());
        }

        /// <summary>
        /// 处理供应商批量匹配
        /// </summary>
        /// <param name="listSure"></param>
        /// <returns></returns>
        public bool HanleSuppMatch(List<JXC_B_Customer> listSure)
        {
            // Re-keys each supplier in the list and re-points its trade documents to the new key.
            // For every item it queues five statements, so a list of n items produces 5n
            // statements, each paired with its own parameter array at the same index. The new key
            // is read from the item's Remark property and the old key from its ID.
            List<string> listSql = new List<string>();
            List<Data.Common.DbParameter[]> listParam = new List<Data.Common.DbParameter[]>();
            foreach (JXC_B_Customer item in listSure)
            {
                // Changes the supplier row's own id to ?NewID. It also overwrites its licence
                // code, names, type and area, and marks it imported and matched. Null values are
                // stored as empty strings. For example, an item with ID "A" and Remark "B" turns
                // row A into row B.
                listSql.Add(" update JXC_B_Customer set id=?NewID,DrupLicenseCode=?DrupLicenseCode,SupplierName=?SupplierName,SupplierShotName=?SupplierShotName,SupplierType=?SupplierType,AreaCode=?AreaCode,IsImport=true,IsMatch=true where id=?ID");
                listParam.Add(new Data.Common.DbParameter[] { 
                   DBFactory.CreateParameter("?NewID",  Data.DbType.String,  item.Remark ?? string.Empty),
                   DBFactory.CreateParameter("?DrupLicenseCode",  Data.DbType.String,  item.DrupLicenseCode ?? string.Empty),
                   DBFactory.CreateParameter("?SupplierName",  Data.DbType.String,  item.SupplierName ?? string.Empty),
                   DBFactory.CreateParameter("?SupplierShotName",  Data.DbType.String,  item.SupplierShotName ?? string.Empty),
                   DBFactory.CreateParameter("?SupplierType",  Data.DbType.String,  item.SupplierType ?? string.Empty),
                   DBFactory.CreateParameter("?AreaCode",  Data.DbType.String,  item.AreaCode ?? string.Empty),
                   DBFactory.CreateParameter("?ID",  Data.DbType.String,  item.ID ?? string.Empty)
                });
                // These four updates move every purchase and purchase-return header and line from
                // the old SupplierID to the new one and copy in the current SupplierName.
                // Continuing the example, documents that pointed to "A" now point to "B", so the
                // keys stay consistent with the renamed customer row.
                listSql.Add(" update jxc_trd_buymain set SupplierID=?NewID,SupplierName=?SupplierName where SupplierID=?ID");
                // A fresh parameter array is built for each statement, even though the values
                // repeat, so no DbParameter object is shared between commands.
                listParam.Add(CreateSupplierSwitchParameters(item));
                listSql.Add(" update jxc_trd_buylist set SupplierID=?NewID,SupplierName=?SupplierName where SupplierID=?ID");
                listParam.Add(CreateSupplierSwitchParameters(item));
                listSql.Add(" update jxc_trd_rtnoutmain set SupplierID=?NewID,SupplierName=?SupplierName where SupplierID=?ID");
                listParam.Add(CreateSupplierSwitchParameters(item));
                listSql.Add(" update jxc_trd_rtnoutlist set SupplierID=?NewID,SupplierName=?SupplierName where SupplierID=?ID");
                listParam.Add(CreateSupplierSwitchParameters(item));
            }

            // The statement list and the parameter list are passed together and must keep the same
            // length and order. Statement i runs with parameter array i. An empty input list
            // produces two empty lists.
            return DBHelper.ExecuteNonQueryTran(listSql, listParam);
        }

        /// <summary>
        /// Builds the three parameters shared by the document re-key updates: the new ID taken from
        /// Remark, the supplier name, and the old ID. Each call returns new objects, and nulls are
        /// replaced by empty strings.
        /// </summary>
        private Data.Common.DbParameter[] CreateSupplierSwitchParameters(JXC_B_Customer item)
        {
            return new Data.Common.DbParameter[] { 
               DBFactory.CreateParameter("?NewID",  Data.DbType.String,  item.Remark ?? string.Empty),
               DBFactory.CreateParameter("?SupplierName",  Data.DbType.String,  item.SupplierName ?? string.Empty),
               DBFactory.CreateParameter("?ID",  Data.DbType.String,  item.ID ?? string.Empty)
            };
        }

        /// <summary>
        /// 取消匹配供应商
        /// </summary>
        public bool SetCancelPp(string ID)
        {
            // Clears the supplier's regulator code by setting CorpMonCode to SQL NULL. After this,
            // GetModelByMonCode and GetMonModel no longer find the supplier under its old code.
            StringBuilder sql = new StringBuilder();
            sql.Append("update JXC_B_Customer set CorpMonCode=null");
            sql.Append(" where ID=?ID  ");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?ID",  Data.DbType.String,32,  ID)
			};
            int result = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), Data.CommandType.Text, parameters);
            // Returns false when no supplier has the given ID.
            return result > 0;
        }

        /// <summary>
        /// 获取监管平台的供应商信息
        /// </summary>
        public List<JXC_S_CorpMonCode> GetCorpMonList(string query, string order)
        {
            // Reads regulator-side supplier records from jxc_s_corpmoncode. The condition and
            // ordering texts are optional and are appended unchanged, as in GetList.
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from jxc_s_corpmoncode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_CorpMonCode>(sql.ToString().Trim());
        }

        /// <summary>
        /// 处理供应商与监管平台编号的批量匹配
        /// </summary>
        /// <param name="listSure"></param>
        /// <returns></returns>
        public bool HanleMonSuppMatch(List<JXC_B_Customer> listSure)
        {
            // Writes a regulator code onto each listed supplier. Each item contributes one update
            // and one matching parameter array, and both lists go to ExecuteNonQueryTran together.
            List<string> listSql = new List<string>();
            List<Data.Common.DbParameter[]> listParam = new List<Data.Common.DbParameter[]>();
            foreach (JXC_B_Customer item in listSure)
            {

                // A null CorpMonCode is written as an empty string, whereas SetCancelPp writes
                // NULL. Lookups by code treat these two values as different.
                listSql.Add(" update JXC_B_Customer set corpmoncode=?CorpMonCode where ID = ?ID");
                listParam.Add(new Data.Common.DbParameter[] { 
                   DBFactory.CreateParameter("?CorpMonCode",  Data.DbType.String,  item.CorpMonCode ?? string.Empty),
                   DBFactory.CreateParameter("?ID",  Data.DbType.String,  item.ID ?? string.Empty)
                });
              
            }
            // With an empty input list, both lists passed to the helper are empty.
            return DBHelper.ExecuteNonQueryTran(listSql, listParam);
        }

        /// <summary>
        /// 获取供应商信息(里面包括客商)
        /// </summary>
        /// <param name="CorpMonCode"></param>
        /// <returns></returns>
        public JXC_B_Customer GetMonModel(string CorpMonCode)
        {
            // Runs the same lookup by CorpMonCode as GetModelByMonCode and returns one mapped
            // supplier. If several suppliers share a code, the row returned is whichever one the
            // helper maps.
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from JXC_B_Customer ");
            sql.Append(" where CorpMonCode=?CorpMonCode  ");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?CorpMonCode",  Data.DbType.String,32,  CorpMonCode)
			};
            return DBHelper.ReaderToModel<JXC_B_Customer>(sql.ToString().Trim(), Data.CommandType.Text, parameters);

        }



        public int GetPrincipalCount(string query)
        {
            // Counts principal records in jxc_b_principal matching a raw SQL condition. A null or
            // empty condition counts all of them.
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(1) from jxc_b_principal ");
            if (!string.IsNullOrEmpty(query))
            {
                sql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(sql.ToString().Trim(), Data.CommandType.Text);
            return Convert.ToInt32(obj);

        }

        /// <summary>
        /// 根据身份证号获取
        /// </summary>
        /// <param name="IDNo"></param>
        /// <returns></returns>
        public JXC_B_Principal GetPrinModelByIDNO(string IDNo)
        {
            // Finds a principal by IDNo. The value is bound as a parameter, and the single row is
            // mapped onto JXC_B_Principal.
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from jxc_b_principal ");
            sql.Append(" where IDNo=?IDNo  ");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?IDNo",  Data.DbType.String,32,  IDNo)
			};
            return DBHelper.ReaderToModel<JXC_B_Principal>(sql.ToString().Trim(), Data.CommandType.Text, parameters);

        }

        public bool AddPrincipal(JXC_B_Principal model)
        {
            // Inserts one principal record. The column list and the placeholder list must stay
            // aligned by position, as in Add. SupplierID links the principal to a supplier, and
            // DeleteBySupplierID relies on that link.
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into jxc_b_principal(");
            sql.Append("ID,CreateTime,PrincipalName,IDNo,SupplierID,SupplierName,StartDate,UsefulDate,CreateID,CreateName,PrincipalRange,Regional");
            sql.Append(") values (");
            sql.Append("?ID,?CreateTime,?PrincipalName,?IDNo,?SupplierID,?SupplierName,?StartDate,?UsefulDate,?CreateID,?CreateName,?PrincipalRange,?Regional");
            sql.Append(") ");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?ID",  Data.DbType.String,32,  model.ID),
			   DBFactory.CreateParameter("?CreateTime",  Data.DbType.DateTime,  model.CreateTime),
			   DBFactory.CreateParameter("?PrincipalName",  Data.DbType.String,64,  model.PrincipalName),
			   DBFactory.CreateParameter("?IDNo",  Data.DbType.String,18,  model.IDNo),
			   DBFactory.CreateParameter("?SupplierID",  Data.DbType.String,32,  model.SupplierID),
			   DBFactory.CreateParameter("?SupplierName",  Data.DbType.String,64,  model.SupplierName),
			   DBFactory.CreateParameter("?StartDate",  Data.DbType.DateTime,  model.StartDate),
			   DBFactory.CreateParameter("?UsefulDate",  Data.DbType.DateTime,  model.UsefulDate),
			   DBFactory.CreateParameter("?CreateID",  Data.DbType.Int32,  model.CreateID),
			   DBFactory.CreateParameter("?CreateName",  Data.DbType.String,64,  model.CreateName),
			   DBFactory.CreateParameter("?PrincipalRange",  Data.DbType.String,125,  model.PrincipalRange),
			   DBFactory.CreateParameter("?Regional",  Data.DbType.String,32,  model.Regional)
			};
            // Returns true when the insert affected at least one row.
            int result = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), Data.CommandType.Text, parameters);
            return result > 0;
        }

        public bool UpdatePrincipal(JXC_B_Principal model)
        {
            // Rewrites every column of the principal with the given ID. ID is also in the set
            // list, but it receives the same value as the where clause, so the key itself does not
            // change.
            StringBuilder sql = new StringBuilder();
            sql.Append("update jxc_b_principal set ");
            sql.Append(" ID = ?ID , ");
            sql.Append(" CreateTime = ?CreateTime , ");
            sql.Append(" PrincipalName = ?PrincipalName , ");
            sql.Append(" IDNo = ?IDNo , ");
            sql.Append(" SupplierID = ?SupplierID , ");
            sql.Append(" SupplierName = ?SupplierName , ");
            sql.Append(" StartDate = ?StartDate , ");
            sql.Append(" UsefulDate = ?UsefulDate , ");
            sql.Append(" CreateID = ?CreateID , ");
            sql.Append(" CreateName = ?CreateName,  ");
            sql.Append("PrincipalRange=?PrincipalRange, ");
            sql.Append("Regional=?Regional ");
            // Returns false through result > 0 when no principal has this ID.
            sql.Append(" where ID=?ID  ");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?ID",  Data.DbType.String,32,  model.ID),
			   DBFactory.CreateParameter("?CreateTime",  Data.DbType.DateTime,  model.CreateTime),
			   DBFactory.CreateParameter("?PrincipalName",  Data.DbType.String,64,  model.PrincipalName),
			   DBFactory.CreateParameter("?IDNo",  Data.DbType.String,18,  model.IDNo),
			   DBFactory.CreateParameter("?SupplierID",  Data.DbType.String,32,  model.SupplierID),
			   DBFactory.CreateParameter("?SupplierName",  Data.DbType.String,64,  model.SupplierName),
			   DBFactory.CreateParameter("?StartDate",  Data.DbType.DateTime,  model.StartDate),
			   DBFactory.CreateParameter("?UsefulDate",  Data.DbType.DateTime,  model.UsefulDate),
			   DBFactory.CreateParameter("?CreateID",  Data.DbType.Int32,  model.CreateID),
			   DBFactory.CreateParameter("?CreateName",  Data.DbType.String,64,  model.CreateName),
			   DBFactory.CreateParameter("?PrincipalRange",  Data.DbType.String,125,  model.PrincipalRange),
			   DBFactory.CreateParameter("?Regional",  Data.DbType.String,32,  model.Regional)
			};
            int result = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), Data.CommandType.Text, parameters);
            return result > 0;
        }

        public bool DeletePrincipal(string ID)
        {
            // Removes a single principal by its own ID, leaving the supplier and any other
            // principals in place.
            StringBuilder sql = new StringBuilder();
            sql.Append("delete from jxc_b_principal ");
            sql.Append(" where ID=?ID  ");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?ID",  Data.DbType.String,32,  ID)
			};
            int result = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), Data.CommandType.Text, parameters);
            return result > 0;

        }

        public bool DeleteBySupplierID(string SupplierID)
        {
            // Deletes a supplier together with its principals and its image file rows by queuing
            // three deletes keyed on the same supplier ID. Each statement gets its own parameter
            // array at the matching index.
            List<string> list = new List<string>();
            List<Data.Common.DbParameter[]> listParam = new List<Data.Common.DbParameter[]>();
            // Removes the supplier row itself. A null ID is sent as an empty string, so no row
            // with a NULL key is matched.
            list.Add(" delete from JXC_B_Customer where ID=?SupplierID");
            listParam.Add(new Data.Common.DbParameter[] { DBFactory.CreateParameter("?SupplierID",  Data.DbType.String,  SupplierID ?? string.Empty) });
            // Removes every principal whose SupplierID equals the supplier's key.
            list.Add(" delete from jxc_b_principal where SupplierID=?SupplierID");
            listParam.Add(new Data.Common.DbParameter[] { DBFactory.CreateParameter("?SupplierID",  Data.DbType.String,  SupplierID ?? string.Empty) });
            // Image rows are linked through OrdID, which holds the supplier's ID. This removes all
            // image types stored for the supplier, not just one.
            list.Add(" delete from jxc_s_imgfiles where OrdID=?SupplierID");
            listParam.Add(new Data.Common.DbParameter[] { DBFactory.CreateParameter("?SupplierID",  Data.DbType.String,  SupplierID ?? string.Empty) });
            // The three statements are passed in this order along with their parameter arrays, and
            // the helper's boolean result is returned unchanged.
            return DBHelper.ExecuteNonQueryTran(list, listParam);

        }


        /// <summary>
        /// Reads principals with a fixed twelve-column list that matches the fields AddPrincipal
        /// writes. The condition and ordering texts are applied as in GetList.
        /// </summary>
        public List<JXC_B_Principal> GetPrincipalList(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select ID, CreateTime, PrincipalName, IDNo, SupplierID, SupplierName, StartDate,UsefulDate, CreateID, CreateName,PrincipalRange,Regional  ");
            sql.Append("  from jxc_b_principal ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_Principal>(sql.ToString().Trim());
        }

        /// <summary>
        /// Paged variant of GetPrincipalList. The DataPage text is appended after the ordering
        /// clause, and as with GetList, passing an order keeps page contents stable from one call
        /// to the next.
        /// </summary>
        public List<JXC_B_Principal> GetPrincipalList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select ID, CreateTime, PrincipalName, IDNo, SupplierID, SupplierName, StartDate,UsefulDate, CreateID, CreateName,PrincipalRange,Regional  ");
            sql.Append("  from jxc_b_principal ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            sql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<JXC_B_Principal>(sql.ToString().Trim());
        }



        public int GetImgCount(string query)
        {
            // Counts rows in jxc_s_imgfiles matching a raw SQL condition. A null or empty
            // condition counts every image row.
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(1) from jxc_s_imgfiles ");
            if (!string.IsNullOrEmpty(query))
            {
                sql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(sql.ToString().Trim(), Data.CommandType.Text);
            return Convert.ToInt32(obj);

        }

        public bool DeleteImg(string OrdID, string Type)
        {
            // Removes the image rows for one owner ID and image type. Both values must match.
            // Returns false when nothing matched.
            StringBuilder sql = new StringBuilder();
            sql.Append("delete from jxc_s_imgfiles ");
            sql.Append(" where OrdID=?OrdID AND  Type=?Type  ");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?OrdID",  Data.DbType.String,64,  OrdID),
			   DBFactory.CreateParameter("?Type",  Data.DbType.String,64,  Type)
			};
            int result = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), Data.CommandType.Text, parameters);
            return result > 0;

        }

        public bool AddImgFile(JXC_S_ImgFiles model)
        {
            // Replaces the image of a given type for an owner: it queues a delete of any existing
            // row with the same OrdID and Type, then the insert of the new row. Running them in
            // this order keeps at most one row per OrdID and Type. Reversed, the delete would
            // remove the row just inserted.
            List<string> list = new List<string>();
            List<Data.Common.DbParameter[]> listParam = new List<Data.Common.DbParameter[]>();

            StringBuilder sql = new StringBuilder();
            // The delete matches on the model's OrdID and Type, not its ID, so an earlier file for
            // the same pair is replaced even when its ID differs.
            sql.Append("delete from jxc_s_imgfiles where OrdID=?OrdID and Type=?Type;");
            Data.Common.DbParameter[] parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?OrdID",  Data.DbType.String,64,  model.OrdID),
			   DBFactory.CreateParameter("?Type",  Data.DbType.String,32,  model.Type)
			};
            listParam.Add(parameters);
            list.Add(sql.ToString());

            // A new StringBuilder and a new parameter array are created for the insert. The
            // delete's text and parameters, already added to the lists, therefore stay unchanged.
            sql = new StringBuilder();
            sql.Append("insert into jxc_s_imgfiles(");
            sql.Append("ID,OrdID,Type,FileName");
            sql.Append(") values (");
            sql.Append("?ID,?OrdID,?Type,?FileName");
            sql.Append("); ");
            parameters = new Data.Common.DbParameter[] { 
			   DBFactory.CreateParameter("?ID",  Data.DbType.String,32,  model.ID),
			   DBFactory.CreateParameter("?OrdID",  Data.DbType.String,64,  model.OrdID),
			   DBFactory.CreateParameter("?Type",  Data.DbType.String,32,  model.Type),
			   DBFactory.CreateParameter("?FileName",  Data.DbType.String,64,  model.FileName)
			};
            listParam.Add(parameters);
            list.Add(sql.ToString());

            // Both lists hold two entries, delete first and insert second, and they are passed
            // together so each statement runs with its own parameters.
            return DBHelper.ExecuteNonQueryTran(list, listParam);
        }

        public List<JXC_S_ImgFiles> GetImgList(string query, string order)
        {
            // Reads image rows with only ID, OrdID, Type and FileName filled in. The condition and
            // ordering texts work as in GetList.
            StringBuilder sql = new StringBuilder();
            sql.Append("select ID, OrdID, Type, FileName  ");
            sql.Append("  from jxc_s_imgfiles ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_ImgFiles>(sql.ToString().Trim());
        }

        public Data.DataSet GetListDSSeller(string query, string order)
        {
            // Runs the same supplier query as GetList but returns the DataSet from
            // DBHelper.GetDataSet, with all columns of JXC_B_Customer as stored, instead of mapped
            // objects.
            StringBuilder sql = new StringBuilder();
            sql.Append(" select * from JXC_B_Customer ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sql.ToString().Trim());
        }

    }
}
