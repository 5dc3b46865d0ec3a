using System.Data;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Evsatra.TelService.Dba
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class BestServiceClient : ClientBase<IBestService>, IBestService
    {
        public BestServiceClient() { }

        public BestServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public BestServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress) { }

        public BestServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress) { }

        public BestServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress) { }

        public DataSet DraneNix_PfCkmxOrderByDYJL_GetOrder(string RegCode, string OrderDate, string SupplierName)
        {
            return base.Channel.DraneNix_PfCkmxOrderByDYJL_GetOrder(RegCode, OrderDate, SupplierName);
        }

        public DataSet DraneNix_PfCkmxOrderByDYJL_GetData(string RegCode, string OrderNO, string SupplierName)
        {
            return base.Channel.DraneNix_PfCkmxOrderByDYJL_GetData(RegCode, OrderNO, SupplierName);
        }

        public string DraneNix_PfCkmxOrderByDYJL_SetBack(string RegCode, string OrderNO, string SupplierName)
        {
            return base.Channel.DraneNix_PfCkmxOrderByDYJL_SetBack(RegCode, OrderNO, SupplierName);
        }

        public DataSet DraneNix_MchkDataByDYJL_GetList(string SupplierID, string SearchText)
        {
            return base.Channel.DraneNix_MchkDataByDYJL_GetList(SupplierID, SearchText);
        }

        public string DraneNix_MchkDataByDYJL_SetBack(string RegCode, string SupplierID, string Dwbh, string Dwmch, string Zjm)
        {
            return base.Channel.DraneNix_MchkDataByDYJL_SetBack(RegCode, SupplierID, Dwbh, Dwmch, Zjm);
        }

        public DataSet DraneNix_Supplier_GetList(string SupplierName)
        {
            return base.Channel.DraneNix_Supplier_GetList(SupplierName);
        }

        public DataSet DraneNix_Supplier_MapList(string RegCode)
        {
            return base.Channel.DraneNix_Supplier_MapList(RegCode);
        }

        public DataSet DraneNix_PfCkmxOrderByKsoa_GetData(string KsoaCustomerID, string OrderNO, string SupplierID)
        {
            return base.Channel.DraneNix_PfCkmxOrderByKsoa_GetData(KsoaCustomerID, OrderNO, SupplierID);
        }

        public string DraneNix_PfCkmxOrderByKsoa_SetBack(string KsoaCustomerID, string OrderNO, string SupplierID)
        {
            return base.Channel.DraneNix_PfCkmxOrderByKsoa_SetBack(KsoaCustomerID, OrderNO, SupplierID);
        }

        public DataSet DraneNix_Public_Interface1(string ActionKey, string ParaValue1, string ParaValue2, string ParaValue3, string ParaValue4, string ParaValue5)
        {
            return base.Channel.DraneNix_Public_Interface1(ActionKey, ParaValue1, ParaValue2, ParaValue3, ParaValue4, ParaValue5);
        }

        public string DraneNix_Public_Interface2(string ActionKey, string ParaValue1, string ParaValue2, string ParaValue3, string ParaValue4, string ParaValue5, string ResultObj1, object ResultObj2)
        {
            return base.Channel.DraneNix_Public_Interface2(ActionKey, ParaValue1, ParaValue2, ParaValue3, ParaValue4, ParaValue5, ResultObj1, ResultObj2);
        }

        public object DraneNix_Public_Interface3(string ActionKey, string ParaValue1, string ParaValue2, string ParaValue3, string ParaValue4, string ParaValue5)
        {
            return base.Channel.DraneNix_Public_Interface3(ActionKey, ParaValue1, ParaValue2, ParaValue3, ParaValue4, ParaValue5);
        }

        public DataSet DraneNix_DataCenter_Smerge(string ActionKey, DataTable GoodTable)
        {
            return base.Channel.DraneNix_DataCenter_Smerge(ActionKey, GoodTable);
        }

        public string DraneNix_DataCenter_Sclear(string ActionKey, string RegCode, DataTable GoodTable)
        {
            return base.Channel.DraneNix_DataCenter_Sclear(ActionKey, RegCode, GoodTable);
        }
    }
}
