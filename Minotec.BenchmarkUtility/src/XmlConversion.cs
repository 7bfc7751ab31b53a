/*
 * Static helpers that convert in one call between LINQ's XElement, the older XmlDocument and
 * strings. They add no validation of their own, so XML parse errors from the framework reach the
 * caller.
 */
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.XPath;
using System.IO;

namespace Minotec.BenchmarkUtility
{
    public class XmlConversion
    {
        public static string ToString(XElement xelement)
        {
            // XElement.ToString indents its output by default, unlike the XmlDocument overload
            // below.
            return xelement.ToString();
        }

        public static string ToString(XmlDocument doc)
        {
            StringWriter sw = new StringWriter();
            // A default XmlTextWriter adds no indentation, and a declaration appears only if the
            // document contains one.
            XmlTextWriter xmltw = new XmlTextWriter(sw);
            doc.WriteTo(xmltw);
            return sw.ToString();
        }

        public static XElement ToXElement(XmlDocument doc)
        {
            return XElement.Load(new XmlNodeReader(doc));
        }

        public static XElement ToXElement(string str)
        {
            // XElement.Parse throws XmlException when the string is not well-formed XML; LoadXml
            // below does the same.
            return XElement.Parse(str);
        }

        public static XmlDocument ToXmlDocument(XElement xelement)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(xelement.CreateReader());
            return xmldoc;
        }

        public static XmlDocument ToXmlDocument(string str)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(str);
            return xmldoc;
        }
    }
}
