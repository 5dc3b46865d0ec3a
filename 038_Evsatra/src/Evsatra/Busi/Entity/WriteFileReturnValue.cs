/*
 * Carries an operation's message and success flag. isSuccess starts true, so the result reports
 * success until code sets it false, while strReturnInfo starts null and holds whatever text is
 * assigned.
 */
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 读取XML文件返回实体
    /// </summary>
    public class WriteFileReturnValue
    {
        /// <summary>
        /// 返回消息
        /// </summary>
        private string _strReturnInfo;
        public string strReturnInfo
        {
            get { return _strReturnInfo; }
            set { _strReturnInfo = value; }
        }

        /// <summary>
        /// 操作结果
        /// </summary>
        private bool _isSuccess = true;
        public bool isSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }
        
    }
}
