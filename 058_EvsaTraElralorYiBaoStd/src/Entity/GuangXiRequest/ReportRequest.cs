namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    /// <summary>
    /// Request object for the 2503 service; the business fields are carried in data.
    /// </summary>
    public class ReportRequest
    {
        /// <summary>
        /// business data
        /// </summary>
        public data2503 data { get; set; }
    }
}
