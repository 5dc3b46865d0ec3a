/*
 * Visit request body: Data5202 identifies one visit by combining mdtrt_id with psn_no. Both values
 * are sent as plain strings inside the data wrapper.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class PatientVisitRequest
    {
        public Data5202 data { get; set; }
    }
    
    public class Data5202 {
        /// <summary>
        /// 就医登记号
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
    }
}
