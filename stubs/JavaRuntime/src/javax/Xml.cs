// Stand-in for JAXP (javax.xml.parsers, javax.xml.transform, javax.xml.xpath) and the SAX types it reports
// with (org.xml.sax), over System.Xml: parsing to the org.w3c.dom stand-in, serializing a DOM, XPath 1.0.
using System.Xml;
using org.w3c.dom;

namespace org.xml.sax
{
    public class SAXException : java.lang.Exception
    {
        public SAXException(string message, System.Exception cause) : base(message, cause) { }
    }

    public class SAXParseException : SAXException
    {
        public SAXParseException(string message, System.Exception cause) : base(message, cause) { }
    }

    public interface ErrorHandler
    {
        void warning(SAXParseException exception);

        void error(SAXParseException exception);

        void fatalError(SAXParseException exception);
    }

    /// <summary>The source of a parse: a byte stream or a character stream.</summary>
    public class InputSource : java.lang.Object
    {
        internal readonly java.io.InputStream byteStream;

        internal readonly java.io.Reader characterStream;

        public InputSource(java.io.InputStream byteStream)
        {
            this.byteStream = byteStream;
        }

        public InputSource(java.io.Reader characterStream)
        {
            this.characterStream = characterStream;
        }
    }
}

namespace javax.xml.parsers
{
    using org.xml.sax;

    public class ParserConfigurationException : java.lang.Exception
    {
        public ParserConfigurationException(string message) : base(message) { }
    }

    public class DocumentBuilderFactory : java.lang.Object
    {
        private bool coalescing;

        private DocumentBuilderFactory()
        {
        }

        public static DocumentBuilderFactory newInstance()
        {
            return new DocumentBuilderFactory();
        }

        /// <summary>CDATA sections become text joined to the text beside them.</summary>
        public virtual void setCoalescing(bool coalescing)
        {
            this.coalescing = coalescing;
        }

        /// <summary>
        /// External entities and DTDs are never loaded by this parser, so the features that turn them off are
        /// accepted as they are; other features are unknown to it.
        /// </summary>
        public virtual void setFeature(string name, bool value)
        {
            switch (name)
            {
                case "http://xml.org/sax/features/external-general-entities":
                case "http://xml.org/sax/features/external-parameter-entities":
                case "http://apache.org/xml/features/nonvalidating/load-external-dtd":
                    // Turning one of these on throws here; Java's factory accepts true, which is
                    // its default for these features, and then loads external entities or DTDs.
                    if (value)
                        throw new ParserConfigurationException("Feature '" + name + "' cannot be turned on by this parser");
                    return;
                default:
                    throw new ParserConfigurationException("Feature '" + name + "' is not recognized.");
            }
        }

        public virtual DocumentBuilder newDocumentBuilder()
        {
            return new DocumentBuilder(coalescing);
        }
    }

    public class DocumentBuilder : java.lang.Object
    {
        private readonly bool coalescing;

        private ErrorHandler errorHandler;

        internal DocumentBuilder(bool coalescing)
        {
            this.coalescing = coalescing;
        }

        public virtual void setErrorHandler(ErrorHandler eh)
        {
            errorHandler = eh;
        }

        public virtual Document newDocument()
        {
            return (Document)DomNode.wrap(new XmlDocument());
        }

        /// <summary>
        /// Parses a whole document; a malformed one is reported to the error handler as a fatal error and then
        /// thrown as SAXParseException. The encoding of a byte stream comes from its bytes and declaration.
        /// </summary>
        public virtual Document parse(InputSource source)
        {
            var document = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            // The DTD is skipped, so default attributes and entity declarations in it are not
            // applied, unlike Java's parser, which reads the internal subset even when it is not
            // validating.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            try
            {
                System.IO.TextReader text = source.characterStream is java.io.StringReader sr ? new System.IO.StringReader(sr.rest()) : null;
                using (XmlReader reader = text != null ? XmlReader.Create(text, settings)
                    : source.characterStream != null ? XmlReader.Create(new ReaderAdapter(source.characterStream), settings)
                    : XmlReader.Create(new java.io.JavaInputStreamAdapter(source.byteStream), settings))
                {
                    document.Load(reader);
                }
            }
            catch (XmlException e)
            {
                var failure = new SAXParseException(e.Message, e);
                // With no handler set this only throws; Java's builder with no handler also prints
                // the error to standard error first.
                errorHandler?.fatalError(failure);
                throw failure;
            }
            catch (System.IO.IOException e)
            {
                throw new java.io.IOException(e.Message, e);
            }
            if (coalescing)
                coalesce(document);
            return (Document)DomNode.wrap(document);
        }

        private static void coalesce(XmlNode node)
        {
            XmlNode child = node.FirstChild;
            while (child != null)
            {
                XmlNode next = child.NextSibling;
                if (child.NodeType == XmlNodeType.CDATA)
                {
                    XmlNode text = node.OwnerDocument.CreateTextNode(child.Value);
                    node.ReplaceChild(text, child);
                    child = text;
                }
                if (isText(child) && child.PreviousSibling != null && isText(child.PreviousSibling))
                {
                    child.PreviousSibling.Value += child.Value;
                    node.RemoveChild(child);
                }
                else if (child.HasChildNodes)
                {
                    coalesce(child);
                }
                child = next;
            }
        }

        private static bool isText(XmlNode n)
        {
            return n.NodeType == XmlNodeType.Text || n.NodeType == XmlNodeType.Whitespace || n.NodeType == XmlNodeType.SignificantWhitespace;
        }

        private sealed class ReaderAdapter : System.IO.TextReader
        {
            private readonly java.io.Reader reader;

            internal ReaderAdapter(java.io.Reader reader)
            {
                this.reader = reader;
            }

            public override int Read(char[] buffer, int index, int count)
            {
                int n = reader.read(buffer, index, count);
                return n < 0 ? 0 : n;
            }

            public override int Read()
            {
                return reader.read();
            }

            public override int Peek()
            {
                return -1;
            }
        }
    }
}

namespace javax.xml.transform
{
    public class TransformerException : java.lang.Exception
    {
        public TransformerException(string message, System.Exception cause) : base(message, cause) { }
    }

    public interface Source
    {
    }

    public interface Result
    {
    }

    public class TransformerFactory : java.lang.Object
    {
        private TransformerFactory()
        {
        }

        public static TransformerFactory newInstance()
        {
            return new TransformerFactory();
        }

        public virtual Transformer newTransformer()
        {
            return new Transformer();
        }
    }

    /// <summary>
    /// The identity transform: writes a DOM as XML text in UTF-8 with the declaration Java's transformer gives
    /// (standalone="no"), indented when the "indent" property is "yes" by "{http://xml.apache.org/xslt}indent-amount".
    /// </summary>
    public class Transformer : java.lang.Object
    {
        private readonly System.Collections.Generic.Dictionary<string, string> properties = new System.Collections.Generic.Dictionary<string, string>();

        internal Transformer()
        {
        }

        public virtual void setOutputProperty(string name, string value)
        {
            // Any name is stored; Java's transformer throws IllegalArgumentException for an
            // unsupported property without a namespace, and the "encoding" and "method" properties
            // are not honoured here, where the output is always UTF-8 XML.
            properties[name] = value;
        }

        public virtual void transform(Source xmlSource, Result outputTarget)
        {
            // Only a DOMSource is accepted, and output goes only to a StreamResult; any other
            // Source or Result type fails on these casts, unlike Java's transformer.
            XmlNode node = ((dom.DOMSource)xmlSource).node;
            bool indent = properties.TryGetValue("indent", out string i) && i == "yes";
            int amount = properties.TryGetValue("{http://xml.apache.org/xslt}indent-amount", out string a) && int.TryParse(a, out int n) ? n : 0;
            bool omitDeclaration = properties.TryGetValue("omit-xml-declaration", out string o) && o == "yes";
            var settings = new XmlWriterSettings
            {
                Encoding = new System.Text.UTF8Encoding(false),
                Indent = indent,
                IndentChars = new string(' ', amount),
                OmitXmlDeclaration = true,
                NewLineChars = "\n",
            };
            var text = new System.IO.StringWriter();
            if (!omitDeclaration)
                text.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"" + ((DomNode.wrap(node) as DomDocument)?.standalone == true ? "yes" : "no") + "\"?>");
            try
            {
                using (XmlWriter writer = XmlWriter.Create(text, settings))
                {
                    if (node is XmlDocument document)
                    {
                        foreach (XmlNode child in document.ChildNodes)
                        {
                            if (child.NodeType != XmlNodeType.XmlDeclaration)
                                child.WriteTo(writer);
                        }
                    }
                    else
                    {
                        node.WriteTo(writer);
                    }
                }
            }
            catch (System.Exception e) when (e is System.InvalidOperationException || e is System.ArgumentException || e is XmlException)
            {
                throw new TransformerException(e.Message, e);
            }
            if (indent)
                text.Write("\n");
            ((stream.StreamResult)outputTarget).write(text.ToString());
        }
    }
}

namespace javax.xml.transform.dom
{
    public class DOMSource : java.lang.Object, Source
    {
        internal readonly XmlNode node;

        public DOMSource(Node n)
        {
            node = ((DomNode)n).toXmlNode();
        }
    }
}

namespace javax.xml.transform.stream
{
    public class StreamResult : java.lang.Object, Result
    {
        private readonly java.io.OutputStream outputStream;

        private readonly java.io.Writer writer;

        public StreamResult(java.io.OutputStream outputStream)
        {
            this.outputStream = outputStream;
        }

        public StreamResult(java.io.Writer writer)
        {
            this.writer = writer;
        }

        internal void write(string text)
        {
            if (writer != null)
            {
                writer.write(text);
                writer.flush();
            }
            else
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
                outputStream.write(bytes, 0, bytes.Length);
                outputStream.flush();
            }
        }
    }
}

namespace javax.xml.@namespace
{
    public class QName : java.lang.Object
    {
        private readonly string localPart;

        public QName(string namespaceURI, string localPart)
        {
            this.localPart = localPart;
        }

        public override string toString()
        {
            // The namespace URI is dropped, so this gives the local part alone where Java's QName
            // gives "{namespace}local" for a non-empty namespace.
            return localPart;
        }
    }
}

namespace javax.xml.xpath
{
    using javax.xml.@namespace;

    public static class XPathConstants
    {
        public static readonly QName NODESET = new QName("http://www.w3.org/1999/XSL/Transform", "NODESET");
        public static readonly QName NODE = new QName("http://www.w3.org/1999/XSL/Transform", "NODE");
        public static readonly QName STRING = new QName("http://www.w3.org/1999/XSL/Transform", "STRING");
    }

    public class XPathExpressionException : java.lang.Exception
    {
        public XPathExpressionException(string message, System.Exception cause) : base(message, cause) { }
    }

    public class XPathFactory : java.lang.Object
    {
        private XPathFactory()
        {
        }

        public static XPathFactory newInstance()
        {
            return new XPathFactory();
        }

        public virtual XPath newXPath()
        {
            return new XPath();
        }
    }

    public class XPath : java.lang.Object
    {
        internal XPath()
        {
        }

        public virtual XPathExpression compile(string expression)
        {
            try
            {
                return new XPathExpression(System.Xml.XPath.XPathExpression.Compile(expression));
            }
            catch (System.Xml.XPath.XPathException e)
            {
                throw new XPathExpressionException(e.Message, e);
            }
        }

        public virtual object evaluate(string expression, object item, QName returnType)
        {
            return compile(expression).evaluate(item, returnType);
        }
    }

    /// <summary>An XPath 1.0 expression evaluated on a DOM node: NODESET gives a NodeList, NODE the first node, STRING text.</summary>
    public class XPathExpression : java.lang.Object
    {
        private readonly System.Xml.XPath.XPathExpression expression;

        internal XPathExpression(System.Xml.XPath.XPathExpression expression)
        {
            this.expression = expression;
        }

        /// <summary>The expression's string value on the node.</summary>
        public virtual string evaluate(object item)
        {
            return (string)evaluate(item, XPathConstants.STRING);
        }

        public virtual object evaluate(object item, QName returnType)
        {
            XmlNode context = ((DomNode)item).toXmlNode();
            try
            {
                if (ReferenceEquals(returnType, XPathConstants.STRING))
                    return System.Convert.ToString(context.CreateNavigator().Evaluate(expression), System.Globalization.CultureInfo.InvariantCulture);
                var nodes = new System.Collections.Generic.List<Node>();
                System.Xml.XPath.XPathNodeIterator it = context.CreateNavigator().Select(expression);
                while (it.MoveNext())
                    nodes.Add(DomNode.wrap(((IHasXmlNode)it.Current).GetNode()));
                if (ReferenceEquals(returnType, XPathConstants.NODE))
                    return nodes.Count == 0 ? null : nodes[0];
                return new StaticNodeList(nodes);
            }
            catch (System.Xml.XPath.XPathException e)
            {
                throw new XPathExpressionException(e.Message, e);
            }
        }
    }
}
