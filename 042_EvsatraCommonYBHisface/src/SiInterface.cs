/*
 * Exposes two stdcall, ANSI-marshalled exports of SiInterface.dll through P/Invoke: Init forwards
 * a by-reference error string, and BusinessHandle passes input text plus an output buffer, each
 * returning the native int unchanged.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Evsatra.Common.YBHisface
{
    /// <summary>
    /// 这是医保的dll接入组件
    /// </summary>
    public class SiInterface
    {
         /// <summary>
        /// 初始化 需传入错误信息字符
        /// </summary>
        [DllImport("SiInterface.dll", EntryPoint = "INIT", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private static extern int INIT(ref string pErrMsg);

        [DllImport("SiInterface.dll", EntryPoint = "BUSINESS_HANDLE", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private static extern int BUSINESS_HANDLE(string inputData, StringBuilder outputData);

        public static int Init(ref string pErrMsg)
        {
            return INIT(ref pErrMsg);
        }

        /// <summary>
        /// The native side writes into this StringBuilder's buffer, so its Capacity must cover the
        /// longest reply.
        /// </summary>
        public static int BusinessHandle(string inData, ref StringBuilder outData)
        {
            return BUSINESS_HANDLE(inData, outData);
        }
        
    }
}
