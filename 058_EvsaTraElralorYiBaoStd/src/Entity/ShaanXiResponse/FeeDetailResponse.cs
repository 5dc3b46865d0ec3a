/*
 * Wraps a list of Feedetail5301 items, each holding a code, a name, and start and end dates kept
 * as unchecked strings.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class FeeDetailResponse
    {
        public List<Feedetail5301> feedetail { get; set; }
    }
    public class Feedetail5301
    {
        public string opsp_dise_code { get; set; }
        public string opsp_dise_name { get; set; }
        public string Begndate { get; set; }
        public string Enddate { get; set; }
    }

}
