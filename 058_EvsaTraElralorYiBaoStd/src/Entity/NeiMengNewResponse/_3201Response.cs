namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// æç»æ¥è¯¢
    /// </summary>
    public class _3201Response
    {
        /// <summary>
        /// è½ç«ç­
        /// </summary>
        public Stmtinfo stmtinfo { get; set; }
    }
}
