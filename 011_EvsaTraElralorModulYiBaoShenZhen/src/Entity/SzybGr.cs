/*
 * The same three empty-defaulted strings as SzybBaseInfoParam, declared as a separate type.
 */
namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class SzybGr
    {
        public string aaz500 { get; set; } = "";
        public string bzz269 { get; set; } = "";
        public string alc005 { get; set; } = "";
    }
}
