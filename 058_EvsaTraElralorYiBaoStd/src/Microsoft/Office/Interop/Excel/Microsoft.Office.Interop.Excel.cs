/*
 * Declares a COM interop view of the Excel worksheet interface with only Cells, Columns and
 * SaveAs. Each member is called through COM by its DispId. The interface is matched to the real
 * Excel type by its GUID, so the members that are declared must keep Excel's dispatch IDs and
 * signatures.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Runtime.Versioning;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// TypeIdentifier with this GUID lets the embedded interface be treated as equivalent to
    /// Excel's worksheet interface.
    /// </summary>
    [Guid("000208D8-0000-0000-C000-000000000046"), TypeIdentifier]
    [ComImport]
    public interface _Worksheet
    {
        /// <summary>
        /// Each getter returns a Range marshalled as a COM interface pointer.
        /// </summary>
        [DispId(238)]
        Range Cells { [MethodImpl(MethodImplOptions.InternalCall)][DispId(238)][return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(241)]
        Range Columns { [MethodImpl(MethodImplOptions.InternalCall)][DispId(241)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Only Filename is required; each optional argument is marshalled as a VARIANT, and C#
        /// callers may omit them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1925)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FileFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CreateBackup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object AddToMru, [In, Optional, MarshalAs(UnmanagedType.Struct)] object TextCodepage, [In, Optional, MarshalAs(UnmanagedType.Struct)] object TextVisualLayout, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Local);
    }
}
