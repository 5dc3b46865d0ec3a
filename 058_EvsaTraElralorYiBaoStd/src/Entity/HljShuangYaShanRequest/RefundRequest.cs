namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class RefundRequest
    {
        /// <summary>
        /// The refund payload is nested under "data".
        /// </summary>
        public RefundReqData data { get; set; }
    }
    /// <summary>
    /// All amounts are strings, and nothing here checks that the personal account, fund and cash
    /// parts add up to totlRefdAmt; callers must keep them consistent.
    /// </summary>
    public class RefundReqData
    {
        /// <summary>
        /// 本地订单流水号
        /// </summary>
        public string payOrdId { get; set; }
        /// <summary>
        /// 应用方退费流水号
        /// </summary>
        public string appRefdSn { get; set; }
        /// <summary>
        /// 应用方退费时间
        /// </summary>
        public string appRefdTime { get; set; }
        /// <summary>
        /// 总退费金额
        /// </summary>
        public string totlRefdAmt { get; set; }
        /// <summary>
        /// 个人账户退费金额
        /// </summary>
        public string psnAcctRefdAmt { get; set; }
        /// <summary>
        /// 基金退费金额
        /// </summary>
        public string fundRefdAmt { get; set; }
        /// <summary>
        /// 现金退费金额
        /// </summary>
        public string cashRefdAmt { get; set; }
        /// <summary>
        /// 电子凭证
        /// 由6001接口返回的ecToken
        /// </summary>
        public string ecToken { get; set; }
        /// <summary>
        /// 退费类型
        /// 00-住院发药后退费
        /// 02-住院发药前退费
        /// </summary>
        public string refdType { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        public string extData { get; set; }
    }
}
