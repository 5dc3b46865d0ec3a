/*
 * Wraps a Data1317 object under the data property as this request's body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class HilistPriceRequest
    {
        /// <summary>
        /// business data
        /// </summary>
        public Data1317 data { get; set; }
    }
}
