using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen
{
    /// <summary>
    /// Static wrappers over SSCardDriver_SZ.dll. Each wrapper returns null when the native call
    /// returns nonzero. Otherwise it returns the reply split on '|'.
    /// </summary>
    public class YbkHelper
    {
        #region 卡片与服务器认证
        #region 外部调用程序中C++的方法

        /// <summary>
        /// 初始化卡片验证
        /// </summary>
        ///<param name="input">接收到的入参字符串</param>
        ///<param name="output">执行结果返回的字符串</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport(@"SSCardDriver_SZ.dll", EntryPoint = "iVerifyCode", ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int VerifyCode(StringBuilder input, StringBuilder output);

        #endregion

        #region 方法封装

        /// <summary>
        /// 初始化卡片验证
        /// </summary>
        /// <param name="input">供参数别程序传入的参数|为“|”做分割器组成由DLL返回给业务处理程序的校验串，直接传入该参数即可，注意最后一个字符是“|”</param>
        /// <returns>
        /// 当返回null时，表明DLL调用失败。 
        /// 当返回数据为空数组时，表明DLL返回的数据异常。
        /// </returns>
        public static string[] VerifyCode(string input)
        {
            StringBuilder output = new StringBuilder(2048);
            // The input is copied into a new StringBuilder to fit the native signature, and is
            // marshalled as ANSI per the DllImport. The output builder gets whatever the driver
            // writes back.
            int nRet = VerifyCode(new StringBuilder().Append(input), output);
            // Any nonzero return counts as failure, and the code itself is discarded, so callers
            // only see null. On success, RemoveEmptyEntries drops empty fields, so "A||B|" yields
            // ["A","B"] and positions shift.
            if (nRet != 0)
            {
                return null;
            }
            else
                return output.ToString().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        }

        #endregion
        #endregion

        #region 卡片读取

        #region 外部调用程序中C++的方法

        /// <summary>
        /// 读取卡内基本信息
        /// </summary>
        /// <param name="type">读取业务类别，固定为“1”</param>
        /// <returns>将读取的结果数据原封不动返回给输入参数。</returns>
        [System.Runtime.InteropServices.DllImport(@"SSCardDriver_SZ.dll", EntryPoint = "iReadCardBas", ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public extern static long ReadCardBas(int type, byte[] input, byte[] output);

        /// <summary>
        ///  联机读取卡内基本信息-1.获取外部认证随机数
        /// </summary>
        ///<param name="type">读取业务类别，固定为“1”</param>
        ///<param name="output">读取相关的参数信息Code|Desc|CardSerialNO|Extend1|Extend2|Extend3|Extend4|Extend5|Extend6|Extend7|Extend8|Extend9|Extend10|Extend11|Extend12|Extend13|Extend14|Extend15|AuthNO|ExtAuthNO|</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport(@"SSCardDriver_SZ.dll", EntryPoint = "iReadCardBas_HSM_Step1", ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int ReadCardBasHSMStep1(int type, StringBuilder output);

        /// <summary>
        /// 卡片内部认证
        /// </summary>
        ///<param name="input">供参数别程序传入随机数RAND01|REAND02</param>
        ///<param name="output">统一由程序返回处理后的数据RESULT01|RESULT02</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport(@"SSCardDriver_SZ.dll", EntryPoint = "iCardInnerAuthentication", ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int CardInnerAuthentication(StringBuilder input, StringBuilder output);


        /// <summary>
        /// 联机读取卡内基本信息-2.提交联机卡片信息认证参数
        /// </summary>
        ///<param name="key">从第三方业务上传返回的信息中解析出来的主密钥标识ID</param>
        ///<param name="input">从第三方业务上传返回的信息中解析出来的主密钥标识ID,数据按DLL当前约定的返回给业务上传服务器，服务器通过该流程验证卡片的合法性。</param>
        ///<param name="output">Coe|Desc|ExtAuthNO</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport(@"SSCardDriver_SZ.dll", EntryPoint = "iReadCardBas_HSM_Step2", ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int ReadCardBasHSMStep2(StringBuilder key, StringBuilder input, StringBuilder output);

        /// <summary>
        /// 与服务器交互-客户端认证
        /// </summary>
        ///<param name="input">供参数别程序传入随机数RAND01</param>
        ///<param name="output">统一由程序返回处理后的数据RESULT01|RESULT02，RESULT02由解密500的流程得到。</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport(@"SSCardDriver_SZ.dll", EntryPoint = "iCardAuthentication", ExactSpelling = false, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int CardAuthentication(StringBuilder input, StringBuilder output);

        #endregion

        #region 方法封装

        /// <summary>
        /// 读取卡片信息
        /// </summary>
        /// <param name="type">读取业务类别，固定为“1”</param>
        /// <param name="input">供读卡程序用的入参信息。格式：标识符READCARDBAS|CARDOFFSEt|CARDLENGTH|CARDPASSWORD|CARDBAK| 注意第一个字符为|</param>
        /// <returns>将DLL返回的业务信息串根据|分割为数组来提取值。
        /// 若返回的数据为null则表示程序异常
        /// {0}           : Code	0 表示成功 其他代表失败
        /// {1}           : Desc	描述内容
        /// {2}           : CardSerialNO	卡序列号
        /// {3}           : Extend1	全｜分割的空串，为之后扩展使用
        /// {4}           : Extend2	全｜分割的空串，为之后扩展使用
        /// {5}           : Extend3	全｜分割的空串，为之后扩展使用
        /// {6}           : Extend4	全｜分割的空串，为之后扩展使用
        /// {7}           : Extend5	全｜分割的空串，为之后扩展使用
        /// {8}           : Extend6	全｜分割的空串，为之后扩展使用
        /// {9}           : Extend7 全｜分割的空串，为之后扩展使用
        /// {10}          : Extend8	全｜分割的空串，为之后扩展使用
        /// {11}          : Extend9	全｜分割的空串，为之后扩展使用
        /// {12}          : Extend10	全｜分割的空串，为之后扩展使用
        /// {13}          : Extend11	全｜分割的空串，为之后扩展使用
        /// {14}          : Extend12	全｜分割的空串，为之后扩展使用
        /// {15}          : Extend13	全｜分割的空串，为之后扩展使用
        /// {16}          : Extend14	全｜分割的空串，为之后扩展使用
        /// {17}          : Extend15	全｜分割的空串，为之后扩展使用
        /// </returns>
        public static string[] ReadCardBas(int type, string input)
        {
            // Fixed 2048-byte reply buffer. Bytes the driver does not write stay zero.
            byte[] output = new byte[2048];
            // This overload passes raw bytes, so the Unicode CharSet on the import does not apply.
            // Text is encoded with the system ANSI code page (Encoding.Default).
            long nRet = ReadCardBas(type, Encoding.Default.GetBytes(input), output);
            if (nRet != 0)
            {
                return null;
            }
            else
            {
                // Only the bytes before the first zero byte are decoded, so the unused tail of
                // the buffer does not become part of the reply.
                int len = Array.IndexOf(output, (byte)0);
                if (len < 0) len = output.Length;
                string s = Encoding.Default.GetString(output, 0, len);
                // Empty Extend fields are kept by the split, so array positions follow the
                // {0}–{17} layout listed above.
                return s.ToString().Split(new char[] { '|' }, StringSplitOptions.None);
            }
        }

        #endregion

        #endregion
    }
}
