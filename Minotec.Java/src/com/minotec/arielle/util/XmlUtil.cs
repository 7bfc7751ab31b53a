/*
 * Static helpers for building, parsing, querying and serialising W3C DOM XML documents. Parsing
 * from a stream, string or byte array always goes through getDocumentBuilder, and all
 * serialisation goes through getTransformerPretty, so output formatting is set in one place.
 * Lookup helpers come in pairs: "find" variants return null or empty on no match, while "get"
 * variants throw on a missing or ambiguous match. The trimmed-value readers and getBooleanOr and
 * getLongOr fall back to a caller default when the element is null or its text is blank. pack and
 * unpack move serialised XML through Deflater/Inflater streams, and the legacy helpers rescale
 * numbers stored as mantissa, base and exponent.
 */
using com.google.common.@base;

using ikvm.@internal;

using java.io;
using java.lang;
using java.util;
using java.util.zip;

using javax.xml.parsers;
using javax.xml.transform;
using javax.xml.transform.dom;
using javax.xml.transform.stream;
using javax.xml.xpath;

using org.slf4j;
using org.w3c.dom;
using org.xml.sax;

using com.google.common.collect;

namespace com.minotec.arielle.util
{
    /// <summary>
    /// Holds no instance state; every member is static, and each parser, transformer and XPath
    /// object is created fresh per call rather than shared.
    /// </summary>
    public sealed class XmlUtil : java.lang.Object
    {
        
        /// <summary>
        /// Shared by the lenient readers, which log a warning and continue instead of throwing, so
        /// bad input can show up only in logs.
        /// </summary>
        private static readonly Logger log = LoggerFactory.getLogger(ClassLiteral<XmlUtil>.Value);
        
        /// <summary>
        /// Lets other code in the same assembly log through this class's logger.
        /// </summary>
        internal static Logger GetLogger() {
            return log;
        }
        
        /// <summary>
        /// Any IO or SAX failure becomes an unchecked RuntimeException, so callers need no
        /// checked-exception handling.
        /// </summary>
        public static Document streamToDocument(InputStream stream) {
            try
            {
                DocumentBuilder documentBuilder = getDocumentBuilder();
                return documentBuilder.parse(new InputSource(stream));
            }
            catch (IOException e)
            {
                throw new RuntimeException("Parsing xml stream", e);
            }
            catch (SAXException e)
            {
                throw new RuntimeException("Parsing xml stream", e);
            }
        }
        
        /// <summary>
        /// Writes the document with the pretty-printing transformer.
        /// TransformerConfigurationException from getTransformerPretty is a subclass of
        /// TransformerException, so configuration failures are wrapped here too.
        /// </summary>
        public static void documentToStream(Document document, OutputStream @out) {
            try
            {
                StreamResult outputTarget = new StreamResult(@out);
                DOMSource domSource = new DOMSource(document);
                getTransformerPretty().transform(domSource, outputTarget);
            }
            catch (TransformerException e)
            {
                throw new RuntimeException("Generating xml", e);
            }
        }
        
        /// <summary>
        /// Builds a new transformer on each call, so settings never leak between callers. It keeps
        /// the XML declaration, indents child elements and sets the indent-amount output property
        /// to 4 spaces.
        /// </summary>
        public static Transformer getTransformerPretty() {
            TransformerFactory transformerFactory = TransformerFactory.newInstance();
            Transformer transformer = transformerFactory.newTransformer();
            transformer.setOutputProperty("omit-xml-declaration", "no");
            transformer.setOutputProperty("indent", "yes");
            transformer.setOutputProperty("{http://xml.apache.org/xslt}indent-amount", "4");
            transformer.setOutputProperty("doctype-public", "yes");
            return transformer;
        }
        
        /// <summary>
        /// Makes serialised XML comparable across platforms: CRLF becomes LF, and the newline after
        /// the declaration is removed. For example, "&lt;?xml version=\"1.0\"?&gt;\r\n&lt;a/&gt;"
        /// becomes "&lt;?xml version=\"1.0\"?&gt;&lt;a/&gt;".
        /// </summary>
        public static string normalizeXmlString(string xmlString) {
            xmlString = String.instancehelper_replace(xmlString, "\r\n", "\n");
            xmlString = String.instancehelper_replace(xmlString, "?>\n<", "?><");
            return xmlString;
        }
        
        /// <summary>
        /// Serialises the node, then converts CRLF to LF and drops standalone="no" from the
        /// declaration, so text compared in tests does not depend on platform or transformer
        /// defaults.
        /// </summary>
        public static string documentToStringTestable(Document doc) {
            string text = String.instancehelper_replace(documentToString(doc), "\r\n", "\n");
            return String.instancehelper_replace(text, " standalone=\"no\"?>", "?>");
        }
        
        /// <summary>
        /// Returns an empty document with no root; newDocument(String) or addElement(Document, ...)
        /// adds one.
        /// </summary>
        public static Document newDocument() {
            DocumentBuilder builder = getDocumentBuilder();
            return builder.newDocument();
        }
        
        public static Document newDocument(string rootNodeName) {
            Document doc = newDocument();
            addElement(doc, rootNodeName);
            return doc;
        }
        
        /// <summary>
        /// Appends the element directly to the document, so it becomes the root. Under DOM rules a
        /// document accepts only one element child, and a second call raises DOMException, which
        /// this overload does not wrap.
        /// </summary>
        public static Element addElement(Document document, string nodeLocalName) {
            Element element = document.createElement(nodeLocalName);
            document.appendChild(element);
            return element;
        }
        
        /// <summary>
        /// Creates the element through the parent's owner document, which DOM requires before
        /// appendChild. A DOMException, such as one for an invalid name, is rethrown with a message
        /// naming the element and its parent.
        /// </summary>
        public static Element addElement(Element parent, string nodeLocalName) {
            try
            {
                Element element = parent.getOwnerDocument().createElement(nodeLocalName);
                parent.appendChild(element);
                return element;
            }
            catch (DOMException e)
            {
                string message = new StringBuilder().append("Adding element ").append(nodeLocalName).append(" to ").append(parent).toString();
                throw new RuntimeException(message, e);
            }
        }
        
        /// <summary>
        /// Appends a separate text node; calling it twice gives two adjacent text nodes, and
        /// getTextContent joins them.
        /// </summary>
        public static void addText(Element parent, string text) {
            Text textNode = parent.getOwnerDocument().createTextNode(text);
            parent.appendChild(textNode);
        }
        
        public static Comment addComment(Element parent, string text) {
            Comment comment = parent.getOwnerDocument().createComment(text);
            parent.appendChild(comment);
            return comment;
        }
        
        /// <summary>
        /// Takes any Node, so a single subtree can be serialised. The 2048-byte buffer is only an
        /// initial size and grows as needed.
        /// </summary>
        public static byte[] documentToByteArray(Node document) {
            try
            {
                ByteArrayOutputStream outputStream = new ByteArrayOutputStream(2048);
                StreamResult outputTarget = new StreamResult(outputStream);
                DOMSource domSource = new DOMSource(document);
                getTransformerPretty().transform(domSource, outputTarget);
                return outputStream.toByteArray();
            }
            catch (TransformerException e)
            {
                throw new RuntimeException("Generating xml", e);
            }
        }
        
        /// <summary>
        /// Document children can include comments, processing instructions and a doctype, so only
        /// element nodes are collected. Zero elements and more than one element both raise
        /// IllegalArgumentException; exactly one is returned.
        /// </summary>
        public static Element getRootElement(Document doc) {
            ArrayList arrayList = new ArrayList();
            NodeList childNodes = doc.getChildNodes();
            for (int i = 0; i < childNodes.getLength(); i++)
            {
                Node item = childNodes.item(i);
                if (XmlUtil.isElement(item))
                {
                    arrayList.add((Element)item);
                }
            }
            if (arrayList.size() == 0)
            {
                string message = "Document does not have root element. Expected single element";
                throw new IllegalArgumentException(message);
            }
            if (arrayList.size() > 1)
            {
                string message2 = "Document has multiple root elements! Expected single element";
                throw new IllegalArgumentException(message2);
            }
            return (Element)arrayList.get(0);
        }
        
        /// <summary>
        /// Compares getNodeName, which includes any namespace prefix. It still throws, via
        /// getRootElement, when the document has no single root.
        /// </summary>
        public static bool isRootElement(Document doc, string rootNodeName) {
            Element rootElement = getRootElement(doc);
            return String.instancehelper_equals(rootElement.getNodeName(), rootNodeName);
        }
        
        /// <summary>
        /// Returns null only on a name mismatch; a missing or duplicated root still throws.
        /// </summary>
        public static Element findRootElement(Document doc, string rootNodeName) {
            Element rootElement = getRootElement(doc);
            return (!String.instancehelper_equals(rootElement.getNodeName(), rootNodeName)) ? null : rootElement;
        }
        
        /// <summary>
        /// Strict form: the name must match exactly, or IllegalArgumentException names both the
        /// found and the expected root.
        /// </summary>
        public static Element getRootElement(Document doc, string rootNodeName) {
            Element rootElement = getRootElement(doc);
            if (String.instancehelper_equals(rootElement.getNodeName(), rootNodeName))
            {
                return rootElement;
            }
            string message = new StringBuilder().append("Document has root node with unexpected name ").append(rootElement.getNodeName()).append(". Expected ").append(rootNodeName).toString();
            throw new IllegalArgumentException(message);
        }
        
        /// <summary>
        /// Returns the direct child with this node name, or null if there is none. Duplicates are
        /// tolerated when their trimmed text equals the first match's text: a warning is logged and
        /// the first match is kept. Duplicates with differing text throw IllegalArgumentException.
        /// For example, two &lt;id&gt;5&lt;/id&gt; children give the first one, while
        /// &lt;id&gt;5&lt;/id&gt;&lt;id&gt;6&lt;/id&gt; throws.
        /// </summary>
        public static Element findSingleChildElement(Element parent, string name) {
            Element result = null;
            NodeList childNodes = parent.getChildNodes();
            for (int i = 0; i < childNodes.getLength(); i++)
            {
                Node node = childNodes.item(i);
                if (XmlUtil.isElement(node) && String.instancehelper_equals(node.getNodeName(), name))
                {
                    if (result != null)
                    {
                        // The comparison is always against the first match, so every later
                        // duplicate must carry the same trimmed text as that match.
                        if (String.instancehelper_equals(XmlUtil.getTrimmedTextOrEmpty(result), XmlUtil.getTrimmedTextOrEmpty((Element)node)))
                        {
                            XmlUtil.log.warn("Multiple nodes with same name ({}) and value found ({}), ignoring subsequent entries", node.getNodeName(), XmlUtil.getTrimmedTextOrEmpty(result));
                        }
                        else
                        {
                            string message = new StringBuilder().append("Multiple elements with name ").append(name).append(" under element ").append(parent.getNodeName()).toString();
                            throw new IllegalArgumentException(message);
                        }
                    }
                    else
                    {
                        result = (Element)node;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Evaluates the XPath from startElement. Zero matches yield "", more than one match or a
        /// non-element match throws, and otherwise the trimmed text is returned.
        /// </summary>
        public static string getTrimmedXpathContentOrEmpty(Element startElement, string xpath) {
            Element element = XmlUtil.findSingleOrNoElementXpath(startElement, xpath);
            return XmlUtil.getTrimmedTextOrEmpty(element);
        }
        
        /// <summary>
        /// A missing child gives defaultValue. A present child with non-blank text goes through
        /// Boolean.parseBoolean, so text such as "yes" gives false, not the default.
        /// </summary>
        public static bool getBooleanOr(Element storageDeviceNode, string elementName, bool defaultValue) {
            bool element = defaultValue;
            Element nameNode = XmlUtil.findSingleChildElement(storageDeviceNode, elementName);
            return XmlUtil.getTrimmedBooleanOr(nameNode, element);
        }
        
        /// <summary>
        /// A missing child, blank text or unparsable text gives defaultValue; see getTrimmedLongOr
        /// for the parsing rules.
        /// </summary>
        public static long getLongOr(Element storageDeviceNode, string elementName, long defaultValue) {
            Element nameNode = XmlUtil.findSingleChildElement(storageDeviceNode, elementName);
            return XmlUtil.getTrimmedLongOr(nameNode, defaultValue);
        }
        
        /// <summary>
        /// Null gives false. The text content is not trimmed, so an element holding only whitespace
        /// counts as not empty here.
        /// </summary>
        public static bool elementIsNotEmpty(Element element) {
            return element != null && StringUtils.isNotEmpty(element.getTextContent());
        }
        
        /// <summary>
        /// Skips non-element nodes, such as whitespace text between tags, and keeps the elements in
        /// document order.
        /// </summary>
        public static ImmutableList findImmutableListOfElements(NodeList nodeList) {
            ImmutableList.Builder builder = new ImmutableList.Builder();
            for (int i = 0; i < nodeList.getLength(); i++)
            {
                Node node = nodeList.item(i);
                if (XmlUtil.isElement(node))
                {
                    builder.add((Element)node);
                }
            }
            return builder.build();
        }
        
        /// <summary>
        /// Node type 1 is ELEMENT_NODE in the DOM standard.
        /// </summary>
        public static bool isElement(Node node) {
            return node.getNodeType() == 1;
        }
        
        /// <summary>
        /// Strict counterpart of findImmutableListOfElements: any non-element node, including
        /// whitespace text, throws IllegalStateException instead of being skipped.
        /// </summary>
        public static ImmutableList getImmutableListOfElements(NodeList nodeList) {
            ImmutableList.Builder builder = new ImmutableList.Builder();
            for (int i = 0; i < nodeList.getLength(); i++)
            {
                Node node = nodeList.item(i);
                if (XmlUtil.isElement(node))
                {
                    builder.add((Element)node);
                }
                else
                {
                    string message = new StringBuilder().append("Expected an element node not ").append(node).toString();
                    throw new IllegalStateException(message);
                }
            }
            return builder.build();
        }
        
        /// <summary>
        /// Evaluates the XPath as a node set. An expression that does not yield a node set, or that
        /// fails to compile, raises XPathExpressionException, which is rethrown with the expression
        /// as its message.
        /// </summary>
        public static ImmutableList findElementsXpath(Node doc, string xpathString) {
            XPath xPath = XPathFactory.newInstance().newXPath();
            try
            {
                NodeList nodeList = (NodeList)xPath.evaluate(xpathString, doc, XPathConstants.NODESET);
                // Checks the nodes before getImmutableListOfElements so the error can name the
                // xpath and list up to ten nodes of the full result.
                for (int i = 0; i < nodeList.getLength(); i++)
                {
                    Node node = nodeList.item(i);
                    if (!(node is Element))
                    {
                        string message = new StringBuilder().append("Expected an element node not ").append(node).append(" as a result for xpath ").append(xpathString).append(". Full result was ").append(XmlUtil.errorPrintNodeList(nodeList)).toString();
                        throw new IllegalStateException(message);
                    }
                }
                return XmlUtil.getImmutableListOfElements(nodeList);
            }
            catch (XPathExpressionException e)
            {
                throw new RuntimeException(xpathString, e);
            }
        }
        
        /// <summary>
        /// Same as the string overload, but uses a precompiled expression, so no new XPath object
        /// is built per call. Error messages use the expression's toString.
        /// </summary>
        public static ImmutableList findElementsXpath(XPathExpression xpath, Node doc) {
            try
            {
                NodeList nodeList = (NodeList)xpath.evaluate(doc, XPathConstants.NODESET);
                for (int i = 0; i < nodeList.getLength(); i++)
                {
                    Node node = nodeList.item(i);
                    if (!(node is Element))
                    {
                        string message = new StringBuilder().append("Expected an element node not ").append(node).append(" as a result for xpath ").append(xpath).append(". Full result was ").append(XmlUtil.errorPrintNodeList(nodeList)).toString();
                        throw new IllegalStateException(message);
                    }
                }
                return XmlUtil.getImmutableListOfElements(nodeList);
            }
            catch (XPathExpressionException e)
            {
                string message2 = Object.instancehelper_toString(xpath);
                throw new RuntimeException(message2, e);
            }
        }
        
        /// <summary>
        /// Exactly one match is required. Zero or several matches raise IllegalStateException with
        /// the count and up to ten nodes, and an attribute or text match is rejected as a
        /// non-element.
        /// </summary>
        public static Element findSingleElementXpath(Node doc, string xpathString) {
            XPath xPath = XPathFactory.newInstance().newXPath();
            try
            {
                NodeList nodeList = (NodeList)xPath.evaluate(xpathString, doc, XPathConstants.NODESET);
                if (nodeList.getLength() != 1)
                {
                    string message = new StringBuilder().append("Wrong number of nodes found for xpath ").append(xpathString).append(". Expected 1, but found ").append(nodeList.getLength()).append(". ").append(XmlUtil.errorPrintNodeList(nodeList)).toString();
                    throw new IllegalStateException(message);
                }
                Node node = nodeList.item(0);
                if (!(node is Element))
                {
                    string message2 = new StringBuilder().append("Expected element node for xpath ").append(xpathString).append(". but found ").append(node).toString();
                    throw new IllegalStateException(message2);
                }
                return (Element)node;
            }
            catch (XPathExpressionException e)
            {
                throw new RuntimeException(xpathString, e);
            }
        }
        
        /// <summary>
        /// Returns the raw node set, so it may contain attributes or text nodes; callers must check
        /// node types themselves.
        /// </summary>
        public static NodeList findNodesXpath(Node doc, string xpathString) {
            XPath xPath = XPathFactory.newInstance().newXPath();
            try
            {
                return (NodeList)xPath.evaluate(xpathString, doc, XPathConstants.NODESET);
            }
            catch (XPathExpressionException e)
            {
                throw new RuntimeException(xpathString, e);
            }
        }
        
        /// <summary>
        /// Strict form of findSingleChildElement. Any duplicate throws, even with identical text,
        /// and a missing child also throws instead of returning null.
        /// </summary>
        public static Element getSingleChildElement(Element parent, string localName) {
            Element element = null;
            Iterator iterator = XmlUtil.getElementChildren(parent).iterator();
            while (iterator.hasNext())
            {
                Element element2 = (Element)iterator.next();
                if (String.instancehelper_equals(element2.getNodeName(), localName))
                {
                    if (element != null)
                    {
                        string message = new StringBuilder().append("Multiple elements with name ").append(localName).append(" under element ").append(parent.getNodeName()).toString();
                        throw new IllegalArgumentException(message);
                    }
                    element = element2;
                }
            }
            if (element == null)
            {
                string message2 = new StringBuilder().append("Element ").append(parent.getNodeName()).append(" does not have child with name ").append(localName).toString();
                throw new IllegalArgumentException(message2);
            }
            return element;
        }
        
        /// <summary>
        /// Gives "" when there is no such child; conflicting duplicates still throw through
        /// findSingleChildElement.
        /// </summary>
        public static string getTrimmedChildContentOrEmpty(Element startElement, string elementName) {
            Element element = XmlUtil.findSingleChildElement(startElement, elementName);
            return XmlUtil.getTrimmedTextOrEmpty(element);
        }
        
        public static ImmutableList getElementChildren(Element parent) {
            NodeList childNodes = parent.getChildNodes();
            return findImmutableListOfElements(childNodes);
        }
        
        /// <summary>
        /// Keeps only direct element children whose node name matches, in document order; an empty
        /// list means no match.
        /// </summary>
        public static ImmutableList getElementChildren(Element parent, string name) {
            ImmutableList.Builder builder = new ImmutableList.Builder();
            NodeList childNodes = parent.getChildNodes();
            for (int i = 0; i < childNodes.getLength(); i++)
            {
                Node node = childNodes.item(i);
                if (XmlUtil.isElement(node))
                {
                    Element element = (Element)node;
                    if (String.instancehelper_equals(element.getNodeName(), name))
                    {
                        builder.add(element);
                    }
                }
            }
            return builder.build();
        }
        
        /// <summary>
        /// The node must have a parent; for a detached node, getParentNode returns null and the
        /// call fails.
        /// </summary>
        public static void removeNode(Node node) {
            node.getParentNode().removeChild(node);
        }
        
        /// <summary>
        /// Limits the list to its first ten nodes so error messages stay short for large results,
        /// then uses the list's toString.
        /// </summary>
        public static string errorPrintNodeList(NodeList nodeList) {
            object nodes = XmlUtil.getImmutableList(nodeList);
            if (((List)nodes).size() > 10)
            {
                nodes = ((List)nodes).subList(0, 10);
            }
            return Object.instancehelper_toString(nodes);
        }
        
        /// <summary>
        /// Parses the string first, so the input must be well-formed XML. The packed bytes hold the
        /// re-serialised, pretty-printed form, not the original text.
        /// </summary>
        public static byte[] pack(string xml) {
            return XmlUtil.pack(XmlUtil.stringToDocument(xml));
        }
        
        /// <summary>
        /// The whole input string goes into the exception message, so a large document gives a
        /// large message.
        /// </summary>
        public static Document stringToDocument(string xmlString) {
            try
            {
                DocumentBuilder documentBuilder = XmlUtil.getDocumentBuilder();
                return documentBuilder.parse(new InputSource(new StringReader(xmlString)));
            }
            catch (IOException e)
            {
                string message = new StringBuilder().append("Parsing xml ").append(xmlString).toString();
                throw new RuntimeException(message, e);
            }
            catch (SAXException e)
            {
                string message2 = new StringBuilder().append("Parsing xml ").append(xmlString).toString();
                throw new RuntimeException(message2, e);
            }
        }
        
        /// <summary>
        /// Accepts any Node and writes it as a string through the pretty-printing transformer.
        /// </summary>
        public static string documentToString(Node document) {
            try
            {
                StringWriter stringWriter = new StringWriter();
                StreamResult outputTarget = new StreamResult(stringWriter);
                DOMSource domSource = new DOMSource(document);
                XmlUtil.getTransformerPretty().transform(domSource, outputTarget);
                return stringWriter.toString();
            }
            catch (TransformerException e)
            {
                throw new RuntimeException("Generating xml", e);
            }
        }
        
        /// <summary>
        /// Parses through Double and truncates toward zero, so "3.7" gives 3, "-3.7" gives -3 and
        /// "1e3" gives 1000. Null, blank text and unparsable text return defaultValue, and
        /// unparsable text also logs a warning.
        /// </summary>
        public static int getTrimmedIntOr(Element nameNode, int defaultValue) {
            if (nameNode != null)
            {
                string text = nameNode.getTextContent();
                text = String.instancehelper_trim(text);
                if (String.instancehelper_length(text) > 0)
                {
                    try
                    {
                        return new Double(text).intValue();
                    }
                    catch (NumberFormatException e)
                    {
                        string message = new StringBuilder().append("Malformed integer in element ").append(nameNode.getLocalName()).append(" text: '").append(text).append("'").toString();
                        XmlUtil.log.warn(message, e);
                        return defaultValue;
                    }
                }
            }
            return defaultValue;
        }
        
        /// <summary>
        /// Uses Long.parseLong, so only plain integers parse: "42" gives 42, while "42.0" logs a
        /// warning and returns defaultValue. Null or blank text returns defaultValue without
        /// logging.
        /// </summary>
        public static long getTrimmedLongOr(Element nameNode, long defaultValue) {
            if (nameNode != null)
            {
                string text = nameNode.getTextContent();
                text = String.instancehelper_trim(text);
                if (String.instancehelper_length(text) > 0)
                {
                    try
                    {
                        return Long.parseLong(text);
                    }
                    catch (NumberFormatException e)
                    {
                        string message = new StringBuilder().append("Malformed long integer in element ").append(nameNode.getLocalName()).append(" text: '").append(text).append("'").toString();
                        XmlUtil.log.warn(message, e);
                        return defaultValue;
                    }
                }
            }
            return defaultValue;
        }
        
        /// <summary>
        /// Null gives "". Otherwise it returns the trimmed concatenated text of all descendants, so
        /// nested elements' text is included.
        /// </summary>
        public static string getTrimmedTextOrEmpty(Element nameNode) {
            if (nameNode != null)
            {
                string text = nameNode.getTextContent();
                return String.instancehelper_trim(text);
            }
            return "";
        }
        
        /// <summary>
        /// When the child is missing, a new one is appended and returned; otherwise the existing
        /// child is returned. Conflicting duplicates throw from findSingleChildElement.
        /// </summary>
        public static Element findOrCreateSingleChildElement(Element parentNode, string elementName) {
            if (XmlUtil.findSingleChildElement(parentNode, elementName) == null)
            {
                Element element = parentNode.getOwnerDocument().createElement(elementName);
                parentNode.appendChild(element);
                return element;
            }
            return XmlUtil.findSingleChildElement(parentNode, elementName);
        }
        
        /// <summary>
        /// Error messages give only the byte count, not the content.
        /// </summary>
        public static Document byteArrayToDocument(byte[] xmlBytes) {
            try
            {
                DocumentBuilder documentBuilder = XmlUtil.getDocumentBuilder();
                Document document = documentBuilder.parse(new InputSource(new ByteArrayInputStream(xmlBytes)));
                return document;
            }
            catch (IOException e)
            {
                string message = new StringBuilder().append("Parsing xml ").append(xmlBytes.Length).append(" bytes failed").toString();
                throw new RuntimeException(message, e);
            }
            catch (SAXException e)
            {
                string message = new StringBuilder().append("Parsing xml ").append(xmlBytes.Length).append(" bytes failed").toString();
                throw new RuntimeException(message, e);
            }
        }
        
        /// <summary>
        /// Copies every node, of any type, into an immutable list; the live NodeList is not kept.
        /// </summary>
        public static ImmutableList getImmutableList(NodeList nodeList) {
            ImmutableList.Builder builder = new ImmutableList.Builder();
            for (int i = 0; i < nodeList.getLength(); i++)
            {
                Node node = nodeList.item(i);
                builder.add(node);
            }
            return builder.build();
        }
        
        /// <summary>
        /// Reverses pack: the input must be in the format written by DeflaterOutputStream with
        /// default settings. The result is UTF-8 XML text bytes that byteArrayToDocument can parse.
        /// </summary>
        public static byte[] unpack(byte[] bytes) {
            ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
            InflaterOutputStream inflaterOutputStream = new InflaterOutputStream(byteArrayOutputStream);
            try
            {
                inflaterOutputStream.write(bytes);
                // Closing finishes inflating and flushes the remaining output; reading the buffer
                // before close could give incomplete data.
                inflaterOutputStream.close();
            }
            catch (IOException e)
            {
                throw new RuntimeException(e);
            }
            byte[] result = byteArrayOutputStream.toByteArray();
            return result;
        }
        
        /// <summary>
        /// Like findSingleElementXpath, but zero matches return null instead of throwing. More than
        /// one match, or a non-element match, still throws IllegalStateException.
        /// </summary>
        public static Element findSingleOrNoElementXpath(Node doc, string xpathString) {
            XPath xPath = XPathFactory.newInstance().newXPath();
            try
            {
                NodeList nodeList = (NodeList)xPath.evaluate(xpathString, doc, XPathConstants.NODESET);
                if (nodeList.getLength() > 1)
                {
                    string message = new StringBuilder().append("Wrong number of nodes found for xpath ").append(xpathString).append(". Expected 1, but found ").append(nodeList.getLength()).append(". ").append(XmlUtil.errorPrintNodeList(nodeList)).toString();
                    throw new IllegalStateException(message);
                }
                if (nodeList.getLength() == 0)
                {
                    return null;
                }
                Node node = nodeList.item(0);
                if (!(node is Element))
                {
                    string message2 = new StringBuilder().append("Expected element node for xpath ").append(xpathString).append(". but found ").append(node).toString();
                    throw new IllegalStateException(message2);
                }
                Element result2 = (Element)node;
                return result2;
            }
            catch (XPathExpressionException e)
            {
                throw new RuntimeException(xpathString, e);
            }
        }
        
        /// <summary>
        /// Rescales to requiredExp and rounds half up. For example, text "12.5" with base 10 and
        /// exp -1 rescaled to exponent 0 gives 1.25, which rounds to 1. Math.round returns a long,
        /// which the cast narrows to int.
        /// </summary>
        public static int parseLegacyDoubleValuElemToInt(Element doubleValueElem, int requiredExp) {
            return (int)Math.round(parseLegacyDoubleValuElem(doubleValueElem, requiredExp));
        }
        
        /// <summary>
        /// The value is the trimmed text times base raised to exp: text "125", base 10, exp -2
        /// gives 1.25. A missing or non-numeric exp or base attribute makes Integer.parseInt throw
        /// NumberFormatException, which is not caught here.
        /// </summary>
        public static double parseLegacyDoubleValuElem(Element doubleValueElem) {
            int exp = Integer.parseInt(doubleValueElem.getAttribute("exp"));
            int @base = Integer.parseInt(doubleValueElem.getAttribute("base"));
            string text = String.instancehelper_trim(doubleValueElem.getTextContent());
            double number = (double)Double.parseDouble(text);
            return number * Math.pow((double)@base, (double)exp);
        }
        
        /// <summary>
        /// Returns the mantissa as it would be written at requiredExp, rather than the absolute
        /// value.
        /// </summary>
        public static double parseLegacyDoubleValuElem(Element doubleValueElem, int requiredExp) {
            int exp = Integer.parseInt(doubleValueElem.getAttribute("exp"));
            int @base = Integer.parseInt(doubleValueElem.getAttribute("base"));
            string text = String.instancehelper_trim(doubleValueElem.getTextContent());
            double number = (double)Double.parseDouble(text);
            return XmlUtil.changePrecision(requiredExp, number, @base, exp);
        }
        
        /// <summary>
        /// Moves the exponent one step at a time while keeping number × base^exp unchanged. Each
        /// step down multiplies by base, and each step up divides. For example, number 12.5, base
        /// 10, exp 2 with requiredExp 0 gives 1250; number 12.5, exp -1 with requiredExp 1 gives
        /// 0.125.
        /// </summary>
        public static double changePrecision(int requiredExp, double number, int @base, int exp) {
            while (exp > requiredExp)
            {
                number = number * @base;
                exp--;
            }
            while (exp < requiredExp)
            {
                number = number / @base;
                exp++;
            }
            return number;
        }
        
        public static byte[] pack(Node xml) {
            // Serialises with the pretty-printing transformer and encodes the text as UTF-8 before
            // compressing.
            byte[] bytes = String.instancehelper_getBytes(XmlUtil.documentToString(xml), Charsets.UTF_8);
            ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
            try
            {
                DeflaterOutputStream deflaterOutputStream = new DeflaterOutputStream(byteArrayOutputStream);
                deflaterOutputStream.write(bytes);
                // Closing writes the final compressed block; without it the byte array would be
                // truncated and unpack would fail.
                deflaterOutputStream.close();
            }
            catch (IOException e)
            {
                throw new RuntimeException(e);
            }
            byte[] result = byteArrayOutputStream.toByteArray();
            return result;
        }
        
        /// <summary>
        /// Null arguments throw NullPointerException from Preconditions. The attribute is created
        /// but not attached; the caller must add it to an element, for example with
        /// setAttributeNode.
        /// </summary>
        public static Attr newAttribute(Document document, string name, string value) {
            Preconditions.checkNotNull(document);
            Preconditions.checkNotNull(name);
            Preconditions.checkNotNull(value);
            Attr attribute = document.createAttribute(name);
            attribute.setNodeValue(value);
            return attribute;
        }
        
        /// <summary>
        /// Null or blank text gives defaultValue. Non-blank text goes to Boolean.parseBoolean,
        /// which gives true only for "true" in any letter case, so "1" or "yes" gives false.
        /// </summary>
        public static bool getTrimmedBooleanOr(Element nameNode, bool defaultValue) {
            int num = defaultValue ? 1 : 0;
            if (nameNode != null)
            {
                string text = nameNode.getTextContent();
                text = String.instancehelper_trim(text);
                if (String.instancehelper_length(text) > 0)
                {
                    return Boolean.parseBoolean(text);
                }
            }
            return num != 0;
        }
        
        /// <summary>
        /// Builds a new factory and builder on each call. Coalescing merges CDATA sections into
        /// adjacent text nodes, so getTextContent and the text comparisons above see one text run.
        /// </summary>
        public static DocumentBuilder getDocumentBuilder() {
            DocumentBuilderFactory documentBuilderFactory = DocumentBuilderFactory.newInstance();
            documentBuilderFactory.setCoalescing(true);
            DocumentBuilder result;
            try
            {
                // Turns off external general and parameter entities and external DTD loading, so
                // parsing does not fetch outside content. A factory that does not support one of
                // these features throws ParserConfigurationException, which is rethrown unchecked.
                documentBuilderFactory.setFeature("http://xml.org/sax/features/external-general-entities", false);
                documentBuilderFactory.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
                documentBuilderFactory.setFeature("http://apache.org/xml/features/nonvalidating/load-external-dtd", false);
                DocumentBuilder documentBuilder = documentBuilderFactory.newDocumentBuilder();
                // Installs XmlUtilErrorHandler on every builder this method returns, so every
                // parse in this class uses it.
                documentBuilder.setErrorHandler(new XmlUtilErrorHandler());
                result = documentBuilder;
            }
            catch (ParserConfigurationException e)
            {
                throw new RuntimeException(e);
            }
            return result;
        }
    }
}
