/*
 * A row with an ID, the RealBackNo shared with jxc_szsb_realpayback, a PayItemCode and a decimal
 * amount.
 */
namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class jxc_szsb_realpayout2
    {
        public int ID { get; set; }
        public int RealBackNo { get; set; }
        public string PayItemCode { get; set; }
        public decimal PayItemAmt { get; set; }
    }
}
