/*
 * Holds one shared DataSyncClient in a static field. ClientStart creates the client, which starts
 * its work at once, and ClientDisponse disposes it if one was created.
 */
namespace EvsaTra.Socket.DataSync.Client
{
    public class DataSyncHelper
    {
        private static DataSyncClient syncClient;
        /// <summary>
        /// 启动客户端
        /// </summary>
        public static void ClientStart()
        {
            syncClient = new DataSyncClient();
        }
        /// <summary>
        /// 释放客户端线程
        /// </summary>
        public static void ClientDisponse()
        {
            syncClient?.Dispose();
        }
    }
}
