/*
 * Carries a sign-in reply's time and number, both as plain strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongResponse
{
    class I9001Response
    {
        public string sign_time { get; set; }
        public string sign_no { get; set; }
    }
}
