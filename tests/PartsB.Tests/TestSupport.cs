/*
 * Supplies run-time plumbing for the PartsB tests: a free loopback port, an appSettings value
 * rewritten in the running test config so the code under test rereads it, handler clicks whose
 * message boxes get closed, and a one-client MQTT broker. The static constructor of TestSupport
 * points DbConst at the configured connection string the first time any of its members is used.
 * TestBroker accepts a single connection on a background thread and queues every PUBLISH the
 * client sends. A test can send PUBLISH packets back and wait for a matching message by topic.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Evsatra.Base.Utility;

namespace PartsB.Tests
{
    /// <summary>Run-time settings: free ports, and the test config rewritten to point at them.</summary>
    static class TestSupport
    {
        static TestSupport()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
        }

        /// <summary>
        /// Calling this does nothing except make the static constructor run, so DbConst is set up
        /// before a test touches the database.
        /// </summary>
        public static void Init() { }

        public static int FreePort()
        {
            // Port 0 lets the system pick an unused port. It is read back and the listener stopped
            // so the caller can bind that port itself.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static Configuration Open()
        {
            // Opens the same file the running AppDomain reads its settings from, so saved changes
            // land where ConfigurationManager looks.
            return ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile },
                ConfigurationUserLevel.None);
        }

        public static void SetAppSetting(string key, string value)
        {
            // The lock keeps two callers from opening, editing and saving the file at the same
            // time. The key must already exist in appSettings, because only its value is changed.
            lock (typeof(TestSupport))
            {
                var config = Open();
                config.AppSettings.Settings[key].Value = value;
                Save(config, "appSettings");
            }
        }

        /// <summary>Saves and reloads the section (Mono keeps the loaded file until its cached copy is dropped).</summary>
        static void Save(Configuration config, string section)
        {
            // Modified writes only the changed settings. RefreshSection then drops the cached
            // section so the next AppSettings read goes to the file again.
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection(section);
            const BindingFlags any = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            // Both lookups use null-conditional access, so where the configuration system has no
            // such fields nothing further happens.
            object system = typeof(ConfigurationManager).GetField("configSystem", any)?.GetValue(null);
            system?.GetType().GetField("cfg", any)?.SetValue(system, null);
        }

        /// <summary>Runs a click whose handler may end in message boxes, closing them; returns their texts.</summary>
        public static List<string> ClickClosingBoxes(Form host, Action click)
        {
            var boxes = new List<string>();
            // A Windows Forms timer ticks on the UI thread. The modal loop of a message box keeps
            // dispatching those ticks while click is still blocked in the handler, so each box is
            // found within about 200 ms.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The forms are copied first because closing one changes Application.OpenForms
                // during the loop. Every form other than host is recorded and closed, not only
                // message boxes, and a form without the field is recorded by its title.
                foreach (Form f in ToList(Application.OpenForms))
                    if (f != host)
                    {
                        // Mono's message box keeps its text in a field of its own
                        boxes.Add(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text);
                        f.Close();
                    }
            };
            timer.Start();
            // finally stops and frees the timer even when the click throws, so no later tick
            // closes another test's windows.
            try { click(); }
            finally { timer.Stop(); timer.Dispose(); }
            return boxes;
        }

        static List<Form> ToList(FormCollection forms)
        {
            var list = new List<Form>();
            foreach (Form f in forms) list.Add(f);
            return list;
        }
    }

    /// <summary>
    /// The broker end of MQTT 3.1.1 (QoS 0) for one client: accepts its connection, records what it
    /// publishes and publishes to it.
    /// </summary>
    public sealed class TestBroker : IDisposable
    {
        /// <summary>
        /// Port 0 gives an unused loopback port, which Port reads once the listener has started.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        TcpClient client;
        Stream stream;
        /// <summary>
        /// Holds each client PUBLISH as a topic/payload pair decoded as UTF-8. The Serve thread
        /// fills it and Next drains it.
        /// </summary>
        public readonly BlockingCollection<KeyValuePair<string, string>> Published = new BlockingCollection<KeyValuePair<string, string>>();
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public TestBroker()
        {
            // Listening starts before the thread, so Port is valid and the client can connect as
            // soon as the constructor returns.
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                // Only one client is ever accepted. Any exception ends the thread quietly,
                // including the one raised when Dispose stops the listener or closes the
                // connection.
                client = listener.AcceptTcpClient();
                stream = client.GetStream();
                Read(out _);                                   // CONNECT
                stream.Write(new byte[] { 0x20, 2, 0, 0 }, 0, 4); // CONNACK accepted
                while (true)
                {
                    byte[] body = Read(out byte type);
                    if (type >> 4 != 3) continue;              // SUBSCRIBE, PINGREQ
                    // A QoS 0 PUBLISH body is a two-byte big-endian topic length, the topic, then
                    // the payload, with no packet identifier. For body 00 03 'a' '/' 'b' 'h' 'i',
                    // len is 3, the topic is "a/b" and the payload is the remaining 2 bytes, "hi".
                    int len = (body[0] << 8) | body[1];
                    Published.Add(new KeyValuePair<string, string>(Encoding.UTF8.GetString(body, 2, len),
                        Encoding.UTF8.GetString(body, 2 + len, body.Length - 2 - len)));
                }
            }
            catch (Exception) { }
        }

        public void Publish(string topic, string message)
        {
            var body = new List<byte>();
            byte[] t = Encoding.UTF8.GetBytes(topic);
            body.Add((byte)(t.Length >> 8)); body.Add((byte)t.Length); body.AddRange(t);
            body.AddRange(Encoding.UTF8.GetBytes(message));
            // 0x30 is a PUBLISH fixed header with QoS 0 and no dup or retain flag, which matches
            // what Serve decodes.
            var packet = new List<byte> { 0x30 };
            int n = body.Count;
            // The remaining length is sent seven bits per byte, low group first, with the high bit
            // meaning more bytes follow. A 300-byte body gives 300 % 128 = 44 with 2 left, so 44 |
            // 0x80 = 0xAC, then 0x02.
            do { byte d = (byte)(n % 128); n /= 128; packet.Add(n > 0 ? (byte)(d | 0x80) : d); } while (n > 0);
            packet.AddRange(body);
            // The lock keeps packets from different threads from interleaving on the stream.
            // stream is set only once the client has connected, so Publish must come after that.
            lock (this) stream.Write(packet.ToArray(), 0, packet.Count);
        }

        /// <summary>The first message the client publishes on the topic that matches, or null after the wait.</summary>
        public string Next(string topic, Func<string, bool> match, int seconds = 20)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            do
            {
                // Queued messages move into seen, so ones that don't match this call stay
                // available to later calls. A match is removed so it is returned only once, and
                // the lock lets several threads wait at the same time.
                lock (seen)
                {
                    while (Published.TryTake(out var m)) seen.Add(m);
                    int i = seen.FindIndex(m => m.Key == topic && match(m.Value));
                    if (i >= 0) { string v = seen[i].Value; seen.RemoveAt(i); return v; }
                }
                // The deadline is checked only after a sleep, so even with seconds at zero the
                // messages are searched once.
                Thread.Sleep(100);
            } while (DateTime.Now < until);
            return null;
        }

        readonly List<KeyValuePair<string, string>> seen = new List<KeyValuePair<string, string>>();

        byte[] Read(out byte type)
        {
            // The first byte carries the packet type in its high four bits, which Serve tests with
            // type >> 4.
            type = (byte)ReadByte();
            int len = 0, mul = 1, d;
            // Decodes the remaining length: bytes 0xAC 0x02 give 44 × 1 + 2 × 128 = 300.
            do { d = ReadByte(); len += (d & 127) * mul; mul *= 128; } while ((d & 128) != 0);
            var body = new byte[len];
            // Stream.Read may return fewer bytes than asked, so reading repeats until the whole
            // body is in. End of stream throws, which ends Serve.
            for (int r = 0; r < len;)
            {
                int k = stream.Read(body, r, len - r);
                if (k <= 0) throw new IOException();
                r += k;
            }
            return body;
        }

        int ReadByte()
        {
            int b = stream.ReadByte();
            if (b < 0) throw new IOException();
            return b;
        }

        /// <summary>
        /// Stopping the listener also makes a pending AcceptTcpClient throw, which Serve catches.
        /// </summary>
        public void Dispose() { listener.Stop(); client?.Close(); }
    }
}
