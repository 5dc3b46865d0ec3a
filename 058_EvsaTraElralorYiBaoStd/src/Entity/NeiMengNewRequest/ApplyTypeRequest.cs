/*
 * Nests a Data5302 record, holding the strings psn_no and biz_appy_type, under a single property
 * named data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class ApplyTypeRequest  
    {
        public Data5302 data { get; set; }
        
    }
    public class Data5302
    {
        public string psn_no { get; set; }
        public string biz_appy_type { get; set; }
    }
}
