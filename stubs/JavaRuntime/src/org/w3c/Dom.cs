// Stand-in for the W3C DOM API (org.w3c.dom) that Java's XML parsers produce, over System.Xml's XmlDocument.
// Every DOM node is one wrapper object per XmlNode, so Java's identity comparisons hold.
using System.Runtime.CompilerServices;
using System.Xml;

namespace org.w3c.dom
{
    public interface Node
    {
        string getNodeName();

        void setNodeValue(string nodeValue);

        short getNodeType();

        string getLocalName();

        Node getParentNode();

        NodeList getChildNodes();

        Node getFirstChild();

        Node getNextSibling();

        Node cloneNode(bool deep);

        Document getOwnerDocument();

        Node appendChild(Node newChild);

        Node removeChild(Node oldChild);

        string getTextContent();

        void setTextContent(string textContent);
    }

    internal static class Node__Fields
    {
        public const short ELEMENT_NODE = 1;
        public const short ATTRIBUTE_NODE = 2;
        public const short TEXT_NODE = 3;
        public const short CDATA_SECTION_NODE = 4;
        public const short ENTITY_REFERENCE_NODE = 5;
        public const short PROCESSING_INSTRUCTION_NODE = 7;
        public const short COMMENT_NODE = 8;
        public const short DOCUMENT_NODE = 9;
        public const short DOCUMENT_TYPE_NODE = 10;
        public const short DOCUMENT_FRAGMENT_NODE = 11;
    }

    public interface NodeList
    {
        int getLength();

        Node item(int index);
    }

    public interface Element : Node
    {
        string getAttribute(string name);

        void setAttribute(string name, string value);

        bool hasAttribute(string name);

        Attr getAttributeNode(string name);

        Attr setAttributeNode(Attr newAttr);
    }

    public interface Attr : Node
    {
        string getValue();
    }

    public interface CharacterData : Node
    {
    }

    public interface Text : CharacterData
    {
    }

    public interface Comment : CharacterData
    {
    }

    public interface Document : Node
    {
        Element getDocumentElement();

        Element createElement(string tagName);

        Text createTextNode(string data);

        Comment createComment(string data);

        Attr createAttribute(string name);

        void setXmlStandalone(bool xmlStandalone);
    }

    public class DOMException : java.lang.RuntimeException
    {
        public const short HIERARCHY_REQUEST_ERR = 3;
        public const short INVALID_CHARACTER_ERR = 5;
        public const short NOT_FOUND_ERR = 8;

        /// <summary>
        /// The code argument is dropped in this stub; Java's DOMException keeps it in a public code
        /// field, which this class does not have.
        /// </summary>
        public DOMException(short code, string message)
            : base(message)
        {
        }
    }

    /// <summary>The DOM node behind a wrapper: the System.Xml node and the way back.</summary>
    public class DomNode : java.lang.Object, Node
    {
        private static readonly ConditionalWeakTable<XmlNode, DomNode> wrappers = new ConditionalWeakTable<XmlNode, DomNode>();

        internal readonly XmlNode node;

        internal DomNode(XmlNode node)
        {
            this.node = node;
        }

        /// <summary>The one wrapper of a System.Xml node (null for null).</summary>
        public static DomNode wrap(XmlNode node)
        {
            if (node == null)
                return null;
            return wrappers.GetValue(node, create);
        }

        private static DomNode create(XmlNode n)
        {
            switch (n.NodeType)
            {
                case XmlNodeType.Element: return new DomElement((XmlElement)n);
                case XmlNodeType.Document: return new DomDocument((XmlDocument)n);
                case XmlNodeType.Attribute: return new DomAttr((XmlAttribute)n);
                case XmlNodeType.Comment: return new DomComment((XmlCharacterData)n);
                case XmlNodeType.Text:
                case XmlNodeType.CDATA:
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                    return new DomText((XmlCharacterData)n);
                default: return new DomNode(n);
            }
        }

        /// <summary>The System.Xml node behind a DOM node.</summary>
        public XmlNode toXmlNode()
        {
            return node;
        }

        internal static XmlNode unwrap(Node n)
        {
            return n == null ? null : ((DomNode)n).node;
        }

        public string getNodeName()
        {
            switch (node.NodeType)
            {
                case XmlNodeType.Text:
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                    return "#text";
                case XmlNodeType.CDATA: return "#cdata-section";
                case XmlNodeType.Comment: return "#comment";
                case XmlNodeType.Document: return "#document";
                default: return node.Name;
            }
        }

        public string getNodeValue()
        {
            return node.NodeType == XmlNodeType.Element || node.NodeType == XmlNodeType.Document ? null : node.Value;
        }

        public void setNodeValue(string nodeValue)
        {
            if (node.NodeType != XmlNodeType.Element && node.NodeType != XmlNodeType.Document)
                node.Value = nodeValue;
        }

        public short getNodeType()
        {
            switch (node.NodeType)
            {
                case XmlNodeType.Element: return Node__Fields.ELEMENT_NODE;
                case XmlNodeType.Attribute: return Node__Fields.ATTRIBUTE_NODE;
                case XmlNodeType.Text:
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                    return Node__Fields.TEXT_NODE;
                case XmlNodeType.CDATA: return Node__Fields.CDATA_SECTION_NODE;
                case XmlNodeType.EntityReference: return Node__Fields.ENTITY_REFERENCE_NODE;
                case XmlNodeType.ProcessingInstruction: return Node__Fields.PROCESSING_INSTRUCTION_NODE;
                case XmlNodeType.Comment: return Node__Fields.COMMENT_NODE;
                case XmlNodeType.Document: return Node__Fields.DOCUMENT_NODE;
                case XmlNodeType.DocumentType: return Node__Fields.DOCUMENT_TYPE_NODE;
                case XmlNodeType.DocumentFragment: return Node__Fields.DOCUMENT_FRAGMENT_NODE;
                // System.Xml can hold the XML declaration as a child node of the document, and
                // such a node falls through to here and reports type 0; a Java DOM has no node for
                // the declaration.
                default: return 0;
            }
        }

        public string getLocalName()
        {
            // Elements and attributes made by createElement or createAttribute get a local name
            // here as well; in Java's DOM, nodes created with these DOM Level 1 methods have a
            // null local name.
            return node.NodeType == XmlNodeType.Element || node.NodeType == XmlNodeType.Attribute ? node.LocalName : null;
        }

        public Node getParentNode()
        {
            return wrap(node.NodeType == XmlNodeType.Attribute ? null : node.ParentNode);
        }

        public NodeList getChildNodes()
        {
            return new DomNodeList(node.ChildNodes);
        }

        public Node getFirstChild()
        {
            return wrap(node.FirstChild);
        }

        public Node getNextSibling()
        {
            return wrap(node.NextSibling);
        }

        public Node cloneNode(bool deep)
        {
            return wrap(node.CloneNode(deep));
        }

        public Document getOwnerDocument()
        {
            return (Document)wrap(node.OwnerDocument);
        }

        private static DOMException domFailure(System.Exception e)
        {
            // Every failure routed here becomes HIERARCHY_REQUEST_ERR, including System.Xml's
            // ArgumentException for a node from another document, for which Java's DOM reports
            // WRONG_DOCUMENT_ERR instead.
            return new DOMException(DOMException.HIERARCHY_REQUEST_ERR, e.Message);
        }

        public Node appendChild(Node newChild)
        {
            try
            {
                node.AppendChild(unwrap(newChild));
            }
            catch (System.Exception e) when (e is System.InvalidOperationException || e is System.ArgumentException)
            {
                throw domFailure(e);
            }
            return newChild;
        }

        public Node removeChild(Node oldChild)
        {
            try
            {
                node.RemoveChild(unwrap(oldChild));
            }
            catch (System.ArgumentException e)
            {
                throw new DOMException(DOMException.NOT_FOUND_ERR, e.Message);
            }
            return oldChild;
        }

        /// <summary>DOM's textContent: the text of all descendants, comments excluded; null for a document.</summary>
        public string getTextContent()
        {
            switch (node.NodeType)
            {
                case XmlNodeType.Document:
                    return null;
                case XmlNodeType.Element:
                case XmlNodeType.DocumentFragment:
                    var sb = new System.Text.StringBuilder();
                    appendText(node, sb);
                    return sb.ToString();
                default:
                    return node.Value;
            }
        }

        private static void appendText(XmlNode n, System.Text.StringBuilder sb)
        {
            foreach (XmlNode child in n.ChildNodes)
            {
                switch (child.NodeType)
                {
                    case XmlNodeType.Text:
                    case XmlNodeType.CDATA:
                    case XmlNodeType.Whitespace:
                    case XmlNodeType.SignificantWhitespace:
                        sb.Append(child.Value);
                        break;
                    case XmlNodeType.Element:
                    case XmlNodeType.EntityReference:
                        appendText(child, sb);
                        break;
                }
            }
        }

        public void setTextContent(string textContent)
        {
            if (node.NodeType == XmlNodeType.Element || node.NodeType == XmlNodeType.DocumentFragment)
            {
                while (node.FirstChild != null)
                    node.RemoveChild(node.FirstChild);
                if (!string.IsNullOrEmpty(textContent))
                    node.AppendChild(node.OwnerDocument.CreateTextNode(textContent));
            }
            else if (node.NodeType != XmlNodeType.Document)
            {
                node.Value = textContent;
            }
        }

        public override string toString()
        {
            return "[" + getNodeName() + ": " + getNodeValue() + "]";
        }
    }

    public sealed class DomElement : DomNode, Element
    {
        private readonly XmlElement element;

        internal DomElement(XmlElement element)
            : base(element)
        {
            this.element = element;
        }

        /// <summary>The attribute's value, or "" when it is absent (DOM's rule).</summary>
        public string getAttribute(string name)
        {
            return element.GetAttribute(name);
        }

        public void setAttribute(string name, string value)
        {
            try
            {
                element.SetAttribute(name, value);
            }
            catch (XmlException e)
            {
                throw new DOMException(DOMException.INVALID_CHARACTER_ERR, e.Message);
            }
        }

        public bool hasAttribute(string name)
        {
            return element.HasAttribute(name);
        }

        public Attr getAttributeNode(string name)
        {
            return (Attr)wrap(element.GetAttributeNode(name));
        }

        public Attr setAttributeNode(Attr newAttr)
        {
            // An attribute that is already owned by another element, or that comes from another
            // document, raises System.Xml's own exception here; Java's DOM throws a DOMException
            // in those cases, with INUSE_ATTRIBUTE_ERR or WRONG_DOCUMENT_ERR.
            XmlAttribute old = element.SetAttributeNode((XmlAttribute)unwrap(newAttr));
            return old == null || ReferenceEquals(old, unwrap(newAttr)) ? null : (Attr)wrap(old);
        }

        public override string toString()
        {
            return "[" + getNodeName() + ": null]";
        }
    }

    public sealed class DomAttr : DomNode, Attr
    {
        private readonly XmlAttribute attr;

        internal DomAttr(XmlAttribute attr)
            : base(attr)
        {
            this.attr = attr;
        }

        public string getValue()
        {
            return attr.Value;
        }

        public override string toString()
        {
            return attr.Name + "=\"" + attr.Value + "\"";
        }
    }

    public class DomCharacterData : DomNode, CharacterData
    {
        internal DomCharacterData(XmlCharacterData data)
            : base(data)
        {
        }
    }

    public sealed class DomText : DomCharacterData, Text
    {
        internal DomText(XmlCharacterData data)
            : base(data)
        {
        }
    }

    public sealed class DomComment : DomCharacterData, Comment
    {
        internal DomComment(XmlCharacterData data)
            : base(data)
        {
        }
    }

    public sealed class DomDocument : DomNode, Document
    {
        private readonly XmlDocument document;

        internal DomDocument(XmlDocument document)
            : base(document)
        {
            this.document = document;
        }

        public Element getDocumentElement()
        {
            return (Element)wrap(document.DocumentElement);
        }

        public Element createElement(string tagName)
        {
            try
            {
                return (Element)wrap(document.CreateElement(tagName));
            }
            catch (XmlException e)
            {
                throw new DOMException(DOMException.INVALID_CHARACTER_ERR, "INVALID_CHARACTER_ERR: " + e.Message);
            }
            catch (System.ArgumentException e)
            {
                throw new DOMException(DOMException.INVALID_CHARACTER_ERR, "INVALID_CHARACTER_ERR: " + e.Message);
            }
        }

        public Text createTextNode(string data)
        {
            return (Text)wrap(document.CreateTextNode(data));
        }

        public Comment createComment(string data)
        {
            return (Comment)wrap(document.CreateComment(data));
        }

        public Attr createAttribute(string name)
        {
            return (Attr)wrap(document.CreateAttribute(name));
        }

        /// <summary>Whether the document is standalone: the serialized declaration then says standalone="yes".</summary>
        public void setXmlStandalone(bool xmlStandalone)
        {
            standalone = xmlStandalone;
        }

        internal bool standalone;

        public override string toString()
        {
            return "[#document: null]";
        }
    }

    internal sealed class DomNodeList : java.lang.Object, NodeList
    {
        private readonly XmlNodeList list;

        internal DomNodeList(XmlNodeList list)
        {
            this.list = list;
        }

        public int getLength()
        {
            return list.Count;
        }

        public Node item(int index)
        {
            return index < 0 || index >= list.Count ? null : DomNode.wrap(list[index]);
        }
    }

    /// <summary>A fixed list of nodes, as an XPath query gives.</summary>
    public sealed class StaticNodeList : java.lang.Object, NodeList
    {
        private readonly System.Collections.Generic.List<Node> nodes;

        public StaticNodeList(System.Collections.Generic.List<Node> nodes)
        {
            this.nodes = nodes;
        }

        public int getLength()
        {
            return nodes.Count;
        }

        public Node item(int index)
        {
            return index < 0 || index >= nodes.Count ? null : nodes[index];
        }
    }
}
