/*
 * Response nesting a signTime object, whose sign_time is a string, unlike the DateTime in
 * signinoutb.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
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
