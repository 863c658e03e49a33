using System.IO;
using System.Xml;

namespace albezo.Code
{
    /// <summary>
    /// XML 文件读取（自动更新的本地/服务器 AutoUpdate.xml）
    /// </summary>
    public class XmlFiles : XmlDocument
    {
        /// <summary>
        /// 加载指定的 XML 文件，文件不存在或格式错误时抛出异常
        /// </summary>
        /// <param name="xmlFile">XML 文件路径</param>
        public XmlFiles(string xmlFile)
        {
            using (FileStream fs = File.OpenRead(xmlFile))
            {
                this.Load(fs);
            }
        }

        /// <summary>
        /// 按 XPath 查找节点，找不到时返回 null
        /// </summary>
        public XmlNode FindNode(string xPath)
        {
            return this.SelectSingleNode(xPath);
        }

        /// <summary>
        /// 按 XPath 取节点的文本，节点不存在时抛出异常
        /// </summary>
        public string GetNodeValue(string xPath)
        {
            XmlNode xmlNode = this.SelectSingleNode(xPath);
            return xmlNode.InnerText;
        }

        /// <summary>
        /// 按 XPath 取所有匹配的节点
        /// </summary>
        public XmlNodeList GetNodeList(string xPath)
        {
            return this.SelectNodes(xPath);
        }
    }
}
