/*
 * Wraps a VisitCorrectData payload under a single property named data; null until the caller
 * assigns it.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class VisitCorrectRequest
    {
        public VisitCorrectData data { get; set; }
    }
}
