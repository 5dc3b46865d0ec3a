/*
 * Holds one signIn object under a property of the same name, the same shape as SignOutRequest.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    /// <summary>
    /// 9001-医药机构签到
    /// </summary>

    public class _9001Request  
    {
        public signIn signIn { get; set; }
    }
}
