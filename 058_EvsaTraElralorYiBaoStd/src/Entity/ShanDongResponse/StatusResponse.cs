namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongResponse
{
    /// <summary>
    /// Nullable ints keep an absent field as null instead of 0. That matters because 0 is a real
    /// tradeType and tradeStatus value.
    /// </summary>
    public class StatusResponse
    {
        /// <summary>
        /// No documented meaning here; null when the field is absent.
        /// </summary>
        public int? flag { get; set; }
        /// <summary>
        /// 交易单号
        /// </summary>
        public string tradeNo { get; set; }
        /// <summary>
        /// 业务类型（0:医保挂号，1:诊间支付，2:门诊退费，3：住院退费，4缴费查询，5：退费查询，8：医保门诊）
        /// </summary>
        public int? tradeType { get; set; }
        /// <summary>
        /// 业务状态（0:挂号申请中，1:挂号申请成功，2:挂号申请失败，3:缴费中，4:缴费成功， 5缴费失败，6退费中，7退费成功，8退费失败）
        /// </summary>
        public int? tradeStatus { get; set; }
        /// <summary>
        /// 己方交易时间（yyyy-MM-dd HH:mm:dd）
        /// </summary>
        public string tradeTime { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 社会保障卡号
        /// </summary>
        public string socialCardNo { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string idCardNo { get; set; }
        /// <summary>
        /// 人员编码
        /// </summary>
        public string insuredCode { get; set; }
        /// <summary>
        /// 有医保结算序号 (结算成功会返回 ， 算规则 ： 医院编码+（8位日期）+行政区划六位(不足修改为 0 )+（2位医保类型）+序列号 ， 未结算无)
        /// </summary>
        public string settleId { get; set; }

    }
}
