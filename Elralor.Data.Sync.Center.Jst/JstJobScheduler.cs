// Missing own code of 016: the registration of SyncJob that nothing made; one Quartz job per entry of
// ConfigHelper.SyncConfig, every Interval seconds, started in ExecIndex order. Called from JstDataSync.Init.
using System.Collections.Specialized;
using System.Linq;
using Quartz;
using Quartz.Impl;

namespace Elralor.Data.Sync.Center.Jst
{
    internal static class JstJobScheduler
    {
        private static IScheduler Scheduler;

        public static void Start()
        {
            if (Scheduler != null)
            {
                return;
            }
            Scheduler = new StdSchedulerFactory(new NameValueCollection { { "quartz.scheduler.instanceName", "JstSync" } }).GetScheduler().Result;
            foreach (var config in ConfigHelper.SyncConfig.Configs.Where(x => x.Status == 1).OrderBy(x => x.ExecIndex))
            {
                var job = JobBuilder.Create<SyncJob>().WithIdentity(config.Key, "Jst").Build();
                job.JobDataMap["SqlConfig"] = config;
                var trigger = TriggerBuilder.Create().WithIdentity(config.Key, "Jst").StartNow()
                    .WithSimpleSchedule(x => x.WithIntervalInSeconds(config.Interval).RepeatForever()).Build();
                Scheduler.ScheduleJob(job, trigger).Wait();
            }
            Scheduler.Start().Wait();
        }
    }
}
