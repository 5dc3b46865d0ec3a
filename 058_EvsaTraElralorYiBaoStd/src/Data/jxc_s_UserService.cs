/*
 * Reads rows of JXC_S_User through DbUtil and maps them to Evsatra.Busi.Entity.Internal. One
 * overload returns a list, optionally filtered by part of a user name; the other returns the row
 * with a given ID.
 */
using System.Collections.Generic;
using System.Data.Common;
using EvsaTra.Elralor.YiBao.Std;
using EvsaTra.Elralor.YiBao.Std.Util;

namespace EvsaTra.Elralor.YiBao.Std.Data
{
    public class Jxc_S_UserService
    {
        readonly EvsaTra.Elralor.YiBao.Std.Util.DbUtil Db = new Util.DbUtil(GlobalConfig.Instance.CnnStr);

        /// <summary>
        /// 获取系统操作人员表列表
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <returns></returns>
        internal List<Evsatra.Busi.Entity.Internal> Get(string userName = "")
        {
            // A null, empty or whitespace-only name drops the where clause and returns every user.
            // Otherwise the name is wrapped in %, so "li" matches any user name containing "li".
            bool hasName = !string.IsNullOrWhiteSpace(userName);
            string sql = "select * from JXC_S_User "
                + (hasName ? "where UserName like ?UserName" : "");
            DbParameter[] parameters = hasName
                ? new DbParameter[] { Db.GetParameter("UserName", "%" + userName + "%") }
                : null;
            return Db.ReaderToList<Evsatra.Busi.Entity.Internal>(sql, System.Data.CommandType.Text, parameters);
        }

        /// <summary>
        /// 根据用户ID获取系统操作人员表列表
        /// </summary>
        /// <param name="userID">用户ID</param>
        /// <returns></returns>
        internal Evsatra.Busi.Entity.Internal Get(int userID)
        {
            // The integer ID is formatted straight into the SQL text, which is why no parameter
            // array is passed.
            string sql = $"select * from JXC_S_User where ID = {userID}";
            return Db.ReaderToModel<Evsatra.Busi.Entity.Internal>(sql, System.Data.CommandType.Text, null);
        }
    }
}
