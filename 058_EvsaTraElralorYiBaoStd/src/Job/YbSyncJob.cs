/*
 * Runs one pass of medical-insurance data synchronisation as a Quartz job, calling thirteen sync
 * steps in a fixed order on a single object obtained from a factory. Each step has its own
 * try/catch, so one failing step is reported and the pass goes on to the next. Quartz calls
 * Execute, which runs the whole pass synchronously before returning.
 */
using Quartz;

namespace EvsaTra.Elralor.YiBao.Std.Job
{
    /// <summary>
    /// Quartz saves the job data map after each run and never runs two instances of this job
    /// concurrently, so a slow pass delays the next trigger instead of overlapping it.
    /// </summary>
    [PersistJobDataAfterExecution, DisallowConcurrentExecution]
    class YbSyncJob : IJob
    {
        /// <summary>
        /// 综合定时任务
        /// </summary>
        public System.Threading.Tasks.Task Execute(IJobExecutionContext context)
        {
            // Returns only after every step has finished, so Quartz counts the job as complete
            // once the whole pass is done.
            this.Sync();
            return System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>
        /// 社保卡数据同步
        /// </summary>
        public void Sync()
        {
            // One sync instance serves every step of this pass, so any state it holds carries from
            // one step to the next.
            EvsaTra.Elralor.YiBao.Std.Entity.IYbSync ybSync = EvsaTra.Elralor.YiBao.Std.YbHelper.YbFactory.CreateSync();
            // Failures here and in the other steps go only to the console, with the full exception
            // text.
            try{ybSync.SyncGoodsInfo();}catch(System.Exception ex){System.Console.WriteLine(ex);}
            try{ybSync.SyncGoodsUpdate();}catch(System.Exception ex){System.Console.WriteLine(ex);}
            try{ybSync.SyncSalesRecords();}catch(System.Exception ex){System.Console.WriteLine(ex);}
            // Only this step logs through LogHelper, with the "3502:" prefix and the message
            // alone, without the stack trace.
            try{ybSync.SyncSalesReturns();}catch(System.Exception ex){EvsaTra.Elralor.Sync.Util.LogHelper.Error("3502:" + ex.Message);}
            try{ybSync.SyncPurchases();}catch(System.Exception ex){System.Console.WriteLine(ex);}
            try{ybSync.SyncPurchaseReturns();}catch(System.Exception ex){System.Console.WriteLine(ex);}
            try{ybSync.SyncInventory();}catch(System.Exception ex){System.Console.WriteLine(ex);}
            try{ybSync.SyncInventoryAdjust();}catch(System.Exception ex){System.Console.WriteLine(ex);}
            try{ybSync.SyncStockTaking();}catch(System.Exception ex){System.Console.WriteLine(ex);}
            try { ybSync.SyncSettlements(); } catch (System.Exception ex) { System.Console.WriteLine(ex); }
            try { ybSync.SyncDiseaseRecords(); } catch (System.Exception ex) { System.Console.WriteLine(ex); }
            try { ybSync.SyncPatientRecords(); } catch (System.Exception ex) { System.Console.WriteLine(ex); }
            try { ybSync.SyncPrescriptions(); } catch (System.Exception ex) { System.Console.WriteLine(ex); }
        }
    }
}
