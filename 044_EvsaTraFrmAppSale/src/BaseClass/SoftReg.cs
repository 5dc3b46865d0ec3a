/*
 * Builds a machine-bound registration code from hardware serial numbers read through WMI.
 * GetSoftRegNo tries sources in a fixed order: a serial from HardwareUtility, the processor ID,
 * the baseboard serial, then a physical disk serial. It returns the first one longer than one
 * character after trimming, and an empty string when all fail.
 */
using System;
using System.Management;
using Microsoft.Win32;

namespace Evsatra.Base.Utility
{
    public class SoftReg
    {
        /// <summary>
        /// 获取软件授权码（硬盘编号|CPUID）
        /// </summary>
        /// <returns>授权码默认为空</returns>
        public string GetSoftRegNo()
        {
            string strHID = "";

            try
            {
                #region 授权码获取
                strHID = HardwareUtility.GetSerialNumber();
                // A value of one character or less after trimming counts as unusable, and the next
                // source is tried.
                if (!string.IsNullOrEmpty(strHID.Trim()) && strHID.Trim().Length > 1) { return strHID.Trim(); }


                strHID = GetCpu();
                // The prefix marks the code as processor-derived, e.g. processor ID "ABC" becomes
                // "CPUBHABC".
                if (!string.IsNullOrEmpty(strHID.Trim()) && strHID.Trim().Length > 1) { strHID = "CPUBH" + strHID.Trim(); return strHID; }


                strHID = GetboardID();
                if (!string.IsNullOrEmpty(strHID.Trim()) && strHID.Trim().Length > 1) { strHID = "ZBBH" + strHID.Trim(); return strHID; }

                strHID = GetHardDiskID();
                if (!string.IsNullOrEmpty(strHID.Trim()) && strHID.Trim().Length > 1) { return strHID.Trim(); }

                // Reached only when every source gave a trimmed value of length one or less.
                strHID = string.Empty;
                #endregion
            }
            catch (Exception)
            {
                // Catches WMI errors from GetCpu and GetboardID, which have no handler of their
                // own. A null result from any source also makes Trim throw and lands here, so
                // later sources are not tried.
                strHID = string.Empty;
            }

            return strHID;
        }

        /// <summary>
        /// 获取CPU 有些电脑不能获取所以可以预防获取主板
        /// </summary>
        /// <returns></returns>
        public string GetCpu()
        {
            string _HardID = null;
            ManagementClass myCpu = new ManagementClass("win32_Processor");
            ManagementObjectCollection managementC = myCpu.GetInstances();
            foreach (ManagementObject myObject in managementC)
            {
                // Only the first processor instance is read.
                _HardID = myObject.Properties["Processorid"].Value.ToString();
                break;
            }
            return _HardID;

        }

        /// <summary>
        /// 获取硬盘序列号
        /// </summary>
        /// <returns></returns>
        public string GetHardDiskID()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * FROM Win32_PhysicalMedia");
                String strHardDiskID = null;
                foreach (ManagementObject wmi_HD in searcher.Get())
                {
                    strHardDiskID = wmi_HD["SerialNumber"].ToString().Trim();
                    // Disks with blank serials are skipped. If every serial is blank, the empty
                    // value is returned. With no disks, null is returned.
                    if (strHardDiskID != "")
                    {
                        break;
                    }

                }
                return strHardDiskID;
            }
            catch
            {
                // Unlike GetCpu and GetboardID, WMI failures here are turned into an empty string
                // instead of propagating.
                return "";
            }
        }



        /// <summary>
        /// 获取主板序列号当获取硬盘不到的时候使用
        /// </summary>
        /// <returns></returns>
        public string GetboardID()
        {
            string SerialNumber = "";
            var mbsList = new ManagementObjectSearcher("select * from Win32_baseboard");
            foreach (ManagementObject mo in mbsList.Get())
            {
                SerialNumber = mo["SerialNumber"].ToString();
                break;
            }
            return SerialNumber;
        }
    }
}
