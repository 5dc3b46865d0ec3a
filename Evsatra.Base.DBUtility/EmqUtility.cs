using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// EMQ (MQTT 3.1.1) 消息客户端：订阅主题、发送消息，QoS 0。
    /// No MQTT package for net48 is served, so the few packets used are written here over TCP.
    /// The broker is read from appSettings "EmqHost" / "EmqPort" (default 127.0.0.1:1883).
    /// </summary>
    public class EmqUtility
    {
        private static readonly object lockObj = new object();
        private static EmqUtility instance;

        public static EmqUtility Instance
        {
            get
            {
                lock (lockObj)
                {
                    if (instance == null)
                        instance = new EmqUtility();
                    return instance;
                }
            }
        }

        private readonly Dictionary<string, Action<byte[]>> topics = new Dictionary<string, Action<byte[]>>();
        private readonly object sendLock = new object();
        private TcpClient client;
        private Stream stream;
        private ushort packetId;

        private EmqUtility() { }

        /// <summary>
        /// 订阅主题，收到消息时调用 action
        /// </summary>
        public void AddTopic(string topic, Action<byte[]> action)
        {
            lock (sendLock)
            {
                topics[topic] = action;
                if (EnsureConnected())
                    Subscribe(topic);
            }
        }

        public void Send(string topic, string msg)
        {
            Send(topic, Encoding.UTF8.GetBytes(msg ?? ""));
        }

        /// <summary>
        /// 发送消息，连接不上时抛出异常
        /// </summary>
        public void Send(string topic, byte[] buffer)
        {
            lock (sendLock)
            {
                if (!EnsureConnected())
                    throw new IOException("EMQ 服务器连接失败");
                List<byte> body = new List<byte>();
                AddString(body, topic);
                body.AddRange(buffer);
                WritePacket(0x30, body);
            }
        }

        private bool EnsureConnected()
        {
            if (client != null && client.Connected)
                return true;
            try
            {
                string host = ConfigurationManager.AppSettings["EmqHost"] ?? "127.0.0.1";
                int port = int.Parse(ConfigurationManager.AppSettings["EmqPort"] ?? "1883");
                client = new TcpClient(host, port);
                stream = client.GetStream();
                List<byte> body = new List<byte>();
                AddString(body, "MQTT");
                body.Add(4);        // protocol level 3.1.1
                body.Add(0x02);     // clean session
                body.Add(0); body.Add(60);
                AddString(body, "evsatra-" + Guid.NewGuid().ToString("N").Substring(0, 12));
                WritePacket(0x10, body);
                byte[] ack = ReadPacket(out byte type);
                if (type >> 4 != 2 || ack.Length < 2 || ack[1] != 0)
                    throw new IOException("EMQ 连接被拒绝");
                foreach (string topic in topics.Keys)
                    Subscribe(topic);
                new Thread(ReceiveLoop) { IsBackground = true }.Start(stream);
                new Thread(PingLoop) { IsBackground = true }.Start(client);
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Base.Utility.EmqUtility", "EnsureConnected", ex, false);
                client?.Close();
                client = null;
                return false;
            }
        }

        private void Subscribe(string topic)
        {
            List<byte> body = new List<byte>();
            packetId++;
            body.Add((byte)(packetId >> 8)); body.Add((byte)packetId);
            AddString(body, topic);
            body.Add(0);
            WritePacket(0x82, body);
        }

        private void ReceiveLoop(object state)
        {
            Stream s = (Stream)state;
            try
            {
                while (true)
                {
                    byte[] body = ReadPacket(s, out byte type);
                    if (type >> 4 != 3)
                        continue;
                    int len = (body[0] << 8) | body[1];
                    string topic = Encoding.UTF8.GetString(body, 2, len);
                    int start = 2 + len + (((type >> 1) & 3) > 0 ? 2 : 0);
                    byte[] payload = new byte[body.Length - start];
                    Array.Copy(body, start, payload, 0, payload.Length);
                    Action<byte[]> action;
                    lock (sendLock)
                        topics.TryGetValue(topic, out action);
                    action?.Invoke(payload);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Base.Utility.EmqUtility", "ReceiveLoop", ex, false);
            }
        }

        private void PingLoop(object state)
        {
            TcpClient c = (TcpClient)state;
            while (c.Connected)
            {
                Thread.Sleep(30000);
                lock (sendLock)
                {
                    if (client != c) return;
                    try { WritePacket(0xC0, new List<byte>()); }
                    catch { client = null; return; }
                }
            }
        }

        private static void AddString(List<byte> body, string text)
        {
            byte[] b = Encoding.UTF8.GetBytes(text);
            body.Add((byte)(b.Length >> 8)); body.Add((byte)b.Length);
            body.AddRange(b);
        }

        private void WritePacket(byte type, List<byte> body)
        {
            List<byte> packet = new List<byte> { type };
            int len = body.Count;
            do
            {
                byte digit = (byte)(len % 128);
                len /= 128;
                packet.Add(len > 0 ? (byte)(digit | 0x80) : digit);
            } while (len > 0);
            packet.AddRange(body);
            stream.Write(packet.ToArray(), 0, packet.Count);
        }

        private byte[] ReadPacket(out byte type)
        {
            return ReadPacket(stream, out type);
        }

        private static byte[] ReadPacket(Stream s, out byte type)
        {
            type = (byte)ReadByte(s);
            int len = 0, multiplier = 1, digit;
            do
            {
                digit = ReadByte(s);
                len += (digit & 127) * multiplier;
                multiplier *= 128;
            } while ((digit & 128) != 0);
            byte[] body = new byte[len];
            for (int read = 0; read < len;)
            {
                int n = s.Read(body, read, len - read);
                if (n <= 0) throw new IOException("EMQ 连接已断开");
                read += n;
            }
            return body;
        }

        private static int ReadByte(Stream s)
        {
            int b = s.ReadByte();
            if (b < 0) throw new IOException("EMQ 连接已断开");
            return b;
        }
    }
}
