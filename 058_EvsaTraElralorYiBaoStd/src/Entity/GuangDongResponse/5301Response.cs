/*
 * Holds the feedetail rows of a query reply, each row with a disease code and name plus begin and
 * end dates.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class FeeDetailListResponse
    {

        public List<Feedetail5301> feedetail { get; set; }

    }

    public class Feedetail5301
    {


        public string opsp_dise_code { get; set; }

 
        public string opsp_dise_name { get; set; }

   
        /// <summary>
        /// The dates are kept as plain strings, so any parsing is left to the caller.
        /// </summary>
        public string Begndate { get; set; }

       
        public string Enddate { get; set; }

    }
}
