/*
 * Declares managed mirrors of native NetBIOS and IP Helper structures, plus the Netbios entry
 * point, so that NetBIOS commands can be issued and adapter status read, including the 6-byte
 * adapter address. Every struct uses sequential layout and fixed-size arrays so the marshaller
 * copies it field by field. Field order, types and SizeConst values must stay identical to the
 * native definitions, or the offsets shift.
 */
using System;
using System.Runtime.InteropServices;

namespace Evsatra.Base.Utility
{
    // Win32 NetBIOS and IP Helper declarations (nb30.h, iptypes.h) that MoreMethodGetMAC calls.

    /// <summary>NetBIOS 命令</summary>
    public enum NetBIOSCommand : byte
    {
        /// <summary>
        /// These codes are written to NCB.ncb_command before Netbios is called.
        /// </summary>
        NCBRESET = 0x32,
        NCBASTAT = 0x33,
        NCBENUM = 0x37
    }

    /// <summary>NetBIOS 控制块</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NCB
    {
        public byte ncb_command;
        /// <summary>
        /// Netbios writes its result code here after the call; zero means success.
        /// </summary>
        public byte ncb_retcode;
        public byte ncb_lsn;
        public byte ncb_num;
        /// <summary>
        /// Points to unmanaged memory of ncb_length bytes, allocated by the caller, where NCBENUM
        /// or NCBASTAT results are written. The marshaller does not copy that memory back, so it
        /// must be read with Marshal.PtrToStructure.
        /// </summary>
        public IntPtr ncb_buffer;
        public ushort ncb_length;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] ncb_callname;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] ncb_name;
        public byte ncb_rto;
        public byte ncb_sto;
        public IntPtr ncb_post;
        /// <summary>
        /// Selects the adapter the command targets, taken from LANA_ENUM.lana.
        /// </summary>
        public byte ncb_lana_num;
        public byte ncb_cmd_cplt;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
        public byte[] ncb_reserve;
        public IntPtr ncb_event;
    }

    /// <summary>LAN 适配器编号列表</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct LANA_ENUM
    {
        /// <summary>
        /// Number of valid entries at the start of lana; the rest of the 255 bytes are not used.
        /// </summary>
        public byte length;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
        public byte[] lana;
    }

    /// <summary>适配器状态</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ADAPTER_STATUS
    {
        /// <summary>
        /// The first six bytes of the status block are the adapter's MAC address.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] adapter_address;
        public byte rev_major;
        public byte reserved0;
        public byte adapter_type;
        public byte rev_minor;
        public ushort duration;
        public ushort frmr_recv;
        public ushort frmr_xmit;
        public ushort iframe_recv_err;
        public ushort xmit_aborts;
        public uint xmit_success;
        public uint recv_success;
        public ushort iframe_xmit_err;
        public ushort recv_buff_unavail;
        public ushort t1_timeouts;
        public ushort ti_timeouts;
        public uint reserved1;
        public ushort free_ncbs;
        public ushort max_cfg_ncbs;
        public ushort max_ncbs;
        public ushort xmit_buf_unavail;
        public ushort max_dgram_size;
        public ushort pending_sess;
        public ushort max_cfg_sess;
        public ushort max_sess;
        public ushort max_sess_pkt_size;
        public ushort name_count;
    }

    /// <summary>NetBIOS 名称</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NAME_BUFFER
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] name;
        public byte name_num;
        public byte name_flags;
    }

    /// <summary>适配器状态及其名称表</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ASTAT
    {
        public ADAPTER_STATUS adapt;
        /// <summary>
        /// Reserves room for up to 30 name entries after the status block in the same buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public NAME_BUFFER[] NameBuff;
    }

    /// <summary>GetAdaptersAddresses 返回的适配器链表节点（前部字段）</summary>
    [StructLayout(LayoutKind.Sequential)]
    public class IP_Adapter_Addresses
    {
        /// <summary>
        /// A class rather than a struct, with sequential layout, so Marshal.PtrToStructure can fill
        /// it from each node pointer; only these leading fields are read.
        /// </summary>
        public uint Length;
        public uint IfIndex;
        /// <summary>
        /// Points to the next adapter node; IntPtr.Zero ends the list.
        /// </summary>
        public IntPtr Next;
        public IntPtr AdapterName;
        public IntPtr FirstUnicastAddress;
        public IntPtr FirstAnycastAddress;
        public IntPtr FirstMulticastAddress;
        public IntPtr FirstDnsServerAddress;
        public IntPtr DnsSuffix;
        public IntPtr Description;
        public IntPtr FriendlyName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] PhysicalAddress;
        /// <summary>
        /// Number of bytes in PhysicalAddress that belong to the address; the remaining bytes of
        /// the 8 are not part of it.
        /// </summary>
        public uint PhysicalAddressLength;
        public uint Flags;
        public uint Mtu;
        public uint IfType;
        public uint OperStatus;
    }

    /// <summary>
    /// Holds the P/Invoke for Netbios, which takes the control block by reference so the native
    /// call can fill ncb_retcode and the other output fields in place.
    /// </summary>
    public class Win32API
    {
        [DllImport("netapi32.dll")]
        public static extern char Netbios(ref NCB ncb);
    }
}
