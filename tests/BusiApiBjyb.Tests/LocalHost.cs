using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace BusiApiBjyb.Tests
{
    /// <summary>
    /// Stands for a cloud server on this machine: a local HTTP host on a free port that answers each
    /// request through the given reply (given the path and query) and keeps "path?body" of every
    /// request, with its Token header if any.
    /// </summary>
    sealed class LocalHost : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly List<string> Requests = new List<string>();
        public readonly string Url;

        public LocalHost(Func<string, string> reply)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    string token = ctx.Request.Headers["Token"];
                    lock (Requests) Requests.Add(ctx.Request.Url.AbsolutePath + "?" + body + (token == null ? "" : " Token:" + token));
                    byte[] bytes = Encoding.UTF8.GetBytes(reply(ctx.Request.Url.PathAndQuery));
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => listener.Close();

        /// <summary>
        /// Runs the call in a fresh AppDomain whose config names this host under the given setting keys:
        /// the code reads its server address from appSettings once, and the port is known only now.
        /// The call hands its outcome back as a string.
        /// </summary>
        public string RunWithSettings(Func<string> call, params string[] keys)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            var config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            foreach (string key in keys)
                config.Root.Element("appSettings").Add(new XElement("add", new XAttribute("key", key), new XAttribute("value", Url)));
            string file = Path.Combine(Path.GetTempPath(), "services2_" + Guid.NewGuid().ToString("N") + ".config");
            config.Save(file);
            var domain = AppDomain.CreateDomain("services2", null, new AppDomainSetup { ApplicationBase = baseDir, ConfigurationFile = file });
            try
            {
                var runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                return runner.Run(call);
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(file);
            }
        }

        sealed class Runner : MarshalByRefObject
        {
            public string Run(Func<string> call) => call();
        }
    }
}
