/*
 * Extends TryPay with two extra string fields, both starting empty.
 */
namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class RealPay : TryPay
    {
        public string bzz269 { get; set; } = "";
        public string bke384 { get; set; } = "";
    }
}
