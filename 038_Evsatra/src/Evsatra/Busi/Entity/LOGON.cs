/*
 * Login request, tagged 1004 by FormatClassAttibutes; the reply type LOGONRES uses 1001.
 */
using ZYSocket.share;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    ///用户登录验证信息类型
    /// </summary>
    [FormatClassAttibutes(1004)]
    public class LOGON
    {
        public string  username{ get; set; }      //用户标识
        public string password { get; set;} //用户口令
    }
}
