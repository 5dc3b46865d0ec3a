namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class IdentityCheckRequest
    {
        /// <summary>
        /// The identity check payload is nested under "data".
        /// </summary>
        public IdentityCheckReqData data { get ; set; }
    }
    /// <summary>
    /// Its fields match PersonVerifyReqData; both are sent as plain strings with no format check on
    /// idNo or idType.
    /// </summary>
    public class IdentityCheckReqData
    {
        /// <summary>
        /// 本地订单流水号
        /// </summary>
        public string payOrdId { get; set; }
        /// <summary>
        /// 机构编码
        /// </summary>
        public string orgCodg { get; set; }
        /// <summary>
        /// 支付凭据码
        /// </summary>
        public string payToken { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string idNo { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string userName { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string idType { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public string extData { get; set; }

    }
}
