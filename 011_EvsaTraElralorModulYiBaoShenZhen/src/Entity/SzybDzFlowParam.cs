/*
 * A request with two strings and an int pageno that starts at 0.
 */
namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class SzybDzFlowParam
    {
        public string bad766 { get; set; }
        public string aae011 { get; set; }
        public int pageno { get; set; }
    }
}
