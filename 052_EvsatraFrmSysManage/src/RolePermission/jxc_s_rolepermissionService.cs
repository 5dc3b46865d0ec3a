/*
 * Reads and writes role rows in JXC_S_RolePermission and works out which entries of
 * jxc_s_permission a user may use. Each method builds its SQL text in a StringBuilder and passes
 * it, with any DbParameter array, to DBHelper. DBHelper either runs the statement for an
 * affected-row count or maps the returned rows to entity lists. A role's Permission column holds
 * permission codes joined by '|'. Add and Update write that text, and GetPermissions splits it
 * back into codes. The methods share no state, so they can be called in any order.
 */
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Data;

namespace Evsatra.Frm.SysManage.RolePermission
{
    public   class jxc_s_rolepermissionService
    {
        /// <summary>
        /// Returns true when at least one row matched the given ID. Returns false when none did, so
        /// a missing role is reported through the result rather than an exception.
        /// </summary>
        public bool Delete(int ID)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from JXC_S_RolePermission ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.Int32,ID)
};
            int i = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return i > 0;

        }
        /// <summary>
        /// The query and order arguments are appended as raw SQL text after "where" and "order by",
        /// so callers pass complete clause bodies. A null or whitespace-only value drops that
        /// clause, so passing neither returns every row with no ordering.
        /// </summary>
        public List<JXC_S_RolePermission> GetList(string query, string order)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ID, RoleName, Permission, Remark , CreateTime, EditTime, EditUserID , EditUserName ");
            strSql.Append("  from JXC_S_RolePermission ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_RolePermission>(strSql.ToString().Trim(), CommandType.Text, null); 
        }
        /// <summary>
        /// ID is taken from the model and bound as a parameter, so this code never generates it.
        /// The sizes 32, 4000 and 255 bound the string parameters: 32 for RoleName and
        /// EditUserName, 4000 for Permission and 255 for Remark.
        /// </summary>
        public bool Add(JXC_S_RolePermission model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into JXC_S_RolePermission(");
            strSql.Append("ID,RoleName,Permission,Remark , CreateTime, EditTime, EditUserID , EditUserName");
            strSql.Append(") values (");
            strSql.Append("?ID,?RoleName,?Permission,?Remark , ?CreateTime, ?EditTime, ?EditUserID , ?EditUserName");
            strSql.Append(") ");
     		
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.Int32,model.ID),
					DBFactory.CreateParameter("?RoleName",DbType.String,32,model.RoleName),
					DBFactory.CreateParameter("?Permission",DbType.String,4000,model.Permission),
					DBFactory.CreateParameter("?Remark",DbType.String,255,model.Remark),
					DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
					DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID),
					DBFactory.CreateParameter("?EditUserName",DbType.String,32,model.EditUserName)};
            int i = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return i > 0;

        }
        /// <summary>
        /// Every column except ID is overwritten from the model, CreateTime included, so a caller
        /// must carry the stored CreateTime forward or it is replaced. Returns false when no row
        /// has model.ID.
        /// </summary>
        public bool Update(JXC_S_RolePermission model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update JXC_S_RolePermission set ");
            strSql.Append(" RoleName = ?RoleName , ");
            strSql.Append(" Permission = ?Permission , ");
            strSql.Append(" Remark = ?Remark, ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" EditTime = ?EditTime , ");
            strSql.Append(" EditUserID = ?EditUserID , ");
            strSql.Append(" EditUserName = ?EditUserName  ");
            strSql.Append(" where ID=?ID  ");
     		
    		DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.Int32,model.ID),
					DBFactory.CreateParameter("?RoleName",DbType.String,32,model.RoleName),
					DBFactory.CreateParameter("?Permission",DbType.String,4000,model.Permission),
					DBFactory.CreateParameter("?Remark",DbType.String,255,model.Remark),
					DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
					DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID),
					DBFactory.CreateParameter("?EditUserName",DbType.String,32,model.EditUserName)};
            int i = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return i > 0;
        }

        /// <summary>
        /// Uses the same clause rules as GetList, applied to the permission catalogue rather than
        /// to role rows.
        /// </summary>
        public List<JXC_S_Permission> GetListDLib(string query, string order)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select PermissionCode,PermissionName  ");
            strSql.Append("  from JXC_S_Permission ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_Permission>(strSql.ToString().Trim(), CommandType.Text, null); 
        }

        /// <summary>
        /// A non-system user gets the union of codes from all roles linked to them through
        /// jxc_s_userrole, looked up in jxc_s_permission. Codes with no matching catalogue row do
        /// not appear in the result.
        /// </summary>
        public List<JXC_S_Permission> GetPermissions(JXC_S_User userInfo)
        {
            List<JXC_S_Permission> lstResult = new List<JXC_S_Permission>();
            if (userInfo.IsSys)//管理员拥有所有权限
            {
                lstResult = DBHelper.ReaderToList<JXC_S_Permission>("select PermissionCode,PermissionName from jxc_s_permission ", CommandType.Text, null);
                return lstResult;
            }
            string Codes = "";
           
            List<JXC_S_RolePermission> lstRoleP = new List<JXC_S_RolePermission>();
            // userInfo.ID is formatted straight into the SQL text. A user with no roles yields an
            // empty list here and an empty result below.
            lstRoleP = DBHelper.ReaderToList<JXC_S_RolePermission>(
                string.Format(@"select * from JXC_S_RolePermission where ID in(SELECT RoleID FROM jxc_s_userrole where UserID={0}) ", userInfo.ID), CommandType.Text, null);
            List<string> lstP = new List<string>();
            List<DbParameter> lstParams = new List<DbParameter>();
            Codes += "(";
            for (int i = 0; i < lstRoleP.Count; i++)
            {
                string Permission = lstRoleP[i].Permission;
                if (!string.IsNullOrEmpty(Permission))
                {
                    // lstP keeps a code found in several roles from being added twice. Each new
                    // code gets a parameter named from the current parameter count, so the names
                    // ?Code0, ?Code1 and so on stay unique. For roles holding "A|B" and "B|C",
                    // this binds A, B and C to ?Code0 through ?Code2.
                    string[] cs = Permission.Split('|');
                    for (int j = 0; j < cs.Length; j++)
                    {
                        string Code = cs[j];
                        if (!lstP.Contains(Code))
                        {
                            lstP.Add(Code);
                            string paramName = "?Code" + lstParams.Count;
                            lstParams.Add(DBFactory.CreateParameter(paramName, DbType.String, Code));
                            Codes += paramName + ",";
                        }
                    }
                }
            }
            // The loop leaves a trailing comma, so "(?Code0,?Code1,?Code2," becomes
            // "(?Code0,?Code1,?Code2)" after the next replace. With no codes the text is "()",
            // which has length 2, so the lookup is skipped and the empty list is returned.
            Codes += ")";
            Codes = Codes.Replace(",)", ")");
            if (Codes.Length > 2)
            {
                lstResult = DBHelper.ReaderToList<JXC_S_Permission>("select PermissionCode,PermissionName from jxc_s_permission where PermissionCode in " + Codes, CommandType.Text, lstParams.ToArray());
            }
            return lstResult;
        }
       
    
    }
}
