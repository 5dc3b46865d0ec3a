/*
 * Request that sends a detail serial number, a person number and a memo under data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class TreatmentMemoRequest    
    {
        public data2504 data { get; set; }
    }

    public class data2504
    {
        public string trt_dcla_detl_sn { get; set; }

        public string psn_no { get; set; }

        public string memo { get; set; }
    }
}
