/*
 * Wraps a data2601 object under the data property as a reconcile request body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class ReconcileRequest
    {
        public data2601 data { get; set; }
    }
}
