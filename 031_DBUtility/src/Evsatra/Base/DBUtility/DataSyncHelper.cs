/*
 * Static entry point over one shared DataSyncUtility and one DataSyncClient. The static
 * constructor creates the utility the first time the class is used; the client is created later,
 * on demand. Add hands a JxcSSyncUpload record to the utility and then makes sure the client
 * exists. DataLoad asks the utility to load its sync data from the database, and the two dispose
 * methods release the utility and the client respectively.
 */
using Newtonsoft.Json;
using System.Data.Common;

using Evsatra.Base.DBUtility.SyncDataToServer;


using Evsatra.Busi.Entity;

namespace Evsatra.Base.DBUtility
{
    /// <summary>
    /// 用于数据库增删改的操作
    /// 自动将操作封装到数据变化上传到本地缓存表Jxc_S_SyncUpload
    /// 此方法可以监控数据上传数据[Jxc_S_SyncUpload] 如果有异常不影响业务
    /// </summary>
    public class DataSyncHelper
    {
        static DataSyncUtility dataSyncUtility;
        static DataSyncClient syncClient;

        static DataSyncHelper()
        {
            dataSyncUtility  = new DataSyncUtility();
        }

        /// <summary>
        /// 只能由服务器调用
        /// </summary>
        /// <param name="data"></param>
        public static void Add(JxcSSyncUpload data)
        {
            dataSyncUtility.Add(data);
            ClientStart();
        }

        public static void DataLoad()
        {
            dataSyncUtility.LoadDbSyncData();
        }

        /// <summary>
        /// 释放资源
        /// 用于测试单元的调用
        /// </summary>
        public static void Dispose()
        {
            dataSyncUtility?.Dispose();
        }

        /// <summary>
        ///  监听数据变更情况，只能由服务器调用
        /// </summary>
        public static void ClientStart()
        {
            // The client is created only once: later calls, including the one inside every Add,
            // keep the existing instance.
            if (syncClient == null)
            {
                syncClient = new DataSyncClient();
            }
        }

        /// <summary>
        /// 释放资源
        /// 用于测试单元的调用
        /// </summary>
        public static void ClientDisponse()
        {
            syncClient?.Dispose();
        }
    }
}
