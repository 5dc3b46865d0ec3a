/*
 * Patient request body: Data5301 holds only psn_no, which is the sole input.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class PatientRequest
    {
        public Data5301 data { get; set; }
    }

    public class Data5301
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
    }
    
}
