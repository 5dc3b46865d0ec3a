namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class ClaimBatchRequest
    {
        public data3261 data { get; set; }
    }

    /// <summary>
    /// Both fields are strings. The clearing year and month are formatted by the caller.
    /// </summary>
    public class data3261
    {

        /// <summary>
        /// //null null 清算类别 clr_type
        /// </summary>
        public string clr_type { get; set; }
        /// <summary>
        /// //null null 清算年月 clr_ym
        /// </summary>
        public string clr_ym { get; set; }
    }
}
