/*
 * Nests the reply payload under data, where _2201ResData gives the visit, person and inpatient
 * numbers.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class _2201Response
    {
        /// <summary>
        /// Stays null until a payload object is assigned.
        /// </summary>
        public _2201ResData data { get; set; }
    }

    public class _2201ResData
    {
        /// <summary>
        /// 医疗机构人员就诊编号
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }

        /// <summary>
        /// 住院号
        /// </summary>
        public string ipt_otp_no { get; set; }
    }
    
}
