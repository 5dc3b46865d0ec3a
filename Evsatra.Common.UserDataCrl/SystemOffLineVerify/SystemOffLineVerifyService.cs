using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.SystemOffLineVerify
{
    /// <summary>
    /// 离线激活: the activation record the program keeps in jxc_s_localConfig.
    /// </summary>
    public class SystemOffLineVerifyService
    {
        /// <summary>
        /// 激活信息: the newest row of that name, null when there is none
        /// </summary>
        public static jxc_s_localConfig GetAppKey(string configName = "AppKey")
        {
            DbParameter[] parameters = { DBFactory.CreateParameter("?ConfigName", DbType.String, configName) };
            return DBHelper.ReaderToModel<jxc_s_localConfig>("select * from jxc_s_localConfig where ConfigName=?ConfigName order by createtime desc limit 0,1", CommandType.Text, parameters);
        }
    }
}
