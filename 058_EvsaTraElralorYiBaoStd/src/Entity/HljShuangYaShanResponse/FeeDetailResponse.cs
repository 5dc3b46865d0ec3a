/*
 * Response body listing special-disease records, each with a code, a name, and begin and end
 * dates.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class FeeDetailResponse
    {
        public List<Feedetail5301> feedetail { get; set; }
    }
    public class Feedetail5301
    {
        public string opsp_dise_code { get; set; }
        public string opsp_dise_name { get; set; }
        /// <summary>
        /// Dates are kept as strings, and nothing here parses them.
        /// </summary>
        public string Begndate { get; set; }
        public string Enddate { get; set; }
    }
}
