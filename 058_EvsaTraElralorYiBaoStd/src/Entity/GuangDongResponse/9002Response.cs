/*
 * Wraps a single sign time, kept as a raw string inside a nested object.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class SignTimeResponse
    {
        public signTime sign_time { get; set; }
    }

    public class signTime
    {
        public string sign_time { get; set; }
    }
}
