namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    /// <summary>
    /// Request object for the 3201 service; the business fields are carried in data.
    /// </summary>
    public class ReceiptRequest
    {
        /// <summary>
        /// business data
        /// </summary>
        public data3201GX data { get; set; }
    }
}
