/*
 * Rewrites selected settings in a benchmark XML document so that each brace-delimited entry gains
 * a sequential "nodeid" field. handleQuirk finds the root "benchmark" element and its "settings"
 * child, then walks each "setting". For settings named "clients", "databases" or "servers", it
 * replaces the "value" text with the output of AddNodeId. Without that root it returns silently,
 * and a missing "settings" element only logs at debug level.
 */
using System;

using java.lang;
using java.util.regex;
using com.minotec.arielle.model.types;
using com.minotec.arielle.quirks.annotations;
using com.minotec.arielle.util;
using org.slf4j;
using com.google.common.collect;
using org.w3c.dom;


namespace com.minotec.arielle.quirks.plugins
{
	[QuirkConfig(new object[] { (byte)64, "Lcom/minotec/arielle/quirks/annotations/QuirkConfig;", "value", new object[] { (byte)91, new object[] { (byte)101, "Lcom/minotec/arielle/model/types/Product, Banneker, Version=1/36/69/0, Culture=neutral, PublicKeyToken=null;", "SERVERMARK_VDI" }, new object[] { (byte)101, "Lcom/minotec/arielle/model/types/Product, Banneker, Version=1/36/69/0, Culture=neutral, PublicKeyToken=null;", "SERVERMARK_MT" } } })]
	public class SmAddClientIdPlugin : AbstractQuirkPlugin
	{
		private static readonly Logger log;
		
		public SmAddClientIdPlugin()
			: base()
		{
		}
		
		// Keeps the inside of each {...} group and numbers the groups from 1 in a bracketed list.
		// For example, {"a":1}{"b":2} becomes [{ "a":1, "nodeid" : 1 }, { "b":2, "nodeid" : 2 }],
		// and text with no braces becomes "[]".
		private string AddNodeId(Element valueElement)
		{
			string text = valueElement.getTextContent();
			
			// The lazy match ends at the first closing brace, so an entry holding its own "}" is
			// cut there.
			Pattern pattern = Pattern.compile("\\{(.*?)\\}");
			
			CharSequence charSequence = CharSequence.Cast(text);
			
			Matcher matcher = pattern.matcher(charSequence);
			
			StringBuilder result = new StringBuilder("[");
			
			int num = 1;
			while (matcher.find())
			{
				// num is still 1 only for the first match, so every later entry is preceded by a
				// separator.
				if (num != 1)
				{
					result.append(", ");
				}
				result.append("{ ");
				result.append(matcher.group(1));
				StringBuilder stringBuilder = new StringBuilder().append(", \"nodeid\" : ");
				// Post-increment gives this entry the current number and the next entry one more.
				int id = num++;
				result.append(stringBuilder.append(id).ToString());
				result.append(" }");
			}
			result.append("]");
			return result.ToString();
		}
		
		public override void handleQuirk(Document document, Product product)
		{
			Element element = XmlUtil.getRootElement(document, "benchmark");
			if (element == null)
			{
				return;
			}
			Element element2 = XmlUtil.findSingleChildElement(element, "settings");
			if (element2 != null)
			{
				UnmodifiableIterator unmodifiableIterator = XmlUtil.getElementChildren(element2, "setting").iterator();
				while (unmodifiableIterator.hasNext())
				{
					Element element3 = (Element)unmodifiableIterator.next();
					Element element4 = XmlUtil.findSingleChildElement(element3, "name");
					// Names are compared exactly, including case.
					if (java.lang.String.instancehelper_equals("clients", element4.getTextContent()) || java.lang.String.instancehelper_equals("databases", element4.getTextContent()) || java.lang.String.instancehelper_equals("servers", element4.getTextContent()))
					{
						Element element5 = XmlUtil.findSingleChildElement(element3, "value");
						// Setting the text content replaces everything under the value element,
						// child elements included.
						element5.setTextContent(AddNodeId(element5));
					}
				}
				return;
			}
			SmAddClientIdPlugin.log.debug("XML Quirk: <{}> - Settings not found", (object)"clients");
		}
		
		static SmAddClientIdPlugin()
		{
			SmAddClientIdPlugin.log = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<ProductTagQuirkPlugin>.Value);
		}
	}
}
