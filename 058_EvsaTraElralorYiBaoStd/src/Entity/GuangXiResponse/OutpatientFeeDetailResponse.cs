/*
 * Maps a feedetail array to Feedetail5301 entries holding opsp_dise_code, opsp_dise_name and two
 * dates.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    public class OutpatientFeeDetailResponse
    {
        public List<Feedetail5301> feedetail { get; set; }
    }

    public class Feedetail5301
    {
        public string opsp_dise_code { get; set; }
        public string opsp_dise_name { get; set; }
        /// <summary>
        /// Begndate and Enddate stay raw strings, and nothing here parses them.
        /// </summary>
        public string Begndate { get; set; }
        public string Enddate { get; set; }
    }
}
