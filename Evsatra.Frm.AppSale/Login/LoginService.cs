/*
 * Serves the login screen's database work: user lookups by a filter the caller builds, a user's
 * permission set, all goods types, and inserts into the operation log. Permissions come from role
 * rows whose Permission text holds codes joined by '|'. These codes are collected once each and
 * matched against the permission table with one parameter per code. Every call goes straight to
 * DBHelper, and nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.AppSale.Login
{
    /// <summary>
    /// 收银员登录 (frmLogin): users, their permissions, goods types and the login log.
    /// </summary>
    public class LoginService
    {
        /// <summary>
        /// 按条件获取用户
        /// </summary>
        public List<JXC_S_User> GetList(string strWhere, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_S_User ");
            // strWhere and order are appended as SQL text, so callers must pass well-formed
            // clauses; a null or empty value leaves that clause out.
            if (!string.IsNullOrEmpty(strWhere))
                strSql.Append(" where " + strWhere);
            if (!string.IsNullOrEmpty(order))
                strSql.Append(" order by " + order);
            return DBHelper.ReaderToList<JXC_S_User>(strSql.ToString(), CommandType.Text, null);
        }

        /// <summary>
        /// 用户的权限: a system user holds all, the others those of their roles
        /// </summary>
        public List<JXC_S_Permission> GetPermissions(JXC_S_User userInfo)
        {
            if (userInfo.IsSys)
                return DBHelper.ReaderToList<JXC_S_Permission>("select PermissionCode,PermissionName from jxc_s_permission ", CommandType.Text, null);
            // The subquery selects the user's role IDs from jxc_s_userrole, so only rows for those
            // roles come back.
            List<JXC_S_RolePermission> lstPerm = DBHelper.ReaderToList<JXC_S_RolePermission>(
                "select * from JXC_S_RolePermission where ID in(SELECT RoleID FROM jxc_s_userrole where UserID=?UserID)", CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?UserID", DbType.Int32, userInfo.ID) });
            List<string> codes = new List<string>();
            List<DbParameter> inParams = new List<DbParameter>();
            foreach (JXC_S_RolePermission perm in lstPerm)
            {
                // A role with no permission text adds nothing.
                if (string.IsNullOrEmpty(perm.Permission)) continue;
                foreach (string rule in perm.Permission.Split('|'))
                {
                    // A code held by several roles gets only one parameter, e.g. "A|B" and "B|C"
                    // give ?Perm1=A, ?Perm2=B, ?Perm3=C.
                    if (codes.Contains(rule)) continue;
                    codes.Add(rule);
                    // The number is codes.Count read right after the add, so the names run ?Perm1,
                    // ?Perm2, … with no gaps.
                    inParams.Add(DBFactory.CreateParameter("?Perm" + codes.Count, DbType.String, rule));
                }
            }
            // Returning here keeps an empty IN list out of the SQL, so a user with no codes gets
            // an empty list and no query is run.
            if (codes.Count == 0)
                return new List<JXC_S_Permission>();
            // Builds the IN list from the parameter names, e.g. "?Perm1,?Perm2,?Perm3", so each
            // code is passed as a value and not as text.
            string names = string.Join(",", inParams.ConvertAll(p => p.ParameterName).ToArray());
            return DBHelper.ReaderToList<JXC_S_Permission>("select PermissionCode,PermissionName from jxc_s_permission where PermissionCode in (" + names + ")",
                CommandType.Text, inParams.ToArray());
        }

        /// <summary>
        /// 获取所有的商品类型
        /// </summary>
        public List<JXC_B_GoodsType> GetListGoodsType()
        {
            return DBHelper.ReaderToList<JXC_B_GoodsType>("select * from JXC_B_GoodsType", CommandType.Text, null);
        }

        /// <summary>
        /// 增加日志
        /// </summary>
        public void AddLog(JXC_S_Log log)
        {
            string strSql = "insert into JXC_S_Log(ID,OperID,OperName,OperTime,OperType,RecordID,Remark) "
                + "values(?ID,?OperID,?OperName,?OperTime,?OperType,?RecordID,?Remark)";
            // Text parameters carry sizes (32 characters, 200 for Remark); ID, OperID and OperTime
            // must already be set by the caller, because nothing is filled in here.
            DbParameter[] paras = new DbParameter[] {
                DBFactory.CreateParameter("?ID", DbType.String, 32, log.ID),
                DBFactory.CreateParameter("?OperID", DbType.Int32, log.OperID),
                DBFactory.CreateParameter("?OperName", DbType.String, 32, log.OperName),
                DBFactory.CreateParameter("?OperTime", DbType.DateTime, log.OperTime),
                DBFactory.CreateParameter("?OperType", DbType.String, 32, log.OperType),
                DBFactory.CreateParameter("?RecordID", DbType.String, 32, log.RecordID),
                DBFactory.CreateParameter("?Remark", DbType.String, 200, log.Remark) };
            DBHelper.ExecuteNonQuery(strSql, CommandType.Text, paras);
        }
    }
}
