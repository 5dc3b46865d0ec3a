// Host for 026's sync job (none was shipped): starts the Quartz schedule until Enter is pressed.
using System;
using EvsaTra.Elralor.Chain.Server.SyncParser.Job;

namespace EvsaTra.Elralor.Chain.Server.SyncParser.Host
{
    static class Program
    {
        static void Main()
        {
            SchedulerHelper.Start();
            Console.WriteLine("SyncParser started, press Enter to stop.");
            Console.ReadLine();
            SchedulerHelper.Stop();
        }
    }
}
