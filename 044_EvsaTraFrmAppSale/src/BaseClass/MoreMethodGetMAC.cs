/*
 * Tries several ways in turn to read a network adapter's hardware address as six colon-separated
 * hex pairs and returns the first that passes a shared check. The order is WMI, NetBIOS, ARP, the
 * adapter list, NetworkInterface, then the text printed by ipconfig. Each lookup catches its own
 * exceptions and returns whatever it has built, usually an empty string, so a failed step only
 * moves the chain on. If every step fails, part of a GUID string is returned in place of an
 * address.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Management;
using System.IO;
using System.Security.Cryptography;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// 获取Mac地址
    /// </summary>
    public class MoreMethodGetMAC
    {
        #region SendARP
        /// <summary>
        /// SendARP fills MacAddr with the hardware address for DestIP and sets PhyAddrLen to its
        /// length in bytes. The 64-bit ref holds the six address bytes in its low-order bytes.
        /// </summary>
        [DllImport("Iphlpapi.dll")]
        static extern int SendARP(Int64 DestIP, Int32 SrcIP, ref Int64 MacAddr, ref Int32 PhyAddrLen);

        /// <summary>
        /// GetAdaptersAddresses writes a linked list of adapter records into the caller's buffer.
        /// pOutBufLen passes in the buffer size and comes back holding the size required.
        /// </summary>
        [DllImport("Iphlpapi.dll")]
        public static extern uint GetAdaptersAddresses(uint Family, uint flags, IntPtr Reserved, IntPtr PAdaptersAddresses, ref uint pOutBufLen);

        /// <summary>
        /// 获取MAC地址(方法多合一)
        /// 依次尝试多种方式，均获取不到时用GUID代替
        /// </summary>
        /// <returns></returns>
        public string GetMacAddress()
        {
            string macAddress = GetMacAddressByWMI();
            // Length 17 is six two-digit hex pairs plus five colons, e.g. "00:1A:2B:3C:4D:5E".
            // Results that are empty, all zeros or in another shape fall through to the next
            // method.
            if (!macAddress.Equals("") && !macAddress.Equals("00:00:00:00:00:00") && macAddress.Length == 17)
            {
                return macAddress;
            }
            else
            {
                macAddress = GetMacAddressByNetBios();
                if (!macAddress.Equals("") && !macAddress.Equals("00:00:00:00:00:00") && macAddress.Length == 17)
                {
                    return macAddress;
                }
                else
                {
                    macAddress = GetMacAddressBySendARP();
                    if (!macAddress.Equals("") && !macAddress.Equals("00:00:00:00:00:00") && macAddress.Length == 17)
                    {
                        return macAddress;
                    }
                    else
                    {
                        macAddress = GetMacAddressByAdapter();
                        if (!macAddress.Equals("") && !macAddress.Equals("00:00:00:00:00:00") && macAddress.Length == 17)
                        {
                            return macAddress;
                        }
                        else
                        {
                            macAddress = GetMacAddressByNetworkInformation();
                            if (!macAddress.Equals("") && !macAddress.Equals("00:00:00:00:00:00:00:E0") && macAddress.Length == 17)
                            {
                                return macAddress;
                            }

                            else
                            {
                                // Reading ipconfig output is the last real lookup before the GUID
                                // fallback.
                                macAddress = GetMacAddressByDos();
                                if (!macAddress.Equals("") && !macAddress.Equals("00:00:00:00:00:0000E0") && macAddress.Length == 17)
                                {
                                    return macAddress;
                                }
                                else
                                {
                                    // Takes the first 17 characters of the string
                                    // CommonUtil.CreateGUID returns. This value does not come from
                                    // any adapter.
                                    macAddress = CommonUtil.CreateGUID().Substring(0, 17);
                                    return macAddress;
                                }
                            }
                        }
                    }
                }
            }
        }

        #region WMI第一种方式获取MAC地址
        /// <summary>
        /// WMI第一种方式获取MAC地址
        /// </summary>
        /// <returns></returns>
        public string GetMacAddressByWMI()
        {
            string mac = "";
            try
            {
                // The WQL filter already restricts results to IP-enabled configurations, and the
                // loop keeps the first one found. WMI reports MacAddress in colon-separated form,
                // so no reformatting is needed.
                ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = 'TRUE'");
                ManagementObjectCollection moc = query.Get();
                foreach (ManagementObject mo in moc)
                {
                    if (mo["IPEnabled"].ToString() == "True")
                    {
                        mac = mo["MacAddress"].ToString();
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            return mac;
        }
        #endregion


        #region SendARP方式获取MAC地址
        /// <summary>
        /// SendARP方式获取MAC地址
        /// </summary>
        /// <returns></returns>
        public string GetMacAddressBySendARP()
        {

            StringBuilder builder = new StringBuilder();

            #region 使用IP地址发送ARP请求

            try
            {

                IPHostEntry hostInfo = Dns.GetHostEntry(Dns.GetHostName());

                IPAddress[] ipBytes = hostInfo.AddressList;

                // BitConverter reads the first four address bytes in machine order, so the bytes
                // keep their network layout when passed to SendARP. An empty address list throws
                // here and the catch returns "".
                Int64 ldest = BitConverter.ToUInt32(ipBytes[0].GetAddressBytes(), 0);

                Int64 lhost = 0;

                Int32 len = 6;

                // The return code is not checked. If the call fails, lhost stays 0 and the result
                // is "00:00:00:00:00:00", which GetMacAddress rejects.
                SendARP(ldest, 0, ref lhost, ref len);

                // The first MAC byte sits in the lowest-order byte of lhost, so it ends up as the
                // last hex pair. For the bytes 00 1A 2B 3C 4D 5E, lhost is 0x5E4D3C2B1A00, giving
                // "5E4D3C2B1A00". The loop below reads the pairs from right to left, producing
                // 00:1A:2B:3C:4D:5E.
                string MAC = System.Convert.ToString(lhost, 16).PadLeft(12, '0').ToUpper();

                int k = 12;
                for (int j = 0; j < 6; j++)
                {
                    if (j == 5)
                    {
                        builder.Append(MAC.Substring(k - 2, 2));
                    }
                    else
                    {
                        builder.Append(MAC.Substring(k - 2, 2) + ":");
                    }
                    k -= 2;
                }

                return builder.ToString();
            }
            catch
            {
                return "";
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// 第四种方式获取MAC地址
        /// </summary>
        /// <returns></returns>
        public string GetMacAddressByAdapter()
        {
            string MAC = "";
            try
            {
                IntPtr Ptr = System.IntPtr.Zero;

                uint Family = 0; uint Flags = 0;

                uint Size = 100u;

                Ptr = Marshal.AllocHGlobal(100);

                uint Ret = GetAdaptersAddresses(Family, Flags, (IntPtr)0, Ptr, ref Size);

                // 111 is ERROR_BUFFER_OVERFLOW. The first call has then stored the required size
                // in Size, so the 100-byte buffer is freed and the call repeated with a buffer of
                // that size.
                if (Ret == 111)
                {
                    Marshal.FreeHGlobal(Ptr);

                    Ptr = Marshal.AllocHGlobal((int)Size);

                    Ret = GetAdaptersAddresses(Family, Flags, (IntPtr)0, Ptr, ref Size);

                }

                IP_Adapter_Addresses CUR_IPAA = new IP_Adapter_Addresses();
                IntPtr CUR_IPAA_PTR = Ptr;
                while (CUR_IPAA_PTR != (System.IntPtr)0)
                {

                    // PtrToStructure copies each native record into the same managed object on
                    // every pass.
                    Marshal.PtrToStructure(CUR_IPAA_PTR, CUR_IPAA);
                    string AdapterName = Marshal.PtrToStringAnsi(CUR_IPAA.AdapterName);
                    string Description = Marshal.PtrToStringAuto(CUR_IPAA.FriendlyName);
                    string Macs = string.Empty;
                    // The first six PhysicalAddress bytes are formatted as uppercase two-digit
                    // hex, e.g. 0x0A becomes "0A".
                    for (int i = 0; i < 6; i++)
                    {
                        Macs += string.Format("{0:X2}", CUR_IPAA.PhysicalAddress[i]);
                        if (i < 5)
                        {
                            Macs += ":";
                        }
                    }

                    Microsoft.Win32.RegistryKey RK = Microsoft.Win32.Registry.LocalMachine;
                    Microsoft.Win32.RegistryKey RKCard = RK.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\Tcpip\\Parameters\\Interfaces");
                    // An adapter is accepted only when its AdapterName has a subkey under the
                    // Tcpip Interfaces registry key, and the first such adapter ends the walk. If
                    // the parent key is missing, the call throws and the catch returns "".
                    Microsoft.Win32.RegistryKey RKCurrent = RKCard.OpenSubKey(AdapterName);
                    if (RKCurrent != null)
                    {
                        MAC = Macs;
                        break;
                    }
                    // Next points to the following record, and a zero pointer ends the list.
                    CUR_IPAA_PTR = CUR_IPAA.Next;
                }
            }
            catch
            {
            }
            return MAC;
        }

        /// <summary>
        /// 第二种方式获取MAC地
        /// </summary>
        /// <returns></returns>
        public string GetMacAddressByNetBios()
        {
            string str = "";

            string macAddress = "";

            try
            {
                macAddress = "";

                NCB ncb = default(NCB);

                // NCBENUM fills LANA_ENUM with the LAN adapter numbers. Any nonzero Netbios return
                // counts as failure and yields "".
                ncb.ncb_command = (byte)NetBIOSCommand.NCBENUM;

                int num = Marshal.SizeOf(typeof(LANA_ENUM));

                ncb.ncb_buffer = Marshal.AllocHGlobal(num);

                ncb.ncb_length = (ushort)num;

                char num2 = Win32API.Netbios(ref ncb);

                LANA_ENUM lanA_ENUM = (LANA_ENUM)Marshal.PtrToStructure(ncb.ncb_buffer, typeof(LANA_ENUM));

                Marshal.FreeHGlobal(ncb.ncb_buffer);

                if (num2 != 0)
                {
                    str = "";
                    return str;
                }

                ASTAT aSTAT = default(ASTAT);

                for (int i = 0; i < lanA_ENUM.length; i++)
                {
                    // Each adapter number is reset before its status is queried.
                    ncb.ncb_command = (byte)NetBIOSCommand.NCBRESET;

                    ncb.ncb_lana_num = lanA_ENUM.lana[i];

                    num2 = Win32API.Netbios(ref ncb);

                    if (num2 != 0)
                    {
                        str = "";
                        return str;
                    }

                    ncb.ncb_command = (byte)NetBIOSCommand.NCBASTAT;

                    ncb.ncb_lana_num = lanA_ENUM.lana[i];

                    // 42 is '*', which asks the adapter for its own local status.
                    ncb.ncb_callname[0] = 42;

                    // The buffer holds the adapter status plus room for 30 name entries.
                    num = Marshal.SizeOf(typeof(ADAPTER_STATUS)) + Marshal.SizeOf(typeof(NAME_BUFFER)) * 30;

                    ncb.ncb_buffer = Marshal.AllocHGlobal(num);

                    ncb.ncb_length = (ushort)num;

                    num2 = Win32API.Netbios(ref ncb);

                    aSTAT.adapt = (ADAPTER_STATUS)Marshal.PtrToStructure(ncb.ncb_buffer, typeof(ADAPTER_STATUS));
                    Marshal.FreeHGlobal(ncb.ncb_buffer);
                    if (num2 == 0)
                    {
                        if (i > 0)
                        {
                            macAddress += ":";
                        }
                        // Each adapter that answers overwrites macAddress, so the last successful
                        // adapter wins. {0,2:X} pads single digits with a leading space.
                        macAddress = string.Format("{0,2:X}:{1,2:X}:{2,2:X}:{3,2:X}:{4,2:X}:{5,2:X}"
                        , aSTAT.adapt.adapter_address[0],
                        aSTAT.adapt.adapter_address[1],
                        aSTAT.adapt.adapter_address[2],
                        aSTAT.adapt.adapter_address[3],
                        aSTAT.adapt.adapter_address[4],
                        aSTAT.adapt.adapter_address[5]);
                    }
                }
                // Spaces from the width-2 padding become zeros, e.g. " A" becomes "0A".
                str = macAddress.Replace(' ', '0');


            }
            catch
            {
            }
            return str;
        }
        /// <summary>
        /// 第三种方式获取MAC地址
        /// </summary>
        /// <returns></returns>
        public string GetMacAddressByDos()
        {
            string str = "";

            Process p = null;
            StreamReader reader = null;

            try
            {

                ProcessStartInfo start = new ProcessStartInfo("cmd.exe");
                // FileName replaces "cmd.exe", so ipconfig /all runs directly with its output
                // redirected to this process.
                start.FileName = "ipconfig";
                start.CreateNoWindow = true;
                start.Arguments = "/all";
                start.RedirectStandardOutput = true;
                start.RedirectStandardInput = true;
                start.UseShellExecute = false;
                p = System.Diagnostics.Process.Start(start);


                reader = p.StandardOutput;

                string temp = reader.ReadLine();

                while (!reader.EndOfStream)
                {
                    // Matches the English or Chinese physical-address label. For "   Physical
                    // Address. . . : 00-1A-2B-3C-4D-5E", the text after ": " is taken and hyphens
                    // become colons, giving "00:1A:2B:3C:4D:5E".
                    if (temp.ToLower().IndexOf("physical address") > 0 || temp.ToLower().IndexOf("物理地址") > 0)
                    {
                        int index = temp.IndexOf(":");

                        index += 2;

                        str = temp.Substring(index);

                        str = str.Replace('-', ':');

                        // The remaining output is drained so that WaitForExit in the finally block
                        // does not wait on a process blocked by a full output pipe.
                        reader.ReadToEnd();

                        break;
                    }

                    temp = reader.ReadLine();
                }


            }
            catch
            {
            }
            finally
            {
                if (p != null)
                {
                    // The finally block waits for ipconfig to exit and then releases the process
                    // and its reader, whether or not parsing succeeded.
                    p.WaitForExit();
                    p.Close();
                }

                if (reader != null)
                {
                    reader.Close();
                }
            }
            return str;
        }
        /// <summary>
        ///  第五种方式获取MAC地址
        /// </summary>
        /// <returns></returns>
        public string GetMacAddressByNetworkInformation()
        {
            string Str = "";

            try
            {

                System.Net.NetworkInformation.NetworkInterface[] nets = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                foreach (System.Net.NetworkInformation.NetworkInterface ni in nets)
                {
                    // The first interface with a non-empty physical address is used.
                    if (ni.GetPhysicalAddress().ToString() != "")
                    {
                        Str = ni.GetPhysicalAddress().ToString();

                        // PhysicalAddress.ToString gives twelve hex digits with no separators.
                        // Colons are inserted at indexes 2, 5, 8, 11 and 14, so "001A2B3C4D5E"
                        // becomes "00:1A:2B:3C:4D:5E".
                        for (int i = 1; i < 6; i++)
                        {
                            Str = Str.Insert(3 * i - 1, ":");
                        }

                        break;
                    }
                }
            }
            catch
            {
            }

            return Str;

        }

        #endregion
    }
}
