/*
 * A request with five empty-defaulted strings, an int listsize and an inputlist of PayList rows.
 * RealPay derives from TryPay and adds two more strings.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class TryPay
    {
        public string akc190 { get; set; } = "";
        public string aka130 { get; set; } = "";
        public string cka303 { get; set; } = "";
        public string aaz500 { get; set; } = "";
        public string alc005 { get; set; } = "";
        /// <summary>
        /// listsize is not computed from inputlist. It starts at 0, and inputlist starts null.
        /// </summary>
        public int listsize { get; set; }
        public List<PayList> inputlist { get; set; }
    }

    public class PayList
    {
        public string aae072 { get; set; } = "";
        public string bkc369 { get; set; } = "";
        public string bka070 { get; set; } = "";
        public string aka064 { get; set; } = "";
        public string bkf500 { get; set; } = "";
        /// <summary>
        /// akc225, akc226 and akc264 are decimals starting at 0, and every other PayList member is
        /// a string starting empty.
        /// </summary>
        public decimal akc225 { get; set; }
        public string bkc320 { get; set; } = "";
        public string doct_name { get; set; } = "";
        public string bka072 { get; set; } = "";
        public string bka073 { get; set; } = "";
        public string bka074 { get; set; } = "";
        public string bka075 { get; set; } = "";
        public string akc271 { get; set; } = "";
        public string ake001 { get; set; } = "";
        public string bkm017 { get; set; } = "";
        public string ake005 { get; set; } = "";
        public string ake006 { get; set; } = "";
        public string bka053 { get; set; } = "";
        public string aka070 { get; set; } = "";
        public decimal akc226 { get; set; }
        public decimal akc264 { get; set; }
        public string aka074 { get; set; } = "";
        public string aka067 { get; set; } = "";
    }
}
