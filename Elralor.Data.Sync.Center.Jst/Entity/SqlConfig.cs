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
        /// <summary>本地缓存库文件名(Cache\Jst 下)：每个任务一份快照，以 Key 为名，各任务的同名快照表各有其列</summary>
        public string CacheDbName { get { return Key + ".db"; } }
    }
}
