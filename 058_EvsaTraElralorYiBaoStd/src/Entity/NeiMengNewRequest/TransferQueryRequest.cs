/*
 * Places one data5201 object under a property named data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class TransferQueryRequest  
    {
        public data5201 data { get; set; }
    }
}
