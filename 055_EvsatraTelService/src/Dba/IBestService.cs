using System.CodeDom.Compiler;
using System.Data;
using System.ServiceModel;

namespace Evsatra.TelService.Dba
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "Dba.IBestService")]
    public interface IBestService
    {
        /// <summary>
        /// 根据供应商获取订单
        /// </summary>
        /// <param name="RegCode">登记证编号</param>
        /// <param name="OrderDate">单据日期</param>
        /// <returns>订单</returns>
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_PfCkmxOrderByDYJL_GetOrder", ReplyAction = "http://tempuri.org/IBestService/DraneNix_PfCkmxOrderByDYJL_GetOrderResponse")]
        DataSet DraneNix_PfCkmxOrderByDYJL_GetOrder(string RegCode, string OrderDate, string SupplierName);
        /// <summary>
        /// 获取刚刚导入的订单
        /// </summary>
        /// <param name="RegCode">登记证编号</param>
        /// <param name="OrderNO">单号</param>
        /// <returns>订单</returns>
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_PfCkmxOrderByDYJL_GetData", ReplyAction = "http://tempuri.org/IBestService/DraneNix_PfCkmxOrderByDYJL_GetDataResponse")]
        DataSet DraneNix_PfCkmxOrderByDYJL_GetData(string RegCode, string OrderNO, string SupplierName);
        /// <summary>
        /// 回写订单导入状态
        /// </summary>
        /// <param name="RegCode"></param>
        /// <param name="OrderNO"></param>
        /// <param name="SupplierName"></param>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_PfCkmxOrderByDYJL_SetBack", ReplyAction = "http://tempuri.org/IBestService/DraneNix_PfCkmxOrderByDYJL_SetBackResponse")]
        string DraneNix_PfCkmxOrderByDYJL_SetBack(string RegCode, string OrderNO, string SupplierName);
        #region 供应商对码
        /// <summary>
        /// 获取单位档案
        /// </summary>
        /// <param name="SupplierID"></param>
        /// <param name="SearchText"></param>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_MchkDataByDYJL_GetList", ReplyAction = "http://tempuri.org/IBestService/DraneNix_MchkDataByDYJL_GetListResponse")]
        DataSet DraneNix_MchkDataByDYJL_GetList(string SupplierID, string SearchText);
        /// <summary>
        /// 对码
        /// </summary>
        /// <param name="RegCode"></param>
        /// <param name="SupplierID"></param>
        /// <param name="Dwbh"></param>
        /// <param name="Dwmch"></param>
        /// <param name="Zjm"></param>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_MchkDataByDYJL_SetBack", ReplyAction = "http://tempuri.org/IBestService/DraneNix_MchkDataByDYJL_SetBackResponse")]
        string DraneNix_MchkDataByDYJL_SetBack(string RegCode, string SupplierID, string Dwbh, string Dwmch, string Zjm);
        /// <summary>
        /// 获取供应商
        /// </summary>
        /// <param name="SupplierName"></param>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_Supplier_GetList", ReplyAction = "http://tempuri.org/IBestService/DraneNix_Supplier_GetListResponse")]
        DataSet DraneNix_Supplier_GetList(string SupplierName);
        /// <summary>
        /// 获取已对码供应商
        /// </summary>
        /// <param name="RegCode"></param>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_Supplier_MapList", ReplyAction = "http://tempuri.org/IBestService/DraneNix_Supplier_MapListResponse")]
        DataSet DraneNix_Supplier_MapList(string RegCode);
        #endregion
        //回写标志位
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_PfCkmxOrderByKsoa_SetBack", ReplyAction = "http://tempuri.org/IBestService/DraneNix_PfCkmxOrderByKsoa_SetBackResponse")]
        string DraneNix_PfCkmxOrderByKsoa_SetBack(string KsoaCustomerID, string OrderNO, string SupplierID);
        //数据同步功能
        #region 药品数据同步功能
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_PfCkmxOrderByKsoa_GetData", ReplyAction = "http://tempuri.org/IBestService/DraneNix_PfCkmxOrderByKsoa_GetDataResponse")]
        DataSet DraneNix_PfCkmxOrderByKsoa_GetData(string KsoaCustomerID, string OrderNO, string SupplierID);
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_Public_Interface1", ReplyAction = "http://tempuri.org/IBestService/DraneNix_Public_Interface1Response")]
        DataSet DraneNix_Public_Interface1(string ActionKey, string ParaValue1, string ParaValue2, string ParaValue3, string ParaValue4, string ParaValue5);
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_Public_Interface2", ReplyAction = "http://tempuri.org/IBestService/DraneNix_Public_Interface2Response")]
        string DraneNix_Public_Interface2(string ActionKey, string ParaValue1, string ParaValue2, string ParaValue3, string ParaValue4, string ParaValue5, string ResultObj1, object ResultObj2);
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_Public_Interface3", ReplyAction = "http://tempuri.org/IBestService/DraneNix_Public_Interface3Response")]
        object DraneNix_Public_Interface3(string ActionKey, string ParaValue1, string ParaValue2, string ParaValue3, string ParaValue4, string ParaValue5);
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_DataCenter_Smerge", ReplyAction = "http://tempuri.org/IBestService/DraneNix_DataCenter_SmergeResponse")]
        DataSet DraneNix_DataCenter_Smerge(string ActionKey, DataTable GoodTable);
        [OperationContract(Action = "http://tempuri.org/IBestService/DraneNix_DataCenter_Sclear", ReplyAction = "http://tempuri.org/IBestService/DraneNix_DataCenter_SclearResponse")]
        string DraneNix_DataCenter_Sclear(string ActionKey, string RegCode, DataTable GoodTable);
        #endregion
    }
}
