namespace Evsatra.Base.SMS
{
    /// <summary>
    /// The request body posted to the SMS web API, where property names become the JSON keys.
    /// TotalNum is the segment count multiplied by the number of recipients, as computed by the
    /// caller.
    /// </summary>
    public class SmsInfo
    {
        /// <summary>
        /// 药店id
        /// </summary>
        public string PharmacyId { get; set; }
        /// <summary>
        /// 电话号列表
        /// </summary>
        public string MobileNo { get; set; }
        /// <summary>
        /// 短信内容
        /// </summary>
        public string SmsContent { get; set; }
        /// <summary>
        /// 操作员id
        /// </summary>
        public string OperateID { get; set; }
        /// <summary>
        ///  操作员名称
        /// </summary>
        public string OperateName { get; set; }
        /// <summary>
        /// 总条数
        /// </summary>
        public int TotalNum { get; set; }
    }
}
