/*
 * Wraps a Data5302 payload, holding psn_no and biz_appy_type strings, under a single data
 * property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class BizApplyRequest5302
    {
        public Data5302 data { get; set; }


    }

    public class Data5302
    {
        public string psn_no { get; set; }
        public string biz_appy_type { get; set; }
    }
}
