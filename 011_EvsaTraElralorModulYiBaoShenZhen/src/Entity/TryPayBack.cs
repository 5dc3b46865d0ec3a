/*
 * A response with five nullable decimals and three typed lists. RealPayBack derives from it.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class TryPayBack
    {
        /// <summary>
        /// These amounts are nullable, so a missing one stays null rather than 0. Since null + 5
        /// yields null, summing them needs GetValueOrDefault or ?? 0.
        /// </summary>
        public decimal? akc264 { get; set; }
        public decimal? akb068 { get; set; }
        public decimal? akb066 { get; set; }
        public decimal? akb067 { get; set; }
        public decimal? aae240 { get; set; }
        public List<PayBackList1> outputlist1 { get; set; }
        public List<PayBackList2> outputlist2 { get; set; }
        public List<PayBackList3> outputlist3 { get; set; }
    }

    public class PayBackList1
    {
        public string aka111 { get; set; } = "";
        public decimal bka058 { get; set; }
    }

    /// <summary>
    /// aae019 here is a non-nullable decimal that starts at 0, while bke264 in PayBackList3 is
    /// nullable.
    /// </summary>
    public class PayBackList2
    {
        public string aaa036 { get; set; } = "";
        public decimal aae019 { get; set; }
    }

    public class PayBackList3
    {
        public string aka037 { get; set; } = "";
        public decimal? bke264 { get; set; }
    }
}
