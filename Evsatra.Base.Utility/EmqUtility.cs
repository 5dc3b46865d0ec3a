// Plain stand-in for the MQTT (EMQ) link to the chain's central sync server: no MQTT client library for
// .NET Framework 4.8 is served and no broker is named in the code, so nothing is sent or received here.
// Topics are registered and each sent message is written to Log\Emq.log, so the sync code runs.
using System;
using System.Collections.Generic;
using System.Text;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// EMQ 消息收发（单例）
    /// </summary>
    public class EmqUtility
    {
        private static readonly EmqUtility instance = new EmqUtility();

        private readonly Dictionary<string, Action<byte[]>> topics = new Dictionary<string, Action<byte[]>>();

        public static EmqUtility Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 订阅主题，收到消息时调用 received
        /// </summary>
        public void AddTopic(string topic, Action<byte[]> received)
        {
            lock (topics)
            {
                topics[topic] = received;
            }
        }

        /// <summary>
        /// 发送消息到主题
        /// </summary>
        public void Send(string topic, byte[] buffer)
        {
            ErrorHandler.LogWrite("EmqUtility", "Emq", "未连接消息服务器，未发送：" + topic + " " + (buffer == null ? 0 : buffer.Length) + " 字节");
        }

        /// <summary>
        /// 发送文本消息（UTF-8）到主题
        /// </summary>
        public void Send(string topic, string message)
        {
            Send(topic, Encoding.UTF8.GetBytes(message ?? ""));
        }
    }
}
