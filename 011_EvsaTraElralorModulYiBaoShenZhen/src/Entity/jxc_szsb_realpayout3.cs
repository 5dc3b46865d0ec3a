/*
 * A row with an ID, the RealBackNo shared with jxc_szsb_realpayback, an InfoType and a decimal
 * amount.
 */
namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class jxc_szsb_realpayout3
    {
        public int ID { get; set; }
        public int RealBackNo { get; set; }
        public string InfoType { get; set; }
        public decimal ItemAmt { get; set; }
    }
}
