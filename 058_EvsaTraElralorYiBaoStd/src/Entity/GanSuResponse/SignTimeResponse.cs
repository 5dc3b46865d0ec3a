/*
 * Response whose sign_time property is a nested object holding a string sign_time.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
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
