/*
 * Carries the outcome of a file-building step back to its caller. It holds a success flag, a
 * message, the generated file's path, name and content, a corporation code, a list of ReadDataType
 * items and a JXC_Trs_UploadRecord. It has no logic, and every property reads and writes its
 * backing field directly.
 */
using System.Collections.Generic;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 生成SJTSdata的返回数据类
    /// </summary>
    public class BuildFileReturnValue
    {
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add items without creating it
        /// first. It becomes null only if null is assigned through the setter.
        /// </summary>
        private List<ReadDataType> _lstreadDataType = new List<ReadDataType>();
        private string _strReturnInfo;
        /// <summary>
        /// Defaults to true, so a result counts as successful unless code sets it to false.
        /// </summary>
        private bool _isSuccess = true;
        private string _strFilePath;
        private string _strFileName;
        private JXC_Trs_UploadRecord _JXC_Trs_UploadRecord = new JXC_Trs_UploadRecord();
        private string _strCorpCode;
        private string _uploadfilecontent;

        /// <summary>
        /// 返回信息
        /// </summary>
        public string strReturnInfo
        {
            get { return _strReturnInfo; }
            set { _strReturnInfo = value; }
        }
        public List<ReadDataType> LstReadDataType
        {
            get { return _lstreadDataType; }
            set { _lstreadDataType = value; }
        }
        /// <summary>
        /// 运行是否成功
        /// </summary>
        public bool isSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }
        /// <summary>
        /// 生成文件的全路径地址
        /// </summary>
        public string StrFilePath
        {
            get { return _strFilePath; }
            set { _strFilePath = value; }
        }
        public string StrFileName
        {
            get { return _strFileName; }
            set { _strFileName = value; }
        }
        /// <summary>
        /// 上传记录表类
        /// </summary>
        public JXC_Trs_UploadRecord JXC_Trs_UploadRecord
        {
            get { return _JXC_Trs_UploadRecord; }
            set { _JXC_Trs_UploadRecord = value; }
        }
        public string StrCorpCode
        {
            get { return _strCorpCode; }
            set { _strCorpCode = value; }
        }
        /// <summary>
        /// 上传文件的内容保存
        /// </summary>
        public string UploadFileContent
        {
            get { return _uploadfilecontent; }
            set { _uploadfilecontent = value; }
        }
    }
}
