// Stand-in for ClientRun, the data-sync engine (数据同步(数据分析)) that the WPF sale front starts: it sent the
// configured tables (datasynccofig) to the data-analysis server through the DataSyncServiceReference proxy, which is
// not in the tree. A whole sync engine over an absent protocol is not rebuilt: started, it sends nothing.
namespace EvsaTra.Elralor.Data.Sync.Client
{
    public class ClientRun
    {
        private readonly string connStr;

        private readonly int interval;

        /// <param name="connStr">the local database the tables are read from</param>
        /// <param name="interval">milliseconds between two passes</param>
        public ClientRun(string connStr, int interval)
        {
            this.connStr = connStr;
            this.interval = interval;
        }

        public void Start()
        {
        }
    }
}
