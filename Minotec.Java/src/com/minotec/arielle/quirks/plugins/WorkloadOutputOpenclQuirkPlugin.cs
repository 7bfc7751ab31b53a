/*
 * Adds an output entry recording the OpenCL device used to each qualifying workload result in a
 * benchmark XML document. handleQuirk walks every workload under the sets and reads two things:
 * the name of the set that encloses it and the preset of its workload type. For each workload that
 * qualifies, it visits every results/result child and creates any missing outputs, output, name
 * and value elements. A value that is already filled is left alone. An output that existed but had
 * no value gets "off", and a newly created one takes its device from the set's OpenCL 1.1 or 1.2
 * setting. The number of values written is logged at debug level.
 */
using ikvm.@internal;
using com.minotec.arielle.model.types;
using com.minotec.arielle.quirks.annotations;
using com.minotec.arielle.util;
using com.google.common.collect;
using java.lang;
using java.util;
using javax.xml.xpath;
using org.slf4j;
using org.w3c.dom;
namespace com.minotec.arielle.quirks.plugins
{
	[QuirkConfig(new Product.__Enum[]{ Product.__Enum.PCMARK_8 })]
	public class WorkloadOutputOpenclQuirkPlugin : AbstractQuirkPlugin
	{
		static WorkloadOutputOpenclQuirkPlugin()
		{
			WorkloadOutputOpenclQuirkPlugin.log = LoggerFactory.getLogger(ClassLiteral<WorkloadOutputOpenclQuirkPlugin>.Value);
		}

		[IKVM.Attributes.LineNumberTable(31)]
		public WorkloadOutputOpenclQuirkPlugin() : base()
		{
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 182, 191, 8, 2, 97, 172, 140, 131, 127,
			3, 115, 115, 147, 105, 137, 159, 25, 167, 138,
			127, 4, 142, 100, 174, 191, 23, 100, 99, 110,
			110, 113, 98, 163, 142, 100, 174, 105, 108, 132,
			172, 110, 142, 105, 105, 105, 134, 107, 134, 223,
			41, 137, 127, 16, 231, 69, 102, 137, 133, 133,
			101, 150
		})]
		public override void handleQuirk(Document document, Product product)
		{
			XPathExpression xPathExpression;
			try
			{
				// Compiled once and then evaluated against each workload element. The checked
				// XPathExpressionException is rethrown as an unchecked RuntimeException.
				xPathExpression = XPathFactory.newInstance().newXPath().compile("results/result");
			}
			catch (XPathExpressionException ex)
			{
				throw new RuntimeException(ex);
			}
			ImmutableList immutableList = XmlUtil.findElementsXpath(document, "/benchmark/sets/set/workloads/workload");
			int num = 0;
			Iterator iterator = ((List)immutableList).iterator();
			while (iterator.hasNext())
			{
				Element element = (Element)iterator.next();
				string textContent = XmlUtil.findSingleChildElement(element, "name").getTextContent();
				// Goes up two levels, workload to workloads to set, which matches the path on the
				// line below, so element2 is the enclosing set element.
				Element element2 = (Element)element.getParentNode().getParentNode();
				string textContent2 = XmlUtil.findSingleChildElement(element2, "name").getTextContent();
				WorkloadType workloadType = WorkloadType.get(textContent);
				Preset preset = workloadType.getPreset();
				// A workload qualifies when its set's name contains "OpenCL" or its preset is
				// accelerated or conventional. All other workloads are skipped.
				if (java.lang.String.instancehelper_contains(textContent2, CharSequence.Cast("OpenCL")) || preset == Preset.AcceleratedPreset || preset == Preset.ConventionalPreset)
				{
					ImmutableList immutableList2 = XmlUtil.findElementsXpath(xPathExpression, element);
					Iterator iterator2 = ((List)immutableList2).iterator();
					while (iterator2.hasNext())
					{
						Element resultElement = (Element)iterator2.next();
						Element outputsElement = XmlUtil.findSingleChildElement(resultElement, "outputs");
						if (outputsElement == null)
						{
							outputsElement = XmlUtil.addElement(resultElement, "outputs");
						}
						// Finds the output whose name child equals the OpenCL device item's name.
						// The name is spliced into the XPath between double quotes.
						Element outputElement = XmlUtil.findSingleOrNoElementXpath(outputsElement, "output[name=\"" + OutputItemType.OpenclDeviceItem.getName() + "\"]");
						bool outputExisted;
						if (outputElement == null)
						{
							outputExisted = false;
							outputElement = XmlUtil.addElement(outputsElement, "output");
							Element nameElement = XmlUtil.addElement(outputElement, "name");
							nameElement.setTextContent(OutputItemType.OpenclDeviceItem.getName());
						}
						else
						{
							outputExisted = true;
						}
						Element valueElement = XmlUtil.findSingleOrNoElementXpath(outputElement, "value");
						if (valueElement == null)
						{
							valueElement = XmlUtil.addElement(outputElement, "value");
						}
						string result = valueElement.getTextContent();
						// A non-empty value is kept as it is, and num is not incremented for it.
						if (!java.lang.String.instancehelper_isEmpty(result))
						{
							continue;
						}
						// Only outputs created in this pass read the set's device settings. An
						// output that was already present but had an empty value is recorded as
						// "off".
						if (outputExisted)
						{
							result = "off";
						}
						else
						{
							string trimmedXpathContentOrEmpty = XmlUtil.getTrimmedXpathContentOrEmpty(element2, "settings/setting[name=\"opencl_11_device\"]/value");
							string trimmedXpathContentOrEmpty2 = XmlUtil.getTrimmedXpathContentOrEmpty(element2, "settings/setting[name=\"opencl_12_device\"]/value");
							// Takes whichever setting is non-empty, or the shared value when both
							// match. For example, 1.1 = "" and 1.2 = "GPU0" yields "GPU0". Two
							// different non-empty values throw, which aborts the whole pass but
							// keeps any values already written.
							if (java.lang.String.instancehelper_isEmpty(trimmedXpathContentOrEmpty))
							{
								result = trimmedXpathContentOrEmpty2;
							}
							else if (java.lang.String.instancehelper_isEmpty(trimmedXpathContentOrEmpty2))
							{
								result = trimmedXpathContentOrEmpty;
							}
							else if (java.lang.String.instancehelper_equals(trimmedXpathContentOrEmpty, trimmedXpathContentOrEmpty2))
							{
								result = trimmedXpathContentOrEmpty;
							}
							else
							{
								string message = "Settings for workload workload " + workloadType + " have different OpenCL 1.1 and OpenCL 1.2 devices. " + trimmedXpathContentOrEmpty + " vs" + trimmedXpathContentOrEmpty2;
								throw new IllegalArgumentException(message);
							}
							// Reached when both settings are empty. The error is logged and
							// "UNKNOWN" is written so that the value is never left blank.
							if (java.lang.String.instancehelper_isEmpty(result))
							{
								WorkloadOutputOpenclQuirkPlugin.log.error("Input XML does not contain OpenCL device setting, but workload " + workloadType + " is OpenCL workload.");
								result = "UNKNOWN";
							}
						}
						// Counts each value written, including "off" and "UNKNOWN".
						num++;
						valueElement.setTextContent(result);
					}
				}
			}
			if (num > 0)
			{
				WorkloadOutputOpenclQuirkPlugin.log.debug("XML Quirk: outputs nodes with OpenCL used device info generated: {}", Integer.valueOf(num));
			}
		}

		private static Logger log;
	}
}
