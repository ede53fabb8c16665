/*
 * Parses an XML string once at construction and answers lookups against its root: the trimmed text
 * of one direct child, or a map from every descendant's local name to its text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace DormeVik
{
    public class XmlHelper
    {
        private XElement _element = null;

        /// <summary>
        /// 读取xml字符串对象
        /// </summary>
        /// <param name="xmlString"></param>
        public XmlHelper(string xmlString)
        {
            // Parse throws on malformed XML, so no instance exists without a parsed root; line
            // info is kept for error positions.
            _element = XElement.Parse(xmlString, LoadOptions.SetLineInfo);
        }

        /// <summary>
        /// 依据子节点名称查询Value值
        /// </summary>
        /// <param name="XName"></param>
        /// <returns></returns>
        public string GetValue(string XName)
        {
            // Only direct children of the root are searched; a missing name makes Element return
            // null, and reading Value then throws.
            XElement element = _element.Element(XName);
            return element.Value.Trim();
        }

        /// <summary>
        /// 返回所有子孙节点
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetRootChildrenNodes()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            var items = _element.Descendants();
            foreach (var item in items)
            {
                // The first occurrence wins, so a later descendant with the same local name, even
                // in another namespace, is ignored; Value concatenates all nested text.
                if (!dic.ContainsKey(item.Name.LocalName))
                    dic.Add(item.Name.LocalName, item.Value);
            }
            return dic;
        }
    }
}
