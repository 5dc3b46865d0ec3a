/*
 * Carries the outcome of reading one file back to the caller as a plain data object. isSuccess
 * starts true, so the result counts as successful unless code sets it false, and LstFileObject
 * starts empty.
 */
using System;
using System.Collections.Generic;




using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 读取XML文件返回实体
    /// </summary>
    public class ReadFileReturnValue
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
        /// 返回文件数据
        /// </summary>
        private string _strReturnFileInfo;
        public string strReturnFileInfo
        {
            get { return _strReturnFileInfo; }
            set { _strReturnFileInfo = value; }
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

        /// <summary>
        /// 存储实体集合
        /// </summary>
        private List<Object> _lstFileObject = new List<Object>();
        /// <summary>
        /// Items are stored as Object, so any row type fits, but readers must cast each item back
        /// to its real type.
        /// </summary>
        public List<Object> LstFileObject
        {
            get { return _lstFileObject; }
            set { _lstFileObject = value; }
        }

        /// <summary>
        /// UploadFileContent has no default and stays null until set.
        /// </summary>
        private string _uploadfilecontent;
        public string UploadFileContent
        {
            get { return _uploadfilecontent; }
            set { _uploadfilecontent = value; }
        }
        
    }
}
