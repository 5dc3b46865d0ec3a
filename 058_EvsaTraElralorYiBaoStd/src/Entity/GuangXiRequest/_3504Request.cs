/*
 * Declares the 3504 request as a wrapper whose purcinfo property carries one Purcinfo3504 record,
 * defined below.
 */
using System;
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _3504Request
    {
        public Purcinfo3504 purcinfo { get; set; }
    }

    /// <summary>
    /// Mixes text codes, DateTime dates and int numbers. The int fields default to 0 and the
    /// DateTime fields to DateTime.MinValue when left unset, so an unset value cannot be told apart
    /// from a real zero.
    /// </summary>
    public class Purcinfo3504
    {
        public string med_list_codg { get; set; }
        public string fixmedins_hilist_id { get; set; }
        public string fixmedins_bchno { get; set; }
        public string fixmedins_hilist_name { get; set; }
        public string spler_name { get; set; }
        public string spler_pmtno { get; set; }
        public DateTime manu_date { get; set; }
        public DateTime expy_end { get; set; }
        /// <summary>
        /// Held as int, so only whole values fit.
        /// </summary>
        public int finl_trns_pric { get; set; }
        public int purc_retn_cnt { get; set; }
        public string purc_invo_codg { get; set; }
        public string purc_invo_no { get; set; }
        public string rx_flag { get; set; }
        public DateTime purc_retn_stoin_time { get; set; }
        public string purc_retn_opter_name { get; set; }
        public string memo { get; set; }
        public int medins_prod_purc_no { get; set; }
    }
}
