using System.Xml.Serialization;

namespace EvsaTra.Elralor.YiBao.Bjyb.Entity.Response
{
    /// <summary>
    /// 确认交易状态响应实体
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot("output", IsNullable = true)]
    public class CommitTradeStateResponse
    {
        /// <summary>
        /// 结果消息
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string tradestate { get; set; }
        /// <summary>
        /// 结算后门诊特病人数
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string personcountaftersub { get; set; }
        /// <summary>
        /// 就诊编码确认ID
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string certid { get; set; }
        /// <summary>
        /// 电子凭证sign
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string sign { get; set; }
    }
}
