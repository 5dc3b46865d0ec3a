using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    /// <summary>
    /// Payload of the 7201 reply; the single record is under the JSON key data, not a list.
    /// </summary>
    public class CertificateQueryResponse
    {

        [JsonProperty("data")]
        public Data7201 CertificateInfo { get; set; }


    }

    /// <summary>
    /// One certificate record; epc_token and insuplc_admdvs can feed later requests in the
    /// envelope.
    /// </summary>
    public class Data7201
    {
        /// <summary>
        /// 身份认证码
        /// </summary>
        public string epc_token { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        public string cert_type { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string Certno { get; set; }

        /// <summary>
        /// 参保地
        /// </summary>
        public string insuplc_admdvs { get; set; }
    }
}
