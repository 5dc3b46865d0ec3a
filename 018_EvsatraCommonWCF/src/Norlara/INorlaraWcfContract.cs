/*
 * Declares an order and product query contract with order header, order detail, product,
 * product-update and test operations, each returning a DataTable or a string. With no explicit
 * Action, WCF uses default action names built from this interface's name, not the names used by
 * DataService.IDataService.
 */
using System.ServiceModel;
using System.Data;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.WCF.Norlara
{
    [ServiceContract]
    public interface INorlaraWcfContract : IWCFDatabase
    {
        /// <summary>
        /// 获取订单信息
        /// </summary>
        /// <param name="orderNo">订单编号</param>
        /// <param name="supplierName">供货商</param>
        [OperationContract]
        DataTable GetOrderInfo(string orderNo, string supplierName);

        /// <summary>
        /// 获取订单明细
        /// </summary>
        /// <param name="orderNo">订单编号</param>
        /// <param name="supplierName">供货商</param>
        /// <param name="corpCode">企业代码</param>
        [OperationContract]
        DataTable GetOrder(string orderNo, string supplierName, string corpCode);
        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="corpCode">供应商</param>  
        /// <param name="productCodes">商品编码</param>
        [OperationContract]
        DataTable GetProduct(string corpCode, string productCodes);

        [OperationContract]
        string Test();

        /// <summary>
        /// The timestamp travels as a string, so its format is agreed between caller and service
        /// rather than enforced here.
        /// </summary>
        [OperationContract]
        DataTable GetUpdateProduct(string corpCode, string timestamp);
    }
}
