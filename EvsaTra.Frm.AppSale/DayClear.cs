using System;
using EvsaTra.Base.Wcf.DataSync;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 日清 from the tray menu: the day's full sync with the chain server (DbSync's quick and delayed passes,
    /// as WinSyncClear runs them), in the background; one at a time.
    /// </summary>
    public static class DayClear
    {
        private static readonly object locker = new object();

        /// <summary>True while a day close runs.</summary>
        public static bool IsDayClearing { get; private set; }

        public static void Start()
        {
            lock (locker)
            {
                if (IsDayClearing) return;
                IsDayClearing = true;
            }
            try
            {
                DbSync dbS = new DbSync(DbSync.SyncType.Client, DBFactory.GetConnStr());
                dbS.SyncQuickly();
                dbS.SyncDelay();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("DayClear", "日清", ex, false);
            }
            finally
            {
                IsDayClearing = false;
            }
        }
    }
}
