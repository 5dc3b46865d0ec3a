namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    /// <summary>
    /// Each fund's share of a settlement, kept as strings so amounts pass through in the exact text
    /// form the insurance service sends, with no rounding by a numeric type.
    /// </summary>
    public class Payinfo4101
    {
        /// <summary>
        /// 基金支付类型
        /// </summary>
        public string fund_pay_type { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public string fund_payamt { get; set; }
    }
    /// <summary>
    /// One blood product entry; amount and unit are separate strings, so bld_amt means nothing
    /// without bld_unt.
    /// </summary>
    public class bldinfo4101
    {
        /// <summary>
        /// 血液品种
        /// </summary>
        public string bld_cat { get; set; }
        /// <summary>
        /// 输血量
        /// </summary>
        public string bld_amt { get; set; }
        /// <summary>
        /// 血液单位
        /// </summary>
        public string bld_unt { get; set; }
    }
}
