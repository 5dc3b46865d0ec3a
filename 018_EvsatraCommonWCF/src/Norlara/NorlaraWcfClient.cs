/*
 * Wraps a generated DataServiceClient proxy that talks basic HTTP to DataService.svc under the
 * ApiUrlChain setting, and returns its order, product and download lookups as DataTables. If
 * building the proxy fails, the error is logged and the field stays null. GetUpdateProduct and
 * GetDowndata then return null, while the other methods throw a NullReferenceException.
 */
using Evsatra.Base.Utility;
using System;
using System.Configuration;
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;

namespace Evsatra.Common.WCF.Norlara
{
    public class NorlaraWcfClient : IDisposable
    {
        private readonly Evsatra.Common.WCF.DataService.DataServiceClient dataServer;
        /// <summary>
        /// Read once, when the class is first used, so later changes to the configuration are not
        /// picked up.
        /// </summary>
        static string Url = ConfigurationManager.AppSettings["ApiUrlChain"];

        public NorlaraWcfClient()
        {
            try
            {
                var endpointAddress = Url + "/Wcf/DataService.svc";
                // Int32.MaxValue lifts the binding's default 64 KB receive limit, so large
                // DataTables fit in one message.
                dataServer = new Evsatra.Common.WCF.DataService.DataServiceClient(new BasicHttpBinding() { MaxReceivedMessageSize = 2147483647 }, new EndpointAddress(endpointAddress));
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("NorlaraWcfClient.NorlaraWcfClient()", "加载失败", ex);
            }
        }

        #region 获取数据
        public DataTable GetOrderInfo(string orderNo, string supplierName)
        {
            return dataServer.GetOrderInfo(orderNo, supplierName);
        }

        /// <param name="corpCode">企业编码</param>
        public DataTable GetOrder(string orderNo, string supplierName, string corpCode)
        {
            return dataServer.GetOrder(orderNo, supplierName, corpCode);
        }

        public DataTable GetProduct(string corpCode, string productCodes)
        {
            return dataServer.GetProduct(corpCode, productCodes);
        }
        #endregion

        public string Test()
        {
            return dataServer.Test();
        }

        public DataTable GetUpdateProduct(string corpCode, string timestamp)
        {
         return  dataServer?.GetUpdateProduct(corpCode, timestamp);
        }

        public DataTable GetDowndata(string corpCode)
        {
            return dataServer?.GetDowndata(corpCode);
        }

        public void Dispose()
        {
        }
    }
}
