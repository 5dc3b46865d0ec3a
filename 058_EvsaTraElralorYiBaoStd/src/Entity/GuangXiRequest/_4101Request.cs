/*
 * Builds the 4101 request from one Setlinfo4101 record plus six lists: payinfo, opspdiseinfo,
 * diseinfo, iteminfo, oprninfo and icuinfo. Each list property is null until assigned, so a caller
 * must create a list before adding entries to it.
 */
using System.Collections.Generic;
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _4101Request
    {
        public Setlinfo4101 setlinfo { get; set; }
        public List<Payinfo4101> payinfo { get; set; }
        public List<OpspdiseInfo4101> opspdiseinfo { get; set; }
        public List<Diseinfo4101> diseinfo { get; set; }
        public List<ItemInfo4101> iteminfo { get; set; }
        public List<OprnInfo4101> oprninfo { get; set; }
        public List<IcuInfo4101> icuinfo { get; set; }
    }

    /// <summary>
    /// Pairs mdtrt_id with setl_id, both kept as text.
    /// </summary>
    public class Payinfo4101
    {
        public string mdtrt_id { get; set; }
        public string setl_id { get; set; }
    }

    public class ItemInfo4101
    {
        /// <summary>
        /// All amounts are decimals, so values with fractional parts are kept.
        /// </summary>
        public int med_chrgitm { get; set; }
        public decimal amt { get; set; }
        public decimal claa_sumfee { get; set; }
        public decimal clab_amt { get; set; }
        public decimal fulamt_ownpay_amt { get; set; }
        public decimal oth_amt { get; set; }
    }

    /// <summary>
    /// All four fields are int, so the two time fields hold plain numbers rather than DateTime
    /// values.
    /// </summary>
    public class IcuInfo4101
    {
        public int scs_cutd_ward_type { get; set; }
        public int scs_cutd_inpool_time { get; set; }
        public int scs_cutd_exit_time { get; set; }
        public int scs_cutd_sum_dura { get; set; }
    }
}
