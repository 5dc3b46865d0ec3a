namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    /// <summary>
    /// 电子社保卡获取数据返回体
    /// </summary>
    public class ECertificateCardResponse
    {
        /// <summary>
        /// 医疗机构ID
        /// </summary>
        public string orgId { get; set; }
        /// <summary>
        /// 获取结果编码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 电子社保凭证信息
        /// </summary>
        public ECCDataResponse data { get; set; }
        /// <summary>
        /// 信息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 获取结果编码其他信息
        /// </summary>
        public string extra { get; set; }
    }
}
