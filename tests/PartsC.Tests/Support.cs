using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PartsC.Tests
{
    /// <summary>
    /// An outside server played on this machine, on a port free at run time: answers each request with
    /// what Answer gives for its path and body, and keeps the bodies it was sent.
    /// </summary>
    sealed class LocalServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly List<string> Bodies = new List<string>();
        public readonly string Url;
        public Func<string, string, string> Answer = (path, body) => "";

        public LocalServer()
        {
            Url = "http://127.0.0.1:" + FreePort() + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                lock (Bodies) Bodies.Add(body);
                byte[] reply = Encoding.UTF8.GetBytes(Answer(ctx.Request.Url.AbsolutePath, body) ?? "");
                ctx.Response.ContentType = body.StartsWith("<") ? "text/xml; charset=utf-8" : "application/json; charset=utf-8";
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose() => listener.Close();
    }

    static class Settings
    {
        /// <summary>An appSettings value written into this program's config file, as a setting is given.</summary>
        public static void Set(string key, string value)
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            // Mono keeps the file it read first and refreshes no section: its loaded copy is set too
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            var loaded = system?.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(system, null) as Configuration;
            if (loaded != null)
            {
                loaded.AppSettings.Settings.Remove(key);
                loaded.AppSettings.Settings.Add(key, value);
            }
        }
    }

    /// <summary>
    /// Runs a step that may show message boxes, closes each and gives back their texts.
    /// </summary>
    static class Dialogs
    {
        public static List<string> Answering(Action step)
        {
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        shown.Add((string)text.GetValue(f));
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try { step(); }
            finally { timer.Dispose(); }
            return shown;
        }
    }
}
