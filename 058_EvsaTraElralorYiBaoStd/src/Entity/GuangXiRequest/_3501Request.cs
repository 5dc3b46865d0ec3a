/*
 * Wraps one invinfo3501 value in the invinfo property, which stays null unless assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _3501Request
    {
        public invinfo3501 invinfo { get; set; }
    }
}
