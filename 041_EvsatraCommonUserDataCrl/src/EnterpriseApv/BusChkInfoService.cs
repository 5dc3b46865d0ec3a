/*
 * Stores and reads image-file rows in jxc_s_imgfiles, writes an audit decision onto one
 * jxc_b_seller row, loads a seller row by ID, and lists jxc_b_principal rows. Every method builds
 * its SQL in a StringBuilder and passes it to DBHelper, with values bound as ?-named parameters
 * made by DBFactory. The class keeps no state, so the methods can be called in any order. The
 * count and list methods paste the caller's text as given after " where " and " order by ", so
 * callers must pass complete SQL fragments. The write methods report success as more than zero
 * affected rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data.Common;
using System.Data;

namespace Evsatra.Common.UserDataCrl.EnterpriseApv
{
    /// <summary>
    /// 企业最新资料审核状态--业务部门审核
    /// </summary>
    public class BusChkInfoService
    {
        /// <summary>
        /// 图片文件数量
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetImgCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_imgfiles ");

            // Only a null or empty query skips the filter; for example, query "OrdID='A1'" gives
            // "select count(1) from jxc_s_imgfiles  where OrdID='A1'".
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // Trim removes the trailing space of the built text; count(1) gives 0 when no row
            // matches, and Convert.ToInt32 turns the scalar into the int result.
            object count = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text,null);
            return Convert.ToInt32(count);
        }
        /// <summary>
        /// 删除图片信息
        /// </summary>
        public bool DeleteImg(string OrdID,string Type)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_s_imgfiles ");
            // Both conditions must match, and every matching row is removed, possibly several
            // images of one type for one order; false means nothing matched.
            strSql.Append(" where OrdID=?OrdID AND  Type=?Type  ");
            // Both values are bound with size 64 as strings.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?OrdID",DbType.String,64,OrdID), 
					DBFactory.CreateParameter("?Type",DbType.String,64,Type)
				};

            int rowsAffected = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rowsAffected > 0;
        }

        /// <summary>
        /// 上传图片存放至数据库
        /// </summary>
        public bool AddImgFile(JXC_S_ImgFiles model)
        {
            // Inserts one row; ID, OrdID, Type and FileName all come from the model, so the caller
            // must set ID before calling.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_s_imgfiles(");
            strSql.Append("ID,OrdID,Type,FileName");
            strSql.Append(") values (");
            strSql.Append("?ID,?OrdID,?Type,?FileName");
            strSql.Append(") ");
            // Sizes differ per column: ID and Type use 32, OrdID and FileName use 64.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
					DBFactory.CreateParameter("?OrdID",DbType.String,64,model.OrdID),
					DBFactory.CreateParameter("?Type",DbType.String,32,model.Type),
					DBFactory.CreateParameter("?FileName",DbType.String,64,model.FileName)
		            };

            int rowsAffected = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rowsAffected > 0;
        }
        /// <summary>
        /// 图片列表
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_S_ImgFiles> GetImgList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            //使用mysql 语句
            strSql.Append("select ID, OrdID, Type, FileName  ");
            strSql.Append("  from jxc_s_imgfiles ");
            // Unlike GetImgCount, the text is trimmed before the check, so a null, empty or
            // all-space query leaves the full table unfiltered.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // The order text is appended as given, e.g. "FileName desc" gives "... from
            // jxc_s_imgfiles  order by FileName desc".
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // No parameters are passed because the built text has no placeholders.
            return DBHelper.ReaderToList<JXC_S_ImgFiles>(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }

        #region 签订客户业务部经理审核
        /// <summary>
        /// 审核
        /// </summary>
        /// <returns></returns>
        public bool Audit(JXC_B_Seller model)
        {
            //审核
            StringBuilder strSql = new StringBuilder();
            // Overwrites all 23 listed columns on the row with the given ID in one statement, so
            // every one of them must be filled in the model, not only the audit fields.
            strSql.Append("update jxc_b_seller set ");

            strSql.Append("ChkState = ?ChkState,");
            strSql.Append("IsFirstApvTable=?IsFirstApvTable,");
            strSql.Append("AuditorID=?AuditorID,");
            strSql.Append("AuditorName=?AuditorName,");
            strSql.Append("FirstChkTime=?FirstChkTime,");
            strSql.Append("GSPCertify=?GSPCertify,");
            strSql.Append("IsPostGMP=?IsPostGMP,");
            strSql.Append("IsPostGsp=?IsPostGsp,");
            strSql.Append("BusinessViews=?BusinessViews,");
            strSql.Append("BusinessManager=?BusinessManager,");
            strSql.Append("BusinessReportDate=?BusinessReportDate,");
            strSql.Append("QualityAudit=?QualityAudit,");
            strSql.Append("QualityAuditPerson=?QualityAuditPerson,");
            strSql.Append("QualityAuditDate=?QualityAuditDate,");
            strSql.Append("ManagerViews=?ManagerViews,");
            strSql.Append("ManagerPerson=?ManagerPerson,");
            strSql.Append("ManagerDate=?ManagerDate,");
            strSql.Append("RptDept=?RptDept,");
            strSql.Append("RptPerson=?RptPerson,");
            strSql.Append("RptDate=?RptDate,");
            strSql.Append(" EditUserID=?EditUserID,");
            strSql.Append(" EditUserName=?EditUserName,");
            // The last column has no trailing comma, so the where clause follows directly; a
            // column added after it needs a comma added here.
            strSql.Append("IsAgreeVal=?IsAgreeVal ");
            strSql.Append(" where ID = ?ID");
            // Every string-bound field goes through Convert.ToString on an object, so a null field
            // is written as an empty string rather than SQL NULL, and non-string fields are sent
            // in their string form; booleans use the overload without a size.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ChkState",DbType.Boolean,model.ChkState),
					DBFactory.CreateParameter("?IsFirstApvTable",DbType.Boolean,model.IsFirstApvTable),
					DBFactory.CreateParameter("?AuditorID",DbType.String,0,Convert.ToString((object)model.AuditorID)),
					DBFactory.CreateParameter("?AuditorName",DbType.String,0,Convert.ToString((object)model.AuditorName)),
					DBFactory.CreateParameter("?FirstChkTime",DbType.String,0,Convert.ToString((object)model.FirstChkTime)),
					DBFactory.CreateParameter("?GSPCertify",DbType.String,0,Convert.ToString((object)model.GSPCertify)),
					DBFactory.CreateParameter("?IsPostGMP",DbType.Boolean,model.IsPostGMP),
					DBFactory.CreateParameter("?IsPostGsp",DbType.Boolean,model.IsPostGsp),
					DBFactory.CreateParameter("?BusinessViews",DbType.String,0,Convert.ToString((object)model.BusinessViews)),
					DBFactory.CreateParameter("?BusinessManager",DbType.String,0,Convert.ToString((object)model.BusinessManager)),
					DBFactory.CreateParameter("?BusinessReportDate",DbType.String,0,Convert.ToString((object)model.BusinessReportDate)),
					DBFactory.CreateParameter("?QualityAudit",DbType.String,0,Convert.ToString((object)model.QualityAudit)),
					DBFactory.CreateParameter("?QualityAuditPerson",DbType.String,0,Convert.ToString((object)model.QualityAuditPerson)),
					DBFactory.CreateParameter("?QualityAuditDate",DbType.String,0,Convert.ToString((object)model.QualityAuditDate)),
					DBFactory.CreateParameter("?ManagerViews",DbType.String,0,Convert.ToString((object)model.ManagerViews)),
					DBFactory.CreateParameter("?ManagerPerson",DbType.String,0,Convert.ToString((object)model.ManagerPerson)),
					DBFactory.CreateParameter("?ManagerDate",DbType.String,0,Convert.ToString((object)model.ManagerDate)),
					DBFactory.CreateParameter("?RptDept",DbType.String,0,Convert.ToString((object)model.RptDept)),
					DBFactory.CreateParameter("?RptPerson",DbType.String,0,Convert.ToString((object)model.RptPerson)),
					DBFactory.CreateParameter("?RptDate",DbType.String,0,Convert.ToString((object)model.RptDate)),
					DBFactory.CreateParameter("?EditUserID",DbType.String,0,Convert.ToString((object)model.EditUserID)),
					DBFactory.CreateParameter("?EditUserName",DbType.String,0,Convert.ToString((object)model.EditUserName)),
					DBFactory.CreateParameter("?IsAgreeVal",DbType.Boolean,model.IsAgreeVal),
					DBFactory.CreateParameter("?ID",DbType.String,0,Convert.ToString((object)model.ID))
				};
            // Returns false when no seller row has the given ID.
            int rowsAffected = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
            return rowsAffected > 0;
        }

        /// <summary>
        /// Loads one seller row by ID with every column, the row that Audit later updates.
        /// </summary>
        public JXC_B_Seller GetModel(string ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_B_Seller ");
            strSql.Append(" where ID=?ID  ");
            // The ID is bound with size 32, while Audit binds the same column with size 0.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,32,ID)
				};
            // ReaderToModel maps the selected columns onto a JXC_B_Seller.
            return DBHelper.ReaderToModel<JXC_B_Seller>(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
        }

        /// <summary>
        /// 授权经办人列表
        /// </summary>
        /// <returns></returns>
        public List<JXC_B_Principal> GetPrincipalList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            //使用mysql 语句
            strSql.Append("select ID, CreateTime, PrincipalName, IDNo, SupplierID, SupplierName, StartDate,UsefulDate, CreateID, CreateName,PrincipalRange  ");
            strSql.Append("  from jxc_b_principal ");
            // As in GetImgList, a null or all-space query gives no where clause, so every
            // principal row is returned.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // The order text is inserted as given, e.g. "StartDate desc".
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Passes no parameters, since any filter values are already inside the query text.
            return DBHelper.ReaderToList<JXC_B_Principal>(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }
        #endregion
    }
}
