/*
 * Reads the BIOS serial number through a WMI query and returns the first non-null value, trimmed,
 * or an empty string when there is none; query failures are not caught and reach the caller.
 */
using System.Management;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// 硬件信息
    /// </summary>
    public class HardwareUtility
    {
        /// <summary>
        /// 本机序列号（BIOS 序列号），取不到时返回空串
        /// </summary>
        public static string GetSerialNumber()
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("select SerialNumber from Win32_BIOS"))
            {
                foreach (ManagementObject mo in searcher.Get())
                {
                    object value = mo["SerialNumber"];
                    if (value != null) return value.ToString().Trim();
                }
            }
            return string.Empty;
        }
    }
}
