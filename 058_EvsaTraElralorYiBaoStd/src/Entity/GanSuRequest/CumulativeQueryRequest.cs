/*
 * Request that sends a person number and a cum_ym value nested under data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class CumulativeQueryRequest
    {
        public data5206 data { get; set; }
    }

    public class data5206
    {
        public string psn_no { get; set; }
        public string cum_ym { get; set; }
    }
}
