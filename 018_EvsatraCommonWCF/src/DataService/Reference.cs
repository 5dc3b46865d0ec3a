using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Evsatra.Common.WCF.DataService
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "DataService.IDataService")]
    public interface IDataService
    {
        [OperationContract(Action = "http://tempuri.org/IDataService/GetOrderInfo", ReplyAction = "http://tempuri.org/IDataService/GetOrderInfoResponse")]
        DataTable GetOrderInfo(string orderNo, string supplierName);

        [OperationContract(Action = "http://tempuri.org/IDataService/GetOrder", ReplyAction = "http://tempuri.org/IDataService/GetOrderResponse")]
        DataTable GetOrder(string orderNo, string supplierName, string corpCode);

        [OperationContract(Action = "http://tempuri.org/IDataService/GetProduct", ReplyAction = "http://tempuri.org/IDataService/GetProductResponse")]
        DataTable GetProduct(string corpCode, string productCodes);

        [OperationContract(Action = "http://tempuri.org/IDataService/Test", ReplyAction = "http://tempuri.org/IDataService/TestResponse")]
        string Test();

        [OperationContract(Action = "http://tempuri.org/IDataService/GetUpdateProduct", ReplyAction = "http://tempuri.org/IDataService/GetUpdateProductResponse")]
        DataTable GetUpdateProduct(string corpCode, string timestamp);

        [OperationContract(Action = "http://tempuri.org/IDataService/GetDowndata", ReplyAction = "http://tempuri.org/IDataService/GetDowndataResponse")]
        DataTable GetDowndata(string corpCode);
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class DataServiceClient : ClientBase<IDataService>, IDataService
    {
        public DataServiceClient()
        {
        }

        public DataServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public DataServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public DataServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public DataServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public DataTable GetOrderInfo(string orderNo, string supplierName)
        {
            return Channel.GetOrderInfo(orderNo, supplierName);
        }

        public DataTable GetOrder(string orderNo, string supplierName, string corpCode)
        {
            return Channel.GetOrder(orderNo, supplierName, corpCode);
        }

        public DataTable GetProduct(string corpCode, string productCodes)
        {
            return Channel.GetProduct(corpCode, productCodes);
        }

        public string Test()
        {
            return Channel.Test();
        }

        public DataTable GetUpdateProduct(string corpCode, string timestamp)
        {
            return Channel.GetUpdateProduct(corpCode, timestamp);
        }

        public DataTable GetDowndata(string corpCode)
        {
            return Channel.GetDowndata(corpCode);
        }
    }
}
