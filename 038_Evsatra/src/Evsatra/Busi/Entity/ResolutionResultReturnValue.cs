/*
 * Reports the result of parsing one file as a plain data object with no checks or side effects.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 解析结果
    /// </summary>
    public class ResolutionResultReturnValue
    {
        /// <summary>
        /// 文件名称
        /// </summary>
        private string _strFileName;
        public string StrFileName
        {
            get { return _strFileName; }
            set { _strFileName = value; }
        }

        /// <summary>
        /// 是否解析成功
        /// </summary>
        private int _isSuccess;
        /// <summary>
        /// IsSuccess is an int, not a bool, and starts at 0, so a result nobody sets reads as 0.
        /// </summary>
        public int IsSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }

        /// <summary>
        /// 异常信息
        /// </summary>
        private string _errorInfo;
        /// <summary>
        /// ErrorInfo stays null when no error text is assigned.
        /// </summary>
        public string ErrorInfo
        {
            get { return _errorInfo; }
            set { _errorInfo = value; }
        }

        private long _groupid;
        /// <summary>
        /// GroupID is a long that starts at 0.
        /// </summary>
        public long GroupID
        {
            get
            {
                return _groupid;
            }
            set
            {
                _groupid = value;
            }
        }
    }
}
