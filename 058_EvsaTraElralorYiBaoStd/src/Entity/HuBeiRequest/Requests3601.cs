using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest
{
    /// <summary>
    /// Envelope for 3601; despite the leading underscore it is public like the others.
    /// </summary>
    public class _s3601Request
    {

        /// <summary>
        /// The payload is carried under "data" like the other single-object requests.
        /// </summary>
        public dataS3601 data { get; set; }
    }
    /// <summary>
    /// All four identifiers are strings; med_type is commented as insurance type, though the same
    /// name is used as a query filter in 5262.
    /// </summary>
    public class dataS3601
    {
        /// <summary>
        /// 人员编码
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string med_type { get; set; }
    }
}
