/*
 * Base class for typed clients. It uses a basic HTTP binding and an endpoint path equal to the
 * contract's type name, which matches the endpoint WCFService publishes for the same contract.
 */
using System.ServiceModel;
using System.Linq;

namespace Evsatra.Common.WCF
{
    public abstract class WCFClient<T> : ClientBase<T> where T : class
    {
        public WCFClient(string IP = "localhost", int port = 12321)
            : base(new BasicHttpBinding()
                { MaxReceivedMessageSize = 2147483647 },
                new EndpointAddress(string.Concat("http://", IP, ":", port.ToString(), "/", typeof(T).Name)))
        { }
    }
}
