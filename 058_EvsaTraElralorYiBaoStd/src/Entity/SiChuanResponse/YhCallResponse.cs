/*
 * Carries a string code and message alongside a YbCardInfo payload in data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class YhCallResponse
    {
        public string code { get; set; }
        public string message { get; set; }
        public YbCardInfo data { get; set; }
    }
}
