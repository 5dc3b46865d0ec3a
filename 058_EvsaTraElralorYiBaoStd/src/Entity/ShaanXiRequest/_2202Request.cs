/*
 * Wraps a VisitQueryData body under data; the body names a person and a visit, plus an
 * inpatient/outpatient number, all strings that stay null until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class VisitQueryRequest
    {
        public VisitQueryData data { get; set; }
    }

    public class VisitQueryData
    {
        /// <summary>
        /// 人员编号
        /// 必填
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 医疗住院/门诊号
        /// 必填
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// Carries no required marker, unlike psn_no and mdtrt_id above, and stays null unless
        /// assigned.
        /// </summary>
        public string ipt_otp_no { get; set; }
    }
}
