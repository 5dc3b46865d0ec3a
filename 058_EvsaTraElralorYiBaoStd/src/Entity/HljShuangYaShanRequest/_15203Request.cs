/*
 * PatientSignRequest wraps Data15203, which names a person and a medical visit by psn_no and
 * mdtrt_id.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class PatientSignRequest
    {
        public Data15203 data { get; set; }
    }
    public class Data15203
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 就医流水号
        /// </summary>
        public string mdtrt_id { get; set; }
    }
}
