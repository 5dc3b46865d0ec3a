/*
 * Holds a list of Feedetail5301 entries; their Begndate and Enddate are plain strings, so no date
 * parsing happens here.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class _5301Response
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
