/*
 * Runs one sync job under Quartz. It reads the SqlConfig stored in the job data under "SqlConfig",
 * sends the order query key to OrderSingleQuery and every other key to Exec, and logs any
 * exception instead of rethrowing it.
 */
using System;
using Elralor.Data.Sync.Center.Jst;
using Elralor.Data.Sync.Center.Jst.Entity;
using Quartz.Util;
using Quartz;
using Elralor.Data.Sync.Center.Jst.Util;
namespace Elralor.Data.Sync.Center.Jst
{
    /// <summary>
    /// Quartz runs at most one instance of this job's key at a time and saves the data map after
    /// each run.
    /// </summary>
    [PersistJobDataAfterExecution]
    [DisallowConcurrentExecution]
    class SyncJob : IJob
    {
        public async System.Threading.Tasks.Task Execute(IJobExecutionContext context)
        {
            try
            {
                SqlConfig config = context.JobDetail.JobDataMap["SqlConfig"] as SqlConfig;
                var dataUtil = new JstDataUtil(config);

                if (config.Key == "orders.single.query")
                {
                    dataUtil.OrderSingleQuery();
                    return;
                }
                //执行
                dataUtil.Exec();
            }
            catch (Exception e)
            {
                LogHelper.Error("SlowSync.Execute():" + e.Message);
            }
        }
    }
}
