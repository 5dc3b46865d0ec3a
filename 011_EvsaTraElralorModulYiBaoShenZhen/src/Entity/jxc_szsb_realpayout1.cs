/*
 * A row with an ID, the RealBackNo shared with jxc_szsb_realpayback, a ClassCode and a decimal
 * amount.
 */
namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class jxc_szsb_realpayout1
    {
        public int ID { get; set; }
        public int RealBackNo { get; set; }
        public string ClassCode { get; set; }
        public decimal PayItemAmt { get; set; }
    }
}
