using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace Evsatra.Base.SMS.SMSSDK
{
    /// <summary>
    /// 短信网关Web服务代理 (the SMS gateway is an outside server): a SOAP client in the generated-proxy
    /// shape, holding only the call SMS.SendSingle makes. Its address is appSettings LinkWSUrl,
    /// this machine when unset.
    /// </summary>
    [WebServiceBinding(Name = "LinkWSSoap", Namespace = "http://tempuri.org/")]
    public class LinkWS : SoapHttpClientProtocol
    {
        public LinkWS()
        {
            this.Url = ConfigurationManager.AppSettings["LinkWSUrl"] ?? "http://127.0.0.1/LinkWS.asmx";
        }

        /// <summary>
        /// 批量发送: the gateway answers a number, above zero when the message was taken
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BatchSend2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string BatchSend2(string CorpID, string Pwd, string Mobile, string Content, string Cell, string SendTime)
        {
            object[] results = this.Invoke("BatchSend2", new object[] { CorpID, Pwd, Mobile, Content, Cell, SendTime });
            return (string)results[0];
        }
    }
}
