using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 门店上传
    /// </summary>
    [Serializable]
    public class JxcSSyncUpload
    {
        /// <summary>
        /// id主键
        /// </summary>
        public long Id{ get; set; }
        /// <summary>
        ///方法名
        /// </summary>
        public string MethodName { get; set; }
        /// <summary>
        /// 调用类型
        /// </summary>
        public string ParamsType { get; set; }
        /// <summary>
        /// 参数
        /// </summary>
        public string Parmas1 { get; set; }
        /// <summary>
        /// 参数
        /// </summary>
        public string Params2 { get; set; }
        /// <summary>
        /// 参数
        /// </summary>
        public string Params3 { get; set; }
        /// <summary>
        /// 参数
        /// </summary>

        public string Params4 { get; set; }
        /// <summary>
        /// 生成时间
        /// </summary>
        public DateTime ModifyFlag { get; set; }
        /// <summary>
        /// 是否已上传
        /// </summary>
        public byte IsUpload { get; set; }
        /// <summary>
        /// 上传时间
        /// </summary>
        public int UploadTime { get; set; }
        /// <summary>
        /// 状态：0提交等待中，1提交中，2提交成功，3提交失败
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 最后一次提交时间
        /// </summary>
        public DateTime LastUploadDate { get; set; }
        /// <summary>
        /// 企业编码
        /// </summary>
        public string RegCode { get; set; }

    }
}
