/*
 * Inserts one row into JXC_S_LogHidden from a JXC_S_LogHidden entity, using named parameters built
 * by DBFactory and run through DBHelper.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
namespace Evsatra.Common.UserDataCrl.Account
{
    public class AccountService
    {
        /// <summary>
        /// 添加隐藏日志
        /// </summary>
        /// <param name="log"></param>
        public void AddLogHidden(JXC_S_LogHidden log)
        {
            // The column list and the values list must stay in the same order and use the same
            // names, because each ?Name placeholder is matched to the DbParameter of that name
            // below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_S_LogHidden(");
            strSql.Append("ID,OperID,OperName,OperTime,OperType,RecordID,Remark) ");
            strSql.Append("values(");
            strSql.Append("?ID,?OperID,?OperName,?OperTime,?OperType,?RecordID,?Remark)");
            // The string parameters are sized 32, or 256 for Remark, and OperID and OperTime are
            // passed without a size.
            DbParameter[] parms = {
                                    DBFactory.CreateParameter("?ID",DbType.String,32,log.ID),
                                    DBFactory.CreateParameter("?OperID",DbType.Int32,log.OperID),
                                    DBFactory.CreateParameter("?OperName",DbType.String,32,log.OperName),
                                    DBFactory.CreateParameter("?OperTime",DbType.DateTime,log.OperTime),
                                    DBFactory.CreateParameter("?OperType",DbType.String,32,log.OperType),
                                    DBFactory.CreateParameter("?RecordID",DbType.String,32,log.RecordID),
                                    DBFactory.CreateParameter("?Remark",DbType.String,256,log.Remark)
                                   };
            // The insert is run through ExecuteScalar and its return value is discarded, so the
            // method reports nothing back to the caller.
            DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parms);
        }
    }
}
