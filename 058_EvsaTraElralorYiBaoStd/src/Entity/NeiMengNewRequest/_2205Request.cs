/*
 * Wraps a ChargeBatchData under a property named data, which stays null until it is assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _2205Request
    {
        public ChargeBatchData data { get; set; }
    }

}
