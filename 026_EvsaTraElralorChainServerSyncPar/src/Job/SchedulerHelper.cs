/*
 * Builds one Quartz scheduler holding a single JobCenter job and a trigger that fires it every
 * Interval seconds on every day. Start must run before Stop, IsStart or IsStop, because the
 * scheduler field is assigned only during Start.
 */
using System.Configuration;
using Quartz;
using Quartz.Impl;
using EvsaTra.Elralor.Chain.Server.SyncParser.Job;


namespace EvsaTra.Elralor.Chain.Server.SyncParser.Job
{
    /// <summary>
    /// 定时任务辅助类
    /// </summary>
    public class SchedulerHelper
    {
        /// <summary>
        /// 作业调度工厂
        /// </summary>
        private static readonly StdSchedulerFactory Factory;

        /// <summary>
        /// 作业调度器
        /// </summary>
        private static IScheduler Scheduler;

        static SchedulerHelper()
        {
            Factory = new StdSchedulerFactory();
        }

        /// <summary>
        /// 系统轮询间隔时间
        /// </summary>
        private static int Interval
        {
            get
            {
                try
                {
                    string interval = ConfigurationManager.AppSettings["Interval"];

                    // A missing or non-numeric setting throws here, and the catch falls back to 1
                    // second.
                    return int.Parse(interval);
                }
                catch
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// 初始化定时任务
        /// </summary>
        private static void SchedulerInit()
        {
            //获得一个作业调度器
            Scheduler = Factory.GetScheduler().Result;
           
            //创建作业
            var job = JobBuilder.Create<JobCenter>().WithIdentity("SyncPaserJob").Build();
            //创建触发器
            var trigger = TriggerBuilder.Create().WithIdentity("SyncPaserTrigger").WithDailyTimeIntervalSchedule(a =>
            {
                // The trigger repeats every Interval seconds; for example, a setting of 5 fires a
                // run every five seconds.
                a.WithIntervalInSeconds(Interval).OnEveryDay().Build();
            }).Build();
            
            //将作业以及触发器添加到作业调度器中
            Scheduler.ScheduleJob(job, trigger);
        }

        /// <summary>
        /// 启动定时任务
        /// </summary>
        public static void Start()
        {
            SchedulerInit();
            //任务开始调度
            Scheduler.Start().Wait();
        }

        /// <summary>
        /// 停止定时任务
        /// </summary>
        public static void Stop()
        {
            //任务停止
            Scheduler.Shutdown(true).Wait();
        }

        /// <summary>
        /// Reads the field that Start assigns, so this property and IsStop fail if called before
        /// Start.
        /// </summary>
        public static bool IsStart
        {
            get { return Scheduler.IsStarted; }
        }

        public static bool IsStop
        {
            get { return Scheduler.IsShutdown; }
        }
    }
}
