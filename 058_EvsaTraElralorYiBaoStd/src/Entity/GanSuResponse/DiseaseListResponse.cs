/*
 * Response holding a list of fee detail rows with codes, names and dates.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class DiseaseListResponse
    {
        public List<Feedetail5301> feedetail { get; set; }
    }

    public class Feedetail5301
    {
        public string opsp_dise_code { get; set; }

        public string opsp_dise_name { get; set; }

        /// <summary>
        /// Begndate and Enddate stay raw strings and are never parsed into dates here.
        /// </summary>
        public string Begndate { get; set; }

        public string Enddate { get; set; }
    }


}
