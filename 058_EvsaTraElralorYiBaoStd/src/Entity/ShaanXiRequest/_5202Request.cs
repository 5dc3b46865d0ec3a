/*
 * Wraps a Data5202 body under data; the body identifies a visit by mdtrt_id and a person by
 * psn_no, both null until assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class PatientVisitQueryRequest
    {
        public Data5202 data { get; set; }
    }

    public class Data5202
    {
        /// <summary>
        /// 医疗就诊id
        /// </summary>
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
    }
}
