/*
 * Wraps a Data5301 record under data; the record holds only psn_no.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class PersonInfoRequest  
    {
        public Data5301 data { get; set; }
    }
    public class Data5301
    {public string psn_no { get; set; }
        
    }
}
