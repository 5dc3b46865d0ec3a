/*
 * Hosts the Implemented service in a ServiceHost on the given IP and port, with one basic HTTP
 * endpoint named after Contract. The constructor opens the host and Dispose shuts it down. The
 * constructor that takes a connection string first sets DBCnnStr on a temporary Implemented
 * instance. That value only reaches the hosted instances when the setter stores it in static
 * state, as EvsaTraWCFService does.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Evsatra.Common.WCF
{
    public sealed class WCFService<Implemented, Contract> : IDisposable where Contract : IWCFDatabase
    {        
        private ServiceHost serviceHost;

        public WCFService(string IP = "localhost", int port = 12321)
        {
            OpenServiceHost(IP, port);
        }

        public WCFService(string IP = "localhost", int port = 12321,string cnnStr = "")
        {
            if (!string.IsNullOrWhiteSpace(cnnStr))
            {
                try
                {
                    if (typeof(IWCFDatabase).IsAssignableFrom(typeof(Implemented)))
                    {
                        // Any failure here, including an Implemented type without a parameterless
                        // constructor, is ignored and the host opens anyway.
                        IWCFDatabase obj = Activator.CreateInstance<Implemented>() as IWCFDatabase;
                        obj.DBCnnStr = cnnStr;
                    }
                }
                catch { }
            }
            OpenServiceHost(IP, port);
        }

        void OpenServiceHost(string IP, int port)
        {
            string baseAddress = "http://" + IP + ":" + port.ToString();
            Type t = typeof(Implemented);
            Type t2 = typeof(Contract);
            Binding bind = new BasicHttpBinding()
            {
                MaxReceivedMessageSize = 2147483647
            };

            serviceHost = new ServiceHost(t, new Uri(baseAddress));
            serviceHost.AddServiceEndpoint(t2, bind, typeof(Contract).Name);
            try
            {
                serviceHost.Open();
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }

        public void Dispose()
        {
            if (serviceHost != null)
            {
                ((IDisposable)this.serviceHost).Dispose();
                try
                {
                    // Dispose has already closed the host, and this second Close is wrapped so
                    // that Dispose never throws from it.
                    this.serviceHost.Close();
                }
                catch { }
            }
        }
    }
}
