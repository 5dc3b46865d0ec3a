/*
 * Wraps a cardinfo1192 under the cardinfo property; it holds two card strings, ssc_cardno and
 * card_sn, and both start null.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _1192Request
    {
        public cardinfo1192 cardinfo { get; set; }
        
    }
    public class cardinfo1192
    {
        public string ssc_cardno { get; set; }

        public string card_sn { get; set; }
    }

}
