/*
 * Request for an electronic medical insurance certificate, with its card payload under "data" and
 * an extra field for the card number.
 */
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    /// <summary>
    /// 个人电子医保凭证获取接口
    /// </summary>
    public class ECertificateCardRequest
    {
        /// <summary>
        /// Defaults to "ec.query", so callers set it only to send another transaction type.
        /// </summary>
        public string transType { get; set; } = "ec.query";
        public string orgId { get; set; }
        [JsonProperty("data")]
        public ECCDataRequest CardData { get; set; }

        /// <summary>
        /// icCardNo(明文) 获取此字段
        /// </summary>
        public string extra { get; set; }
    }
}
