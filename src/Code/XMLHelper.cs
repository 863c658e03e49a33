using System.Xml;

namespace albezo.Code
{
    /// <summary>
    /// XML 文件读取
    /// </summary>
    public class XMLHelper
    {
        /// <summary>
        /// 读取 XML 文件中按 XPath 找到的节点的子节点
        /// </summary>
        /// <param name="fileName">XML 文件</param>
        /// <param name="xpath">XPath</param>
        /// <returns>子节点列表</returns>
        public static XmlNodeList GetXmlNodeListChildNodesByXpath(string fileName, string xpath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            return doc.SelectSingleNode(xpath).ChildNodes;
        }
    }
}
