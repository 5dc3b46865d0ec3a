/*
 * Request body that nests a person number, a visit ID and an inpatient or outpatient number inside
 * a data object, for querying one visit.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class VisitQueryRequest
    {
        public VisitQueryData data { get; set; }

    }

    public class VisitQueryData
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
