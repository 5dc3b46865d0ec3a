using System;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using EvsaTra.Base.TSQL;

namespace Evsatra.Base.Zalribex
{
    /// <summary>
    /// 医保参数：医保参数设置窗口保存在 JXC_S_KeyValue（T = yibao，K = 参数名）中的机构编号、库房名称和中心编号
    /// </summary>
    public static class ZalribexData
    {
        public static string HospitalNum { get { return GetValue("HospitalNum", string.Empty); } }

        public static string HospitalName { get { return GetValue("HospitalName", string.Empty); } }

        /// <summary>
        /// 未设置时为只有一个中心系统的默认编号 0000
        /// </summary>
        public static string CenterNum { get { return GetValue("CenterNum", "0000"); } }

        private static string GetValue(string key, string defaultValue)
        {
            object value = DBHelper.ExecuteScalar(JXC_S_KeyValueTSQL.SelectValue, CommandType.Text, new DbParameter[] {
                DBFactory.CreateParameter("@K", DbType.String, key), DBFactory.CreateParameter("@T", DbType.String, "yibao") });
            return value == null || value == DBNull.Value ? defaultValue : value.ToString();
        }
    }
}
