// Missing own code of 033, written from its caller (ValidatePortUtility.Validate): hardware serials read through WMI.
using System;
using System.Collections.Generic;
using System.Management;
using System.Net.NetworkInformation;
using System.Linq;

namespace BelleZo.Elralor.Modul.ValidatePort.Utility
{
    /// <summary>
    /// Static readers for hardware identifiers. Each list method returns one string per device
    /// found.
    /// </summary>
    public static class HardInfoHelper
    {
        public static List<string> GetBiosSn() { return Wmi("Win32_BIOS", "SerialNumber"); }

        public static List<string> GetBoardSn() { return Wmi("Win32_BaseBoard", "SerialNumber"); }

        public static List<string> GetCpuSn() { return Wmi("Win32_Processor", "ProcessorId"); }

        public static List<string> GetDiskSn() { return Wmi("Win32_DiskDrive", "SerialNumber"); }

        public static List<string> GetMemorySn() { return Wmi("Win32_PhysicalMemory", "SerialNumber"); }

        public static List<string> GetMacSn()
        {
            // PhysicalAddress.ToString gives the hex digits without separators. Loopback
            // interfaces and empty addresses are left out.
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .Where(m => m.Length > 0)
                .ToList();
        }

        public static string GetOsInfo()
        {
            return Environment.OSVersion.VersionString;
        }

        /// <summary>
        /// 读取WMI类的属性；无WMI时为空列表
        /// </summary>
        private static List<string> Wmi(string wmiClass, string property)
        {
            // One entry per WMI instance. A null property value adds a null entry, because of the
            // ?. operator.
            var list = new List<string>();
            try
            {
                // Any failure is swallowed, so the result holds whatever was read before it,
                // possibly nothing.
                using (var searcher = new ManagementObjectSearcher("select " + property + " from " + wmiClass))
                {
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        list.Add(mo[property]?.ToString().Trim());
                    }
                }
            }
            catch (Exception)
            {
            }
            return list;
        }
    }
}
