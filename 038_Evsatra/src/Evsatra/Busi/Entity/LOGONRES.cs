using ZYSocket.share;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    ///用户登录验证返回类型
    /// </summary>
    [FormatClassAttibutes(1001)]
    public class LOGONRES
    {
        public bool IsLogOn { get; set; }      //true 验证用户成功
        /// <summary>
        /// Read only when IsLogOn is false; success need not set it.
        /// </summary>
        public string Msg { get; set; }        //验证不成功的原因
    }
}
