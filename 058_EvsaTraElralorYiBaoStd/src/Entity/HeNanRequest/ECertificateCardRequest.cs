namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanRequest
{
    /// <summary>
    /// Electronic card query. Each new instance has transType set to "ec.query", and callers only
    /// set orgId, data and extra.
    /// </summary>
    public class ECertificateCardRequest
    {
        /// <summary>
        /// 交易类型编号
        /// </summary>
        public string transType { get; set; } = "ec.query";
        /// <summary>
        /// 机构编码
        /// </summary>
        public string orgId { get; set; }
        /// <summary>
        /// 业务参数
        /// </summary>
        public ECCDataRequest data { get; set; }
        /// <summary>
        /// 扩展参数，json格式键值对，请使用标准json序列化引擎解析，自定义解析后果自负
        /// </summary>
        public string extra { get; set; }
    }
}
