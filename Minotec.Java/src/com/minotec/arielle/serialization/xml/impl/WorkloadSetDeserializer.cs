/*
 * Reads the "sets" section of a "benchmark" document into WorkloadSet objects attached to a
 * BenchmarkRunState. Each set then hands its "workloads" element to WorkloadDeserializer, passing
 * itself as the parent. Index, name and settings are optional. A set without a workloads element
 * fails the read with SerializationException.
 */
namespace com.minotec.arielle.serialization.xml.impl
{
	using BenchmarkRunState = com.minotec.arielle.model.BenchmarkRunState;
	using WorkloadSet = com.minotec.arielle.model.WorkloadSet;
	using WorkloadSetTypeUtil = com.minotec.arielle.util.WorkloadSetTypeUtil;
	using XmlUtil = com.minotec.arielle.util.XmlUtil;
	using ImmutableList = com.google.common.collect.ImmutableList;
	using Iterator = java.util.Iterator;
	using LoggerFactory = org.slf4j.LoggerFactory;
	using Document = org.w3c.dom.Document;
	using Element = org.w3c.dom.Element;

	public class WorkloadSetDeserializer
	{
		private static readonly org.slf4j.Logger log = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<WorkloadSetDeserializer>.Value);

		/// <summary>
		/// A missing "sets" element yields an empty list. Otherwise sets keep document order, and
		/// one failing set aborts the whole list.
		/// </summary>
		internal static ImmutableList deserializeWorkloadSets(BenchmarkRunState parent, Document document)
		{

			ImmutableList.Builder resultSets = ImmutableList.builder();
			Element benchmarkNode = XmlUtil.getRootElement(document, "benchmark");

			Element setsNode = XmlUtil.findSingleChildElement(benchmarkNode, "sets");
			if (setsNode != null)
			{
				Iterator setIterator = XmlUtil.getElementChildren(setsNode, "set").iterator();
				while (setIterator.hasNext())
				{
					Element setNode = (Element)setIterator.next();
					WorkloadSet set = deserializeWorkloadSet(parent, setNode);
					resultSets.add(set);
				}
			}

			return resultSets.build();
		}

		internal static WorkloadSet deserializeWorkloadSet(BenchmarkRunState parent, Element setNode)
		{
			// A null parent is accepted and only logged as a warning. The message notes it is
			// expected when a set is read without its parent XML node.
			if (parent == null)
			{
				log.warn("Parent {} was null! This is fine if deserializing only {}s without parent XML node.", ikvm.@internal.ClassLiteral<BenchmarkRunState>.Value.getSimpleName(), ikvm.@internal.ClassLiteral<WorkloadSet>.Value.getSimpleName());
			}

			WorkloadSet set = new WorkloadSet(parent);
			Element indexNode = XmlUtil.findSingleChildElement(setNode, "index");
			if (indexNode != null)
			{
				// parseInt throws NumberFormatException on non-numeric index text. It is not
				// caught here, so the whole read fails.
				set.setIndex(java.lang.Integer.parseInt(indexNode.getTextContent()));
			}

			Element nameNode = XmlUtil.findSingleChildElement(setNode, "name");
			if (XmlUtil.elementIsNotEmpty(nameNode))
			{
				set.setType(WorkloadSetTypeUtil.getByName(nameNode.getTextContent()));
			}

			Element settingsNode = XmlUtil.findSingleChildElement(setNode, "settings");
			if (settingsNode != null)
			{
				set.setSettings(SettingsSerializer.deserializeSettings(settingsNode));
			}

			Element workloadsNode = XmlUtil.findSingleChildElement(setNode, "workloads");
			if (workloadsNode != null)
			{

				// The set is constructed before its workloads so that each workload can reference
				// it as its parent.
				set.setWorkloads(WorkloadDeserializer.deserializeWorkloads(workloadsNode, set));
			} else {
				throw new SerializationException("XML deserialization failed.: No workloads found for set");
			}

			return set;
		}
	}
}
