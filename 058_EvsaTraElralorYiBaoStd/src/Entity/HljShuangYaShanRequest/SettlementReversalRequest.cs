namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class SettlementReversalRequest
    {
        /// <summary>
        /// The reversal payload is nested under "data".
        /// </summary>
        public SettlementReversalReqData data { get; set; }
    }

    /// <summary>
    /// Repeats the settled amounts and order ids; note the casing ownpayAmt here versus ownPayAmt
    /// in PaymentSettleReqData, so these serialise under different keys.
    /// </summary>
    public class SettlementReversalReqData
    {
        /// <summary>
        /// 本地订单流水号
        /// </summary>
        public string payOrdId { get; set; }

        /// <summary>
        /// 触发类型
        /// </summary>
        public string callType { get; set; }

        /// <summary>
        /// 申请退费医疗机构订单号
        /// </summary>
        public string medOrgOrd { get; set; }

        /// <summary>
        /// 医疗机构业务流水号
        /// </summary>
        public string traceTime { get; set; }

        /// <summary>
        /// 费用总额
        /// </summary>
        public string feeSumamt { get; set; }

        /// <summary>
        /// 自付金额
        /// </summary>
        public string ownpayAmt { get; set; }

        /// <summary>
        /// 个人账户支付
        /// </summary>
        public string psnAcctPay { get; set; }

        /// <summary>
        /// 基金支付
        /// </summary>
        public string fundPay { get; set; }

        /// <summary>
        /// 收费时间
        /// </summary>
        public string hiChrgTime { get; set; }

        /// <summary>
        /// HIS 收费票据号
        /// </summary>
        public string hiDocSn { get; set; }

        /// <summary>
        /// HIS 挂号流水号
        /// </summary>
        public string hiRgstSn { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        public string orgName { get; set; }

        /// <summary>
        /// eCode
        /// </summary>
        public string ecCode { get; set; }

        /// <summary>
        /// 结算类型
        /// </summary>
        public string setlType { get; set; }

        /// <summary>
        /// revs Token
        /// </summary>
        public string revsToken { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public string extData { get; set; }


    }
}
