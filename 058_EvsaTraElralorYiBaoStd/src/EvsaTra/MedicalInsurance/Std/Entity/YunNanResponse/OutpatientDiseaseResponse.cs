/*
 * Pairs a list wrapper with Feedetail5301, the element type it holds, which has four string
 * fields.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class OutpatientDiseaseResponse
    {
        public List<Feedetail5301> feedetail { get; set; }
    }

    public class Feedetail5301 
    {
        public string opsp_dise_code { get; set; }
        public string opsp_dise_name { get; set; }
        /// <summary>
        /// Begndate and Enddate stay strings, so no date format is parsed or checked here.
        /// </summary>
        public string Begndate { get; set; }
        public string Enddate { get; set; }
    }
}
