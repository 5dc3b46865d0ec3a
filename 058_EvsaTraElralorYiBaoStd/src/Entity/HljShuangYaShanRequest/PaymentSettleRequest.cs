namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class PaymentSettleRequest
    {
        /// <summary>
        /// The settlement payload is nested under "data".
        /// </summary>
        public PaymentSettleReqData data { get; set; }
    }
    /// <summary>
    /// Amounts are strings and are not reconciled here; feeSumamt, ownPayAmt, psnAcctPay and
    /// fundPay must agree before sending.
    /// </summary>
    public class PaymentSettleReqData
    {
        /// <summary>
        /// 本地订单流水号
        /// </summary>
        public string payOrdId { get; set; }
        /// <summary>
        /// 医疗机构退费订单号
        /// </summary>
        public string medOrgOrd { get; set; }

        /// <summary>
        /// 费用总额
        /// </summary>
        public string feeSumamt { get; set; }

        /// <summary>
        /// 自付金额
        /// </summary>
        public string ownPayAmt { get; set; }

        /// <summary>
        /// 个人账户支付
        /// </summary>
        public string psnAcctPay { get; set; }

        /// <summary>
        /// 基金支付
        /// </summary>
        public string fundPay { get; set; }


        /// <summary>
        /// 第三方支付方式
        /// </summary>
        public string thdPayType { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public string extData { get; set; }

    }
}
