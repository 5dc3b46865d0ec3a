/*
 * Reads user records from JXC_S_User through DBHelper and looks up a type name in JXC_B_DataLib
 * through CommonService. GetCount and GetList both take raw filter text and wrap it in parentheses
 * after "where". A caller can pass the same filter to both to get a total and then one page. Every
 * method builds its own SQL, and no state is kept between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.Common;           // dbparameter
using Evsatra.Base.DBUtility;        // DBHelper
using Evsatra.Busi.Entity;           // JXC_S_User

namespace Evsatra.Common.UserDataCrl.QueryUser
{
    ///  <summary>
    ///  用户Service
    ///  </summary>
    public class QueryUserService
    {
        #region 查询
        public int GetCount(string query)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(1) from JXC_S_User ");
            // A null or empty filter counts every row in the table.
            if (!string.IsNullOrEmpty(query))
            {
                sb.Append(" where (" + query + ")");
            }
            object obj = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text, null);
            // count(1) returns a single value, which is converted to int.
            return Convert.ToInt32(obj);
        }
        public List<JXC_S_User> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select ID, UserType, IsSaler, StaffCode, UserName, IsUseSysPerm, LoginName, Password, Sex, Birthday, MaritalStatus,IsDoctor,IsSys,State  ");
            sb.Append("  from JXC_S_User ");
            // Trimming here means a whitespace-only filter is treated as no filter.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where (" + query + ")");
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // The paging text from DataPage is appended last, after any order by clause, so a page
            // is cut from the sorted rows.
            sb.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<JXC_S_User>(sb.ToString().Trim(), CommandType.Text, null);
        }
        public JXC_S_User GetModelByName(string strName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select ID, UserType, IsSaler, StaffCode, UserName, IsUseSysPerm, LoginName, Password, Sex, Birthday, MaritalStatus,IsDoctor,IsSys,State  ");
            sb.Append("  from JXC_S_User ");
            // The ?UserName placeholder is bound to strName by the parameter below instead of
            // being pasted into the SQL.
            sb.Append(" where UserName = ?UserName ");
            DbParameter[] parameter =
            {
                DBFactory.CreateParameter("?UserName", DbType.String, strName)
            };
            return DBHelper.ReaderToModel<JXC_S_User>(sb.ToString().Trim(), CommandType.Text, parameter);
        }

        /// <summary>
        /// 根据用户类型ID查询用户类型
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public string GetUserTypeName(int ID)
        {
            CommonService service = new CommonService();
            // ID is an int, so the formatted condition holds only digits and an optional minus
            // sign.
            object obj = service.GetFieldValue("JXC_B_DataLib", "Name", string.Format(" ID = {0} ", ID));
            // A null or empty result is returned as "", so callers never receive null.
            return (obj == null || string.IsNullOrEmpty(obj.ToString())) ? "" : obj.ToString();
        }
        #endregion
    }
}
