namespace EvsaTra.Elralor.StdCode.Entity
{
    /// <summary>
    /// TOP API: alibaba.alihealth.drugtrace.topLsyd.uploadinoutbill response.
    /// </summary>
    public class BillUploadinoutResponse
    {
        /// <summary>
        /// 页面model
        /// </summary>
        public string model { get; set; }

        /// <summary>
        /// 错误码
        /// </summary>
        public string msg_code { get; set; }

        /// <summary>
        /// 错误描述
        /// </summary>
        public string msg_info { get; set; }

        /// <summary>
        /// 业务是否成功
        /// </summary>
        public bool? response_success { get; set; }
    }


}
