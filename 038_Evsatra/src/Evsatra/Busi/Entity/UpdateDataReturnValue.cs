/*
 * Returns a message and an outcome for a data update. isSuccess starts true, so the result reads
 * as successful unless code sets it false, and strReturnInfo stays null until set.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// UPData数据
    /// </summary>
    public class UpdateDataReturnValue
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
