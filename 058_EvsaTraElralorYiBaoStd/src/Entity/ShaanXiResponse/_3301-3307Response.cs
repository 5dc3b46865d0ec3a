/*
 * Two internal response classes, visible only in this assembly, with no members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    class BatchRecordResponse
    {
    }
    class BatchRecordAckResponse
    {
    }
}
