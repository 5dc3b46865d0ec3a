/*
 * Authenticates a user by looking up the JXC_S_User row whose user name and password both equal
 * the given values, binding each as a string parameter of up to 50 characters, and maps that row
 * to a JXC_S_User.
 */
namespace Evsatra.Common.UserDataCrl.AutPwd
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Text;
    using Evsatra.Base.DBUtility;
    using Evsatra.Busi.Entity;

    public class AutPwdService
    {
        public JXC_S_User Login(string UserName, string Password)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from JXC_S_User where UserName=?UserName and Password=?Password ");
            DbParameter[] parameters = { 
					DBFactory.CreateParameter("?UserName", DbType.String, 50, UserName),
					DBFactory.CreateParameter("?Password", DbType.String,50, Password)};
            return DBHelper.ReaderToModel<JXC_S_User>(sql.ToString().Trim(), CommandType.Text, parameters);
        }

    }
}
