namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// Success is signalled by code "00" and failure by "99"; data is only meaningful on success,
    /// and extra carries the transaction serial number.
    /// </summary>
    public class ECertificateCardResponse
    {
        /// <summary>
        /// 医保区域
        /// </summary>
        public string orgId { get; set; }
        /// <summary>
        /// 状态码-00为成功，99为失败
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 返回数据内容
        /// </summary>
        public ECCDataResponse data { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 交易流水号
        /// </summary>
        public string extra { get; set; }
    }
}
