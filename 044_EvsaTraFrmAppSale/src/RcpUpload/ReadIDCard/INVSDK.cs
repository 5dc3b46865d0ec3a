/*
 * Declares P/Invoke entry points into the native termb.dll: four take or return only integers, and
 * the rest copy one field into a byte buffer the caller supplies. Every method returns an int from
 * the native code, whose values are not interpreted here.
 */
using System.Runtime.InteropServices;

namespace Evsatra.Frm.AppSale.RcpUpload.ReadIDCard
{
    class INVSDK
    {
        /// <summary>
        /// StdCall must match the native exports, since a mismatch leaves the stack unbalanced in
        /// 32-bit processes. CharSet has no effect here because no string parameter is marshalled.
        /// </summary>
        [DllImport("termb.dll", CallingConvention = CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int InitComm(int Port);

        [DllImport("termb.dll", CallingConvention = CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int Authenticate();

        [DllImport("termb.dll", CallingConvention = CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int Read_Content(int Active);


        [DllImport("termb.dll", CallingConvention = CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int CloseComm();

        /// <summary>
        /// strTmp is passed as ref byte, so the caller hands over the first element of a byte array
        /// and the native code receives a pointer into that array. strLen is also passed by
        /// reference, so the native side can read and change it.
        /// </summary>
        [DllImport("termb.dll", CallingConvention = CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int GetPeopleName(ref byte strTmp, ref int strLen);

        [DllImport("termb.dll", CallingConvention = CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern int GetPeopleNation(ref byte strTmp, ref int strLen);


        /// <summary>
        /// CharSet.Ansi does not affect byte buffers, so turning these bytes into text, with
        /// whatever encoding the DLL uses, is left to the caller.
        /// </summary>
        [DllImport("termb.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int GetPeopleBirthday(ref byte strTmp, ref int strLen);

        [DllImport("termb.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int GetPeopleAddress(ref byte strTmp, ref int strLen);

        [DllImport("termb.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int GetPeopleIDCode(ref byte strTmp, ref int strLen);
        [DllImport("termb.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int GetDepartment(ref byte strTmp, ref int strLen);

        [DllImport("termb.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int GetStartDate(ref byte strTmp, ref int strLen);

        [DllImport("termb.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int GetEndDate(ref byte strTmp, ref int strLen);

        [DllImport("termb.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int GetPeopleSex(ref byte strTmp, ref int strLen);
    }
}
