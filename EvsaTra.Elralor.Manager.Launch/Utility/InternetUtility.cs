/*
 * Tells whether a host answers a single ping, returning false rather than throwing for blank input
 * or any ping error.
 */
using System;
using System.Net.NetworkInformation;

namespace EvsaTra.Elralor.Manager.Launch.Utility
{
    /// <summary>
    /// 网络连接检测
    /// </summary>
    public class InternetUtility
    {
        /// <summary>
        /// Ping 地址（主机名或 URL 的主机）是否有应答
        /// </summary>
        public static bool PingUrl(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return false;
            }
            Uri uri;
            // A string with a scheme yields only its host part; anything that does not parse as an
            // absolute URI is pinged as given, and the ping waits at most 3000 ms.
            string host = Uri.TryCreate(url, UriKind.Absolute, out uri) ? uri.Host : url;
            try
            {
                using (Ping ping = new Ping())
                {
                    return ping.Send(host, 3000).Status == IPStatus.Success;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
