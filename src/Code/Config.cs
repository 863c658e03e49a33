/*
 * Reads and writes key/value pairs stored as add elements under configuration/appSettings in an
 * XML file whose path is set through SetConfigName, which must be called before any read or save.
 * Each ReadConfig or SaveConfig call reloads the whole file through Load, so no document is kept
 * between calls. A missing file is treated as an empty appSettings section, and SaveConfig writes
 * the full document back after creating or updating the one matching element.
 */
using System.IO;
using System.Xml;

namespace albezo.Code
{
    /// <summary>
    /// XML 配置文件读写（appSettings 的 add key/value 项）
    /// </summary>
    public class Config
    {
        /// <summary>
        /// 系统数据库的连接名
        /// </summary>
        public static string connectionStringSysData = "SysDB";

        private string configName;

        public void SetConfigName(string fileName)
        {
            configName = fileName;
        }

        private XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(configName))
            {
                // 恢复数据时文件可能正被写入，以共享方式读取
                using (FileStream stream = new FileStream(configName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    doc.Load(stream);
                }
            }
            else
            {
                // A missing file yields this empty skeleton, so ReadConfig returns an empty string
                // and the first SaveConfig creates the file with this structure.
                doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings /></configuration>");
            }
            return doc;
        }

        /// <summary>
        /// 读取配置项，不存在时返回空串
        /// </summary>
        public string ReadConfig(string key)
        {
            XmlElement node = (XmlElement)Load().SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']");
            return node == null ? "" : node.GetAttribute("value");
        }

        public void SaveConfig(string key, string value)
        {
            XmlDocument doc = Load();
            XmlElement node = (XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']");
            if (node == null)
            {
                node = doc.CreateElement("add");
                node.SetAttribute("key", key);
                // A new entry is appended after any existing ones under appSettings.
                doc.SelectSingleNode("/configuration/appSettings").AppendChild(node);
            }
            node.SetAttribute("value", value);
            // GetFullPath makes a bare file name resolve against the current directory, so a
            // relative name still gives a folder to create before saving.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(configName)));
            doc.Save(configName);
        }
    }
}
