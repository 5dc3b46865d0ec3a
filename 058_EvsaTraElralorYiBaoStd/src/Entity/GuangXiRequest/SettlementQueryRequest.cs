/*
 * Wraps a data2001 object under the data property as a settlement query body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class SettlementQueryRequest
    {
        /// <summary>
        /// business data
        /// </summary>
        public data2001 data { get; set; }
    }
}
