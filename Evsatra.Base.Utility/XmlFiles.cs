/*
 * Extends XmlDocument with one loaded from a file, or started as a declaration plus one root
 * element, and adds XPath helpers to read, set, append and remove nodes. Every change stays in
 * memory until the caller saves the document.
 */
using System.IO;
using System.Xml;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// XML 文件读写（Account.xml 等），节点用 XPath 查找；修改只在内存中，Save 后写入文件
    /// </summary>
    public class XmlFiles : XmlDocument
    {
        /// <summary>
        /// 载入文件
        /// </summary>
        public XmlFiles(string xmlFile)
        {
            // Load throws if the file is missing or not well-formed.
            this.Load(xmlFile);
        }

        /// <summary>
        /// 载入文件，文件不存在时建一个只有根节点 rootName 的文档
        /// </summary>
        public XmlFiles(string xmlFile, string rootName)
        {
            if (File.Exists(xmlFile))
            {
                this.Load(xmlFile);
            }
            else
            {
                // The new document exists only in memory; nothing is written to xmlFile here.
                this.AppendChild(this.CreateXmlDeclaration("1.0", "utf-8", null));
                this.AppendChild(this.CreateElement(rootName));
            }
        }

        /// <summary>
        /// 查找节点，没有时返回null
        /// </summary>
        public XmlNode FindNode(string xPath)
        {
            return this.SelectSingleNode(xPath);
        }

        /// <summary>
        /// 节点是否存在
        /// </summary>
        public bool IsNodeExist(string xPath)
        {
            return FindNode(xPath) != null;
        }

        /// <summary>
        /// 节点文本
        /// </summary>
        public string GetNodeValue(string xPath)
        {
            // The node must exist, since FindNode's result is used without a null check;
            // GetNodeList has the same precondition.
            return FindNode(xPath).InnerText;
        }

        /// <summary>
        /// 节点的子节点
        /// </summary>
        public XmlNodeList GetNodeList(string xPath)
        {
            return FindNode(xPath).ChildNodes;
        }

        /// <summary>
        /// 设置节点文本，节点不存在时在其父节点下建立
        /// </summary>
        public void UpdateNodeValue(string xPath, string value)
        {
            XmlNode node = FindNode(xPath);
            if (node == null)
            {
                // Only the last step is created, so the parent path must already resolve and xPath
                // must contain a slash; /Account/Server with Server missing adds <Server> under
                // /Account.
                int index = xPath.LastIndexOf('/');
                node = this.CreateElement(xPath.Substring(index + 1));
                FindNode(xPath.Substring(0, index)).AppendChild(node);
            }
            node.InnerText = value;
        }

        /// <summary>
        /// 删除符合的全部节点
        /// </summary>
        public void RemoveNode(string xPath)
        {
            foreach (XmlNode node in this.SelectNodes(xPath))
            {
                node.ParentNode.RemoveChild(node);
            }
        }

        /// <summary>
        /// 在父节点下追加节点
        /// </summary>
        public void ApandNode(XmlNode node, string parentXPath)
        {
            // The parent node must exist for the append to succeed.
            FindNode(parentXPath).AppendChild(node);
        }
    }
}
