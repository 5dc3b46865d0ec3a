/*
 * Wraps a VisitRegisterData payload under a single property named data; null until the caller
 * assigns it.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class VisitRegisterRequest
    {
        public VisitRegisterData data { get; set; }
    }

}
