/*
 * Wraps a Data5301 under data whose only field is the string psn_no.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class QueryRequest5301
    {
        public Data5301 data { get; set; }


    }

    public class Data5301
    {
        public string psn_no { get; set; }
    }
}
