/*
 * Wraps a data2103 object under the data property as a drug cancel request body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class DrugCancelRequest
    {
        /// <summary>
        /// business data
        /// </summary>
        public data2103 data { get; set; }
    }
}
