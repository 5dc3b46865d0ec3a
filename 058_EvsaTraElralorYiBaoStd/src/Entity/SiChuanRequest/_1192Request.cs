/*
 * CardInfoRequest wraps one cardinfo1192, which holds two strings, ssc_cardno and card_sn.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class CardInfoRequest
    {
        public cardinfo1192 cardinfo { get; set; }
    }

    public class cardinfo1192
    {
        public string ssc_cardno { get; set; }
        public string card_sn { get; set; }
    }
}
