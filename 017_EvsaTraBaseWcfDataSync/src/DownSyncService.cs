/*
 * Describes data-sync work as plain settable objects: SyncData keeps two lists of query
 * descriptions, where DelayData extends SyncDataInfo with a status-update query, a check column
 * and an index. DbSyncDown carries no state.
 */
using Newtonsoft.Json;
using SqlSugar;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.ServiceModel;
using EvsaTra.Elralor.Data.Sync.Client.Log;
using EvsaTra.Base.Wcf.DataSync.Models;

namespace EvsaTra.Base.Wcf.DataSync
{
    public class DbSyncDown
    {
        public DbSyncDown()
        {
        }
    }
    class SyncDataInfo
    {
        public string Key { get; set; }

        /// <summary>
        /// Typed as object but defaults to the string "1900-01-01", so it holds a string unless
        /// reassigned.
        /// </summary>
        public object KeyDefaultValue { get; set; } = "1900-01-01";

        public string SqlForMaxTime { get; set; }

        public string SqlForSyncData { get; set; }

        public int Count { get; set; }

        public string RemoteTable { get; set; }

        public string[] RemoteCheckColumns { get; set; }
    }

    class DelayData : SyncDataInfo
    {
        public string UpdateCheckColumn { get; set; }

        public string SqlForUpdateStatus { get; set; }

        public int MethodIndex { get; set; } = 0;

    }

    class SyncData
    {
        public List<SyncDataInfo> QuickDatas { get; set; }

        public List<DelayData> DelayDatas { get; set; }

        public SyncData()
        {
            // Both lists start empty and not null, so entries can be added right after
            // construction.
            this.QuickDatas = new List<SyncDataInfo>();
            this.DelayDatas = new List<DelayData>();
        }
    }
}
