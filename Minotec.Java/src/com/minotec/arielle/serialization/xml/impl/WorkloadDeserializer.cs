/*
 * Rebuilds Workload objects from "workload" elements, each linked to the WorkloadSet passed in as
 * parent. The name, settings, results, compound result and fps log are each optional and read only
 * when their child element is present. Settings are delegated to SettingsSerializer, and results
 * and the compound result to ResultsDeserializer. Unparsable fps samples are logged at debug level
 * and dropped.
 */
namespace com.minotec.arielle.serialization.xml.impl
{
	using Workload = com.minotec.arielle.model.Workload;
	using WorkloadSet = com.minotec.arielle.model.WorkloadSet;
	using WorkloadType = com.minotec.arielle.model.types.WorkloadType;
	using XmlUtil = com.minotec.arielle.util.XmlUtil;
	using ImmutableList = com.google.common.collect.ImmutableList;
	using Iterator = java.util.Iterator;
	using LoggerFactory = org.slf4j.LoggerFactory;
	using Element = org.w3c.dom.Element;

	public class WorkloadDeserializer
	{
		private static readonly org.slf4j.Logger log = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<WorkloadDeserializer>.Value);

		/// <summary>
		/// Keeps document order. The parent set must already exist, because each workload is
		/// constructed with a reference to it.
		/// </summary>
		internal static ImmutableList deserializeWorkloads(Element workloadsNode, WorkloadSet workloadSet)
		{
			ImmutableList.Builder resultWorkloads = ImmutableList.builder();

			Iterator workloadIterator = XmlUtil.getElementChildren(workloadsNode, "workload").iterator();
			while (workloadIterator.hasNext())
			{
				Element workloadNode = (Element)workloadIterator.next();
				resultWorkloads.add(deserializeWorkload(workloadNode, workloadSet));
			}

			return resultWorkloads.build();
		}

		internal static Workload deserializeWorkload(Element workloadNode, WorkloadSet parent)
		{
			Workload workload = new Workload(parent);

			Element nameNode = XmlUtil.findSingleChildElement(workloadNode, "name");
			// The type is set only when XmlUtil.elementIsNotEmpty accepts the name element;
			// otherwise the Workload keeps the type it was constructed with.
			if (XmlUtil.elementIsNotEmpty(nameNode))
			{
				workload.setType(WorkloadType.get(nameNode.getTextContent()));
			}

			Element settingsNode = XmlUtil.findSingleChildElement(workloadNode, "settings");
			if (settingsNode != null)
			{
				workload.setSettings(SettingsSerializer.deserializeSettings(settingsNode));
			}

			Element resultsElement = XmlUtil.findSingleChildElement(workloadNode, "results");
			if (resultsElement != null)
			{
				workload.setResults(ResultsDeserializer.deserializeWorkloadResults(resultsElement));
			}

			Element compondResultElement = XmlUtil.findSingleChildElement(workloadNode, "compound_result");
			if (compondResultElement != null)
			{
				// The compound result, unlike the plain results, also receives the parent set.
				workload.setCompoundResult(ResultsDeserializer.deserializeCompoundResult(compondResultElement, parent));
			}

			Element fpsLogNode = XmlUtil.findSingleChildElement(workloadNode, "fps_log");
			if (fpsLogNode != null)
			{
				ImmutableList fpsNodes = XmlUtil.getElementChildren(fpsLogNode, "fps");
				Iterator fpsIterator = fpsNodes.iterator();
				while (fpsIterator.hasNext())
				{
					Element fpsNode = (Element)fpsIterator.next();
					try
					{
						// Float.parseFloat accepts text such as "59.94". Text it rejects throws
						// NumberFormatException, and only that sample is skipped, so the log can
						// hold fewer values than there are fps elements.
						float fpsValue = java.lang.Float.parseFloat(fpsNode.getTextContent());
						workload.addFpsLogValue(fpsValue);
					}
					catch (java.lang.NumberFormatException)
					{
						log.debug("Invalid logged fps value in deserializing: " + fpsNode.getTextContent());
						continue;
					}
				}

			}

			return workload;
		}
	}
}
