using System;
using System.Configuration;
using Evsatra.Base.Utility;
using EvsaTra.Socket.DataSync.Client;

namespace EvsaTra.Socket.DataSync.Host
{
    /// <summary>
    /// 数据同步客户端: runs 054's sync client (topics "<CorpCode>/DataSync/2,3,4" on the EMQ broker) until Enter.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DataSyncHelper.ClientStart();
            Console.WriteLine("DataSync client running");
            Console.ReadLine();
            DataSyncHelper.ClientDisponse();
        }
    }
}
