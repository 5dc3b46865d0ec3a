/*
 * Forwards Test's three strings to the remote service through the Channel inherited from
 * WCFClient<IService>, connecting to the given IP on port 12322 unless another port is passed.
 */
using Evsatra.Common.WCF.LoadService;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Evsatra.Common.WCF.LoadService
{
    /// <summary>
    /// 业务方法接口提供者
    /// </summary>
    public class Client : WCFClient<IService>
    {
        public Client(string ip, int port = 12322)
            : base(ip, port)
        {
        }

        public string Test(string str1, string str2, string str3)
        {
            return this.Channel.Test(str1, str2, str3);
        }
    }
}
