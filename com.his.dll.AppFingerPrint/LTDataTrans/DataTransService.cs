// Missing own code of 004: the SOAP proxy of web reference "LTDataTrans" (service DataTrans), written from its caller (WebService).
using System.Web.Services;
using System.Web.Services.Protocols;

namespace com.his.dll.AppFingerPrint.LTDataTrans
{
    [WebServiceBinding(Name = "DataTransSoapBinding", Namespace = "http://services")]
    public class DataTransService : SoapHttpClientProtocol
    {
        [SoapRpcMethod("", RequestNamespace = "http://services", ResponseNamespace = "http://services")]
        public string dataTrans(string sys, string name, string psw, string funId, string xml)
        {
            return (string)Invoke("dataTrans", new object[] { sys, name, psw, funId, xml })[0];
        }
    }
}
