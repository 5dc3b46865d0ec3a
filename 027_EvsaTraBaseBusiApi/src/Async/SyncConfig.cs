using System.Collections.Generic;
using Evsatra.Busi.Entity;
namespace EvsaTra.Base.Busi.Api.Async
{
    /// <summary>
    /// Adds the payload to the sync configuration, so a single object carries both the table
    /// settings and the data; ApiSync uses T as string.
    /// </summary>
    public class SyncConfig<T>:jxc_s_SyncConfig
    {
        /// <summary>
        /// 数据
        /// </summary>
        public T Data { get; set; }
    }



    /// <summary>
    /// 服务器端同步配置
    /// </summary>
    public class ServerSyncConfigMain
    {
        /// <summary>
        /// Explicit parameterless constructor, kept for JSON deserialization.
        /// </summary>
        public ServerSyncConfigMain()
        {
         
        }

        /// <summary>
        /// ID，主键
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 需要上传的表
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 表主键
        /// </summary>
        public string TableIdName { get; set; }
        /// <summary>
        /// tsql,用来检查数据
        /// </summary>
        public string Tsql { get; set; }

        /// <summary>
        /// 需要同步的本地表名
        /// </summary>
        public string TableNameLocal { get; set; }

        /// <summary>
        /// 本地表主键
        /// </summary>
        public string TablePkLocal { get; set; }

        /// <summary>
        /// 本地表排除的列
        /// </summary>
        public string TableExceptColumnLocal { get; set; }
    }


    //删除传入结构
    public class ServerDeleteData
    {

        /// <summary>
        /// 需要上传的表
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 需要同步的数据
        /// </summary>
        public List<string> Ids { get; } = new List<string>();
    }

}
