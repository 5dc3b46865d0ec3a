// Missing own code of 057, written from its callers (YbHelper, FrmTry): XML (de)serialisation of the terminal's messages.
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace EvsaTra.Elralor.YiBao.Bjyb.Util
{
    public static class XmlUtil
    {
        public static string XmlSerialize<T>(T obj)
        {
            var ns = new XmlSerializerNamespaces();
            // An empty prefix mapped to an empty namespace stops XmlSerializer from adding its
            // default xsi and xsd declarations to the root.
            ns.Add("", "");
            using (var sw = new StringWriter())
            using (var writer = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = Encoding.UTF8 }))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, obj, ns);
                // Flush pushes buffered output into the StringWriter before it is read; the writer
                // is disposed only after this return.
                writer.Flush();
                return sw.ToString();
            }
        }

        /// <summary>
        /// 反序列化，根节点按报文实际名称
        /// </summary>
        public static T XmlDeserialize<T>(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            // XmlRootAttribute overrides the root name of T with the document's own, so T
            // deserialises whatever its root element is called.
            var serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(doc.DocumentElement.Name));
            using (var reader = new XmlNodeReader(doc.DocumentElement))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
