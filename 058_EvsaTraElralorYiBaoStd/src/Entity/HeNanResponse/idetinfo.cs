/*
 * Holds one identity entry whose fields are all strings; _1101Response and YhCardData each carry a
 * list of these.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    public class idetinfo
    {
        public string psn_idet_type { get; set; }
        public string psn_type_lv { get; set; }
        public string Memo { get; set; }
        public string begntime { get; set; }
        public string endtime { get; set; }
    }
}
