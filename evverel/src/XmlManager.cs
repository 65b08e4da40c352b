/*
 * Reads and edits one XML file whose path is fixed at construction. Every method loads the file
 * afresh and selects the first node matching an XPath expression. The writing methods then save
 * the whole document back, so no state is kept between calls and each edit is persisted at once.
 * An empty attribute string makes a method work on the node's text or the node itself. Exceptions
 * are logged and swallowed, so callers see only an empty string, a null node or an unchanged file.
 */
using System;
using System.Xml;
using System.Windows.Forms;
namespace evverel
{
    public class XmlManager
    {
        private string fileName;//定义文件名的变量 

        public XmlManager(string filePath)
        {

            // The empty assignment is overwritten at once; the path is not checked here, so a bad
            // path only shows up later as a logged load error.
            fileName = string.Empty;
            fileName = filePath;//将传进来的参数filePath赋值给fileName
        }
        /// <summary>
        /// 读取xml文件的方法 即通过node和attribute得到xml文件相应的属性的值
        /// </summary>
        /// <param name="node">xml中某一个节点</param>
        /// <param name="attribute">xml中某一个属性的值</param>
        /// <returns></returns>
        public string Read(string node, string attribute)
        {
            string value = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external resources the file refers to, such as a DTD, are not
                // fetched during Load.
                doc.XmlResolver = null;
                doc.Load(fileName);
                XmlNode xn = doc.SelectSingleNode(node);
                // If the path matches nothing or the attribute is absent, the null dereference is
                // caught below and "" is returned, which callers cannot tell from a real empty
                // value.
                value = attribute.Equals("") ? xn.InnerText : xn.Attributes[attribute].Value;
            }
            catch (Exception e)
            {
                StaticDatas.EvveRelLog.Error("Error while reading xml file", e);
            }

            return value;
        }

        /// <summary>
        /// 返回一个XmlNode
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public XmlNode GetXmlNode(string node)
        {
            XmlNode xn = null;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(fileName);
                xn = doc.SelectSingleNode(node);
            }
            catch (Exception e)
            {
                StaticDatas.EvveRelLog.Error("Error while reading xml file", e);
            }

            // Null when nothing matched or loading failed; the node belongs to a document loaded
            // only for this call, so changing it does not alter the file.
            return xn;
        }
        /// <summary>
        /// 插入XML节点 即新建节点
        /// </summary>
        /// <param name="node">路径</param>
        /// <param name="element">新节点名称</param>
        /// <param name="attribute">新节点属性</param>
        /// <param name="value">新节点属性的值</param>
        public void Insert(string node, string element, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(fileName);
                XmlNode xn = doc.SelectSingleNode(node);//读取某一路径的节点

                // With no element name the existing node is edited in place; if the attribute is
                // also empty nothing changes, yet the file is still rewritten.
                if (element.Equals(""))
                {
                    if (!attribute.Equals(""))
                    {
                        XmlElement elem = (XmlElement)xn;
                        elem.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    // For example, Insert("/config", "item", "", "3") appends <item>3</item> to
                    // the first config node, while Insert("/config", "item", "id", "3") appends
                    // <item id="3"/>.
                    XmlElement elem = doc.CreateElement(element);
                    if (attribute.Equals(""))
                    {
                        elem.InnerText = value;
                    }
                    else
                        elem.SetAttribute(attribute, value);
                    xn.AppendChild(elem);
                }
                doc.Save(fileName);
            }
            catch (Exception e)
            {
                StaticDatas.EvveRelLog.Error("Error while writing xml file", e);
            }
        }
        /// <summary>
        /// 修改节点的值
        /// </summary>
        /// <param name="node">修改节点的路径</param>
        /// <param name="attribute">需修改的节点属性</param>
        /// <param name="value">需修改节点属性的值</param>
        public void Update(string node, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(fileName);
                XmlNode xn = doc.SelectSingleNode(node);
                // The cast fails for a matched non-element node and gives null when nothing
                // matched; either way the exception is logged and the file is left unchanged.
                XmlElement elem = (XmlElement)xn;//将其转换为XmlELement对象

                if (attribute.Equals(""))
                {
                    elem.InnerText = value;
                }
                else
                    elem.SetAttribute(attribute, value);
                doc.Save(fileName);
            }
            catch (Exception e)
            {
                StaticDatas.EvveRelLog.Error("Error while writing xml file", e);
            }
        }
        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="node">路径</param>
        /// <param name="attribute">属性，若Attribute为“”，则删此node指向的节点，不然删掉此路径上的属性为attribute的节点</param>
        public void Delete(string node, string attribute)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(fileName);
                XmlNode xn = doc.SelectSingleNode(node);
                // The cast comes before the branch, so the selected node must be an element even
                // when the whole node is being removed.
                XmlElement elem = (XmlElement)xn;
                if (attribute.Equals(""))//删除此节点
                {
                    xn.ParentNode.RemoveChild(xn);
                }
                else
                {
                    elem.RemoveAttribute(attribute);//删除此节点的属性为attribute的节点
                }
                doc.Save(fileName);
            }
            catch (Exception e)
            {
                StaticDatas.EvveRelLog.Error("Error while writing xml file", e);
            }
        }   

    }
}
