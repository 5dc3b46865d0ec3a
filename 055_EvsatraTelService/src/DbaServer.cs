/*
 * Wraps the generated service client so that callers get plain tables and booleans. Each public
 * method forwards to one remote operation: query calls return the first table of the reply
 * DataSet, and write-back calls compare the reply string with "0". Every call fetches the client
 * through the Server property, which all instances share.
 */
using System;
using System.Data;
using System.ServiceModel;

namespace Evsatra.TelService
{
    public class DbaServer
    {
        /// <summary>
        /// One static client is shared by every DbaServer instance. If its channel faults, it is
        /// aborted and replaced on the next call.
        /// </summary>
        private static Evsatra.TelService.Dba.BestServiceClient server =
            new Dba.BestServiceClient();

        /// <summary>
        /// Serializes the fault check and replacement in Server, so two concurrent callers cannot
        /// both replace the client. The remote call itself runs outside the lock.
        /// </summary>
        private static readonly object serverLock = new object();

        private static Evsatra.TelService.Dba.BestServiceClient Server
        {
            get
            {
                lock (serverLock)
                {
                    // Only the Faulted state triggers replacement. Abort tears the channel down
                    // without a graceful close, and the new client is built from the default
                    // endpoint configuration.
                    if (server.State == CommunicationState.Faulted)
                    {
                        server.Abort();
                        server = new Dba.BestServiceClient();
                    }
                    return server;
                }
            }
        }

        //获取订单
        public DataTable GetOrderDataSet(string regCode, string startDate, string supplierName = "")
        {
            DataSet ds = Server.DraneNix_PfCkmxOrderByDYJL_GetOrder(regCode, startDate, supplierName);
            // A null reply or one with no tables becomes an empty DataTable, so callers never
            // receive null from this method.
            if (ds == null || ds.Tables.Count <= 0)
            {
                return new DataTable();
            }
            return ds.Tables[0];
        }

        //获取供应商档案
        public DataTable GetSupplierDataTable(string keyWord)
        {
            DataSet ds = Server.DraneNix_Supplier_GetList(keyWord);
            if (ds == null || ds.Tables.Count <= 0)
            {
                return new DataTable();
            }
            return ds.Tables[0];
        }

        //根据供应商获单位档案
        public DataTable GetCustomBySupplierID(string supplierID, string keyWord)
        {
            DataSet ds = Server.DraneNix_MchkDataByDYJL_GetList(supplierID, keyWord);
            if (ds == null || ds.Tables.Count <= 0)
            {
                return new DataTable();
            }
            return ds.Tables[0];
        }

        //查询对码的单位
        public DataTable GetSupplierExists(string regCode)
        {
            DataSet ds = Server.DraneNix_Supplier_MapList(regCode);
            if (ds == null || ds.Tables.Count <= 0)
            {
                return new DataTable();
            }
            return ds.Tables[0];
        }

        //回写对码关系
        public bool UploadSupplierRelation(string regCode, string supplierID, string dwbh, string dwmch, string zjm)
        {
            // Returns true only when the reply is exactly "0". Any other string, including null,
            // gives false.
            return Server.DraneNix_MchkDataByDYJL_SetBack(regCode, supplierID, dwbh, dwmch, zjm) == "0";
        }

        #region 药品与数据中心对接操作

        public DataSet SyncGoodData(DataTable goods)
        {
            // The action key is fixed to "Merge", and the goods table is sent as given.
            return Server.DraneNix_DataCenter_Smerge("Merge", goods);
        }

        public string ConcelSyncGood(string regCode, DataTable goods)
        {
            // The action key is fixed to "Clear", and the returned string is passed back
            // unchanged.
            return Server.DraneNix_DataCenter_Sclear("Clear", regCode, goods);
        }

        #endregion

        /// <summary>
        /// 上传订单到服务器
        /// </summary>
        /// <param name="orderNo">单号</param>
        /// <param name="supplierName">供应商名称</param>
        /// <returns></returns>
        public bool UploadOrderToServer(string regCode, string orderNo, string supplierName)
        {
            return Server.DraneNix_PfCkmxOrderByDYJL_SetBack(regCode, orderNo, supplierName) == "0";
        }

        /// <summary>
        /// 从服务器获取订单
        /// </summary>
        /// <param name="orderNo"></param>
        /// <param name="supplierName"></param>
        /// <returns></returns>
        public DataTable GetOrderByServer(string regCode, string orderNo, string supplierName)
        {
            DataSet ds = Server.DraneNix_PfCkmxOrderByDYJL_GetData(regCode, orderNo, supplierName);
            // Unlike the other query methods, this one returns null rather than an empty table
            // when the reply has no tables.
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
    }
}
