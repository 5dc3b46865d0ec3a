using System;
using System.Configuration;
using Evsatra.Common.WCF.LoadService;

namespace Evsatra.Common.WCF.Host
{
    /// <summary>
    /// 服务端: opens the YCloud service at http://WCFIP:WCFPort/IYCloudWCFContract and the LoadService at
    /// http://WCFIP:12322/IService (the ports their clients default to) until Enter is pressed.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            string ip = Setting.WCF.IP ?? "127.0.0.1";
            string cnnStr = ConfigurationManager.ConnectionStrings["Evsatra_ELRALORCnnStr"].ConnectionString;
            using (new WCFService<EvsaTraWCFService, IYCloudWCFContract>(ip, Setting.WCF.Port, cnnStr))
            using (new WCFService<Service, IService>(ip, 12322, cnnStr))
            {
                Console.WriteLine("WCF services open on " + ip);
                Console.ReadLine();
            }
        }
    }
}
