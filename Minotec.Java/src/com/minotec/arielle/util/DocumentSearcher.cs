/*
 * Runs XPath expressions against the DOM document held by the instance, or against any node passed
 * in. The result comes back as a string, a single node, an element or an immutable list of nodes.
 * The one-argument overloads pass the document root to the two-argument ones. Those compile the
 * expression on every call with the XPath object created in the constructor. An invalid expression
 * surfaces as a RuntimeException wrapping the XPathExpressionException.
 */
using com.google.common.collect;

using IKVM.Attributes;
using IKVM.Runtime;

using java.lang;

using javax.xml.xpath;

using org.w3c.dom;

using System.Runtime.CompilerServices;

namespace com.minotec.arielle.util
{
	public class DocumentSearcher : global::java.lang.Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private XPath xPath;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Document document;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 166, 104, 103, 112 })]
		public DocumentSearcher(Document document)
		{
			this.document = document;
			xPath = XPathFactory.newInstance().newXPath();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(31)]
		public virtual string xpath(string expression)
		{
			return xpath((Node)document, expression);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 25, 136 })]
		public virtual Element element(string xpath)
		{
			Node node = this.node(xpath);
			// Returns null both when nothing matches and when the first match is an attribute,
			// text or other non-element node.
			return !(node is Element) ? (Element)null : (Element)node;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(45)]
		public virtual Node node(string expression)
		{
			return node((Node)document, expression);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;)Lcom/google/common/collect/ImmutableList<Lorg/w3c/dom/Node;>;")]
		[LineNumberTable(58)]
		public virtual ImmutableList nodes(string expression)
		{
			return nodes((Node)document, expression);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lorg/w3c/dom/Node;Ljava/lang/String;)Lcom/google/common/collect/ImmutableList<Lorg/w3c/dom/Node;>;")]
		[LineNumberTable(new byte[] { 13, 125, 102, 107, 46, 166, 126, 98 })]
		public virtual ImmutableList nodes(Node node, string expression)
		{
			try
			{
				// The NodeList is copied in order into an ImmutableList, so callers get a list
				// they can't change; when nothing matches, the list is empty.
				NodeList nodeList = (NodeList)xPath.compile(expression).evaluate((object)node, XPathConstants.NODESET);
				ImmutableList.Builder builder = ImmutableList.builder();
				for (int i = 0; i < (int)nodeList.getLength(); i++)
					builder.add((object)nodeList.item(i));

				return builder.build();
			}
			catch (XPathExpressionException ex)
			{
				// The checked exception is rewrapped as an unchecked RuntimeException, so callers
				// need no catch clause.
				XPathExpressionException ex2 = ByteCodeHelper.MapException<XPathExpressionException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
				throw new RuntimeException(ex2);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 177, 99, 130, 127, 9, 97 })]
		public virtual string xpath(Node node, string expression)
		{
			// A null start node returns null before the expression is compiled.
			if (node == null)
			{
				return null;
			}

			try
			{
				// The one-argument evaluate returns the XPath string value: the text of the first
				// match, or an empty string when nothing matches.
				return xPath.compile(expression).evaluate((object)node);
			}
			catch (XPathExpressionException ex)
			{
				XPathExpressionException ex2 = ByteCodeHelper.MapException<XPathExpressionException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
				throw new RuntimeException(ex2);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 1, 127, 19, 97 })]
		public virtual Node node(Node node, string expression)
		{
			try
			{
				// With XPathConstants.NODE the result is the first matching node in document
				// order, or null when there is none.
				return (Node)xPath.compile(expression).evaluate((object)node, XPathConstants.NODE);
			}
			catch (XPathExpressionException ex)
			{
				XPathExpressionException ex2 = ByteCodeHelper.MapException<XPathExpressionException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
				throw new RuntimeException(ex2);
			}
		}
	}
}
