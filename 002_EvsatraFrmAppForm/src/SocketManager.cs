using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Evsatra.Frm.AppForm
{
    /// <summary>
    /// The main window's link to the data center (upload of the pending LoadData records): one shared
    /// client, created by FrmMain.init_Udp from the appSettings SocketServer / SocketPort.
    /// </summary>
    public static class SocketManager
    {
        public static UdpSocketClient client;
    }

    /// <summary>
    /// A datagram client: SendTo sends one packet to the server, every datagram received is handed to DataOn,
    /// a failed receive or Close ends the link and raises Disconnection.
    /// </summary>
    public class UdpSocketClient
    {
        private readonly UdpClient udp;
        private readonly IPEndPoint server;
        private volatile bool closed;

        public event Action<byte[]> DataOn;
        public event Action<string> Disconnection;

        public UdpSocketClient(string host, int port)
        {
            server = new IPEndPoint(Dns.GetHostAddresses(host)[0], port);
            udp = new UdpClient();
            udp.Connect(server);
            Thread t = new Thread(Receive) { IsBackground = true };
            t.Start();
        }

        public static UdpSocketClient FromConfig()
        {
            string host = ConfigurationManager.AppSettings["SocketServer"];
            int port;
            if (string.IsNullOrEmpty(host) || !int.TryParse(ConfigurationManager.AppSettings["SocketPort"], out port))
                return null;
            return new UdpSocketClient(host, port);
        }

        public void SendTo(byte[] data)
        {
            if (!closed)
                udp.Send(data, data.Length);
        }

        public void Close()
        {
            if (closed) return;
            closed = true;
            udp.Close();
            if (Disconnection != null) Disconnection("closed");
        }

        private void Receive()
        {
            try
            {
                while (!closed)
                {
                    IPEndPoint from = null;
                    byte[] data = udp.Receive(ref from);
                    if (DataOn != null) DataOn(data);
                }
            }
            catch (Exception ex)
            {
                if (!closed)
                {
                    closed = true;
                    if (Disconnection != null) Disconnection(ex.Message);
                }
            }
        }
    }
}
