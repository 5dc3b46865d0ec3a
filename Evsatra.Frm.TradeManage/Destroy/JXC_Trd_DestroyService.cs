/*
 * Finds the newest destroy bill by reading the loss/overflow header whose LoNo starts with XH and
 * whose MAKETIME is the latest among XH bills.
 */
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Frm.TradeManage.LO;

namespace Evsatra.Frm.TradeManage.Destroy
{
    /// <summary>
    /// 销毁单服务：销毁单存于损溢表（JXC_Trd_LOMain/LOList），单号以 XH 开头（UcDestroyMain 的查询），
    /// 其余操作同报损单服务
    /// </summary>
    public class JXC_Trd_DestroyService : JXC_Trd_LOService
    {
        /// <summary>
        /// 最近的销毁单
        /// </summary>
        public new JXC_Trd_LOMain GetLastLOMainModel()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from JXC_Trd_LOMain ");
            strSql.Append(" where MAKETIME=(");
            strSql.Append(" select max(MAKETIME) from JXC_Trd_LOMain where LoNo Like 'XH%'");
            strSql.Append(" )");
            // The outer XH filter is repeated because a bill of another type could share that same
            // MAKETIME.
            strSql.Append(" And LoNo Like 'XH%'");
            return DBHelper.ReaderToModel<JXC_Trd_LOMain>(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }
    }
}
