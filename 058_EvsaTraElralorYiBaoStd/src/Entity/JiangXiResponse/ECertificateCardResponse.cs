namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiResponse
{
    /// <summary>
    /// 电子凭证信息读卡接口 入参response
    /// </summary>
    public class ECertificateCardResponse
    {
        /// <summary>
        /// java平台生成的orgid，后面可以自己根据上送哪个字段
        /// </summary>
        public string orgId { get; set; }
        /// <summary>
        /// 交易返回码，000000：成功  其他：失败
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// Payload of the certificate read; check code against 000000 before reading it, since data
        /// is not guaranteed on failure.
        /// </summary>
        public ECCDataResponse data { get; set; }
        /// <summary>
        /// 交易返回信息，与返回码配套
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 备用字段
        /// </summary>
        public string extra { get; set; }

    }
}
