namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 联网人员资格认证
    /// </summary>
    public class ECertificateCardResponse
    {
        /// <summary>
        /// 医药机构代码
        /// </summary>
        public string orgId { get; set; }
        /// <summary>
        /// 业务返回码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 返回参数
        /// </summary>
        public ECCDataResponse data { get; set; }
        /// <summary>
        /// 业务返回信息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 扩展参数(备用)
        /// </summary>
        public string extra { get; set; }
    }
}
