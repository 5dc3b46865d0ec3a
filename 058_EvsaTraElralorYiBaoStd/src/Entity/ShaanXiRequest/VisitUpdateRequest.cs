/*
 * Wraps a VisitUpdateData payload under a single property named data; null until the caller
 * assigns it.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class VisitUpdateRequest
    {
        public VisitUpdateData data { get; set; }

    }
}
