/*
 * Static entry point for upload sync. The static constructor builds one DataSyncUtility, so its
 * send thread and timer start on first use of this class. Add hands each record to it and creates
 * the single DataSyncClient on the first call. Dispose disposes the utility and then the client.
 */
using Newtonsoft.Json;
namespace Evsatra.Frm.AppSale
{
    public class DataSyncHelper
    {
        private static DataSyncUtility dataSyncUtility;
        private static DataSyncClient syncClient;
        static DataSyncHelper()
        {
            dataSyncUtility = new DataSyncUtility();
        }

        public static void Add(JxcSSyncUpload data)
        {
            dataSyncUtility.Add(data);
            ClientStart();
        }

        public static void Dispose()
        {
            dataSyncUtility?.Dispose();
            ClientDisponse();
        }

        public static void ClientStart()
        {
            if (syncClient == null)
            {
                syncClient = new DataSyncClient();
            }
        }

        public static void ClientDisponse()
        {
            syncClient?.Dispose();
        }
    }
}
