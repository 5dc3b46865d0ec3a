/*
 * Three request strings, each starting as an empty string rather than null.
 */
namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class SzybBaseInfoParam
    {
        public string aaz500 { get; set; } = "";
        public string bzz269 { get; set; } = "";
        public string alc005 { get; set; } = "";
    }
}
