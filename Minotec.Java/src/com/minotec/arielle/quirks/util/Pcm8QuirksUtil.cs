/*
 * These methods read and strip the legacy compute-mode setting under a benchmark element's
 * application_info child. Both look through its info children for the first one whose name text is
 * usersetting_compute_mode. One method maps that entry's value to a preset short name, and the
 * other detaches the entry. Removing the entry also removes the value the preset lookup reads. To
 * get the real preset, call getPcm8ComputeModePreset on the element before
 * removePcm8ComputeModeAppInfo; run in the other order, it always gives the accelerated default.
 */
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.collect;
using com.google.common.io;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.slf4j;
using org.w3c.dom;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.quirks.util
{
	public class Pcm8QuirksUtil : Object
	{
		[LineNumberTable(new byte[]
		{
			8, 140, 99, 162, 140, 123, 109, 137,
			174, 112, 134, 130, 130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool removePcm8ComputeModeAppInfo(Logger log, Element benchmarkNode)
		{
			// With no application_info child there is nothing to remove, so the method returns
			// false and leaves the document unchanged.
			Element element = XmlUtil.findSingleChildElement(benchmarkNode, "application_info");
			bool result;
			if (element == null)
			{
				result = false;
			}
			else
			{
				ImmutableList elementChildren = XmlUtil.getElementChildren(element, "info");
				global::java.util.Iterator iterator = ((global::java.util.List)elementChildren).iterator();
				// The loop stops at the first matching info entry, so at most one entry is removed
				// per call. If nothing matches, it ends with false.
				while (true)
				{
					if (!((global::java.util.Iterator)iterator).hasNext())
					{
						result = false;
						break;
					}
					Element element2 = (Element)((global::java.util.Iterator)iterator).next();
					Element element3 = XmlUtil.findSingleChildElement(element2, "name");
					string textContent = element3.getTextContent();
					if (!global::java.lang.String.instancehelper_equals(textContent, "usersetting_compute_mode"))
					{
						continue;
					}
					log.debug("Removing legacy app info node {} and converting to preset", "usersetting_compute_mode");
					// Detaching the info node is the only change this method makes. The true
					// result tells the caller that the document was modified.
					XmlUtil.removeNode(element2);
					result = true;
					break;
				}
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			159, 165, 172, 139, 99, 162, 140, 127,
			0, 110, 137, 142, 110, 105, 110, 107,
			162, 133
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getPcm8ComputeModePreset(Element benchmarkNode)
		{
			Element element = XmlUtil.findSingleChildElement(benchmarkNode, "application_info");
			// The accelerated preset is the default. It is returned when application_info is
			// missing, when no entry has the compute-mode name, or when no matching entry holds
			// "conventional".
			string text = Preset.AcceleratedPreset.getShortName();
			string result;
			if (element == null)
			{
				result = text;
			}
			else
			{
				ImmutableList elementChildren = XmlUtil.getElementChildren(element, "info");
				global::java.util.Iterator iterator = ((global::java.util.List)elementChildren).iterator();
				while (true)
				{
					if (!((global::java.util.Iterator)iterator).hasNext())
					{
						break;
					}
					Element element2 = (Element)((global::java.util.Iterator)iterator).next();
					Element element3 = XmlUtil.findSingleChildElement(element2, "name");
					string textContent = element3.getTextContent();
					if (!global::java.lang.String.instancehelper_equals(textContent, "usersetting_compute_mode"))
					{
						continue;
					}
					Element element4 = XmlUtil.findSingleChildElement(element2, "value");
					string textContent2 = element4.getTextContent();
					// Only the exact value "conventional" switches to the conventional preset and
					// ends the search. A value such as "custom" keeps the accelerated default, and
					// the loop goes on to later info entries.
					if (global::java.lang.String.instancehelper_equals(textContent2, "conventional"))
					{
						text = Preset.ConventionalPreset.getShortName();
						break;
					}
				}
				result = text;
			}
			return result;
		}

		[LineNumberTable(16)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Pcm8QuirksUtil()
		{
		}
	}
}
