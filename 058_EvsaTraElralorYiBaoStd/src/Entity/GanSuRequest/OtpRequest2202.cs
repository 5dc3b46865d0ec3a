/*
 * Wraps an OtpRequestData under data. The payload's person number, visit ID and inpatient or
 * outpatient number are strings that stay null unless assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class OtpRequest2202
    {
        public OtpRequestData data { get; set; }
    }
    public class OtpRequestData
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 住院/门诊号
        /// </summary>
        public string ipt_otp_no { get; set; }

    }
}
