using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// Uploads queued member changes (shared members) to the chain server in the background: each
    /// record is sent through SyncDataService.SyncLocalDataToServer; one that cannot be sent is kept in
    /// the local syncdata table (AddSyncData).
    /// </summary>
    public class SyncUtility : IDisposable
    {
        private readonly Timer timer;
        private int running;

        /// <summary>The change records waiting to be sent.</summary>
        public ConcurrentQueue<Jxc_S_SyncData> SyncDatas { get; } = new ConcurrentQueue<Jxc_S_SyncData>();

        public SyncUtility()
        {
            timer = new Timer(_ => Send(), null, 1000, 5000);
        }

        private void Send()
        {
            if (Interlocked.Exchange(ref running, 1) == 1)
                return;
            try
            {
                var service = new SyncDataService();
                Jxc_S_SyncData data;
                while (SyncDatas.TryDequeue(out data))
                {
                    if (data == null)
                        continue;
                    bool sent;
                    try
                    {
                        sent = service.SyncLocalDataToServer(data);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("SyncUtility", "上传会员数据", ex);
                        sent = false;
                    }
                    if (!sent)
                        service.AddSyncData(data);
                }
            }
            finally
            {
                Interlocked.Exchange(ref running, 0);
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>The sale front's one upload queue.</summary>
    public static class SyncHelper
    {
        public static SyncUtility Sync { get; } = new SyncUtility();
    }
}
