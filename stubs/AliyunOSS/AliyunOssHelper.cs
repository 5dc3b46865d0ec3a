// Stand-in for the AliyunOSS helper (AliyunOssHelper over the Aliyun OSS cloud object storage),
// which no registry serves. The cloud storage is a remote service that is not rebuilt here: every
// upload is refused with errorCode "99". The bucket and end point come from the appSettings
// "AliBucketName" and "AliEndPoint", so no fixed address is called.
using System.Configuration;

namespace AliyunOSS
{
    public static class AliyunOssHelper
    {
        public static string AliBucketName
        {
            get { return ConfigurationManager.AppSettings["AliBucketName"] ?? ""; }
        }

        public static string AliEndPoint
        {
            get { return ConfigurationManager.AppSettings["AliEndPoint"] ?? ""; }
        }

        /// <summary>
        /// Stores the local file under the object key. errorCode "00" means stored, with the
        /// stored object's tag in rows.
        /// </summary>
        public static ResponseModel PutObjectFile(string key, string localFile)
        {
            return new ResponseModel("99", "对象存储服务不可用，文件未上传");
        }
    }

    /// <summary>
    /// Reply of an upload: errorCode "00" is success.
    /// </summary>
    public class ResponseModel
    {
        public ResponseModel(string errcode, string errorMsg)
        {
            this.errorCode = errcode;
            this.errorMsg = errorMsg;
        }

        public object rows { get; set; }

        public string errorMsg { get; set; }

        public string errorCode { get; set; }
    }
}
