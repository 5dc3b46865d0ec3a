/*
 * Wraps a Data3202 object under the data property as a receipt query body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class ReceiptQueryRequest
    {
        /// <summary>
        /// 数据
        /// </summary>
        public Data3202 data { get; set; }
    }
}
