/*
 * Nests an inner sign_time inside an outer one, keeping the inner value as an unparsed string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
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
