// Missing own code of 016, written from its caller (ConfigHelper): the list of sync jobs.
using System.Collections.Generic;
using Elralor.Data.Sync.Center.Jst.Entity;

namespace Elralor.Data.Sync.Center.Jst.Config
{
    public class SyncConfig
    {
        public List<SqlConfig> Configs { get; set; } = new List<SqlConfig>();
    }
}
