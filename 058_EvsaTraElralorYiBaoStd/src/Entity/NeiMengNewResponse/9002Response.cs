/*
 * Wraps a signTime object under sign_time; that object in turn holds its own sign_time as a plain
 * string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class _9002Response
    {
        public signTime sign_time { get; set; }
    }
    public class signTime
    {
        public string sign_time { get; set; }
    }
}
