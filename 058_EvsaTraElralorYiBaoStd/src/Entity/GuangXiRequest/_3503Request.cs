/*
 * Wraps one Purcinfo3503 value in the purcinfo property, which stays null unless assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _3503Request
    {
        public Purcinfo3503 purcinfo { get; set; }
    }
}
