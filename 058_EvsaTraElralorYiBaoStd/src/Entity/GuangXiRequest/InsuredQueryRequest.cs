/*
 * Wraps a data1901 object under the data property as an insured person query body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class InsuredQueryRequest
    {
        /// <summary>
        /// business data
        /// </summary>
        public data1901 data { get; set; }
    }
}
