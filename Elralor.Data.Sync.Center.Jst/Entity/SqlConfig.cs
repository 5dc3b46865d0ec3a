// Missing own code of 016, written from its callers (ConfigHelper, JstDataUtil, SyncJob): one sync job.
namespace Elralor.Data.Sync.Center.Jst.Entity
{
    public class SqlConfig
    {
        /// <summary>执行顺序</summary>
        public int ExecIndex { get; set; }
        /// <summary>执行间隔(秒)</summary>
        public int Interval { get; set; }
        public string Key { get; set; }
        /// <summary>接口方法</summary>
        public string Method { get; set; }
        public string Name { get; set; }
        public int Status { get; set; }
        public SqlData Sql { get; set; }
        /// <summary>本地缓存库文件名(Cache\Jst 下)；各任务共用一份快照</summary>
        public string CacheDbName { get; set; } = "LocalDb.db";
    }
}
