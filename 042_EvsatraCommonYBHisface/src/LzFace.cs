/*
 * Imports readic_1 from P_readic.dll, which fills a StringBuilder passed by reference and returns
 * an unsigned status value.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Evsatra.Common.YBHisface
{
    public class LzFace
    {
        /// <summary>
        /// 读医保卡
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [DllImport("P_readic.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern UInt32 readic_1(ref StringBuilder str);   
    }
}
