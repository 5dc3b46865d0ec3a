/*
 * Adds to TryPayBack one string that starts empty and two that start null.
 */
namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class RealPayBack : TryPayBack
    {
        public string ckc618 { get; set; } = "";
        public string SbkJson { get; set; }
        public string PayListJson { get; set; }
    }
}
