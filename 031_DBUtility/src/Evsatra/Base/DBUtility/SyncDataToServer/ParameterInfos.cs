/*
 * Holds one parameter's name, value and DbType, read from JSON and turned into a DbParameter by
 * DataSyncClient.
 */
using System.Data;

namespace Evsatra.Base.DBUtility.SyncDataToServer
{
    /// <summary>
    /// 参数列表
    /// </summary>
    public class ParameterInfos
    {
        public string Key { get; set; }
        public object Value { get; set; }
        public DbType DbType { get; set; }
        public ParameterInfos() { }
    }
}
