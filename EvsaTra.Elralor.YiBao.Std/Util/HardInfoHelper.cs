using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace EvsaTra.Elralor.YiBao.Std.Util
{
    /// <summary>
    /// 本机硬件信息：MAC addresses and IP that identify this workstation at insurance sign-in.
    /// </summary>
    public static class HardInfoHelper
    {
        /// <summary>
        /// MAC addresses (XX-XX-XX-XX-XX-XX) of the network cards that are up, loopback left out.
        /// </summary>
        public static List<string> GetMacSn()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up)
                .Select(n => n.GetPhysicalAddress().GetAddressBytes())
                .Where(b => b.Length > 0)
                .Select(b => string.Join("-", b.Select(x => x.ToString("X2"))))
                .ToList();
        }

        /// <summary>
        /// First IPv4 address of this machine, or 127.0.0.1 when it has none.
        /// </summary>
        public static string GetLocalIP()
        {
            var ip = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(a => a.Address)
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return ip?.ToString() ?? "127.0.0.1";
        }
    }
}
