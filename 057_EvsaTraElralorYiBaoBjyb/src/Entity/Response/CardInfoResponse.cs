/*
 * Describes the XML card-reading reply for XmlSerializer: an output root holding one ic element,
 * whose child elements fill string fields.
 */
using System.Xml.Serialization;

namespace EvsaTra.Elralor.YiBao.Bjyb.Entity.Response
{
    [XmlType(AnonymousType = true)]
    [XmlRoot("output", IsNullable = true)]
    public class CardInfoResponse
    {
        /// <summary>
        /// With no attribute, the element name is the property name ic; if that element is missing,
        /// ic stays null.
        /// </summary>
        public CardInfoIc ic { get; set; }
    }

    public class CardInfoIc
    {
        /// <summary>
        /// IsNullable lets an element marked xsi:nil read as null rather than an empty string.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string card_no { get; set; }
        [XmlElement(IsNullable = true)]
        public string ic_no { get; set; }
        [XmlElement(IsNullable = true)]
        public string id_no { get; set; }
        [XmlElement(IsNullable = true)]
        public string personname { get; set; }
        [XmlElement(IsNullable = true)]
        public string sex { get; set; }
        [XmlElement(IsNullable = true)]
        public string birthday { get; set; }
    }
}
