/*
 * Writes benchmark test entries, workload set types and installed workloads as detached DOM
 * elements created from the given document. The caller must append each returned element where it
 * belongs. Element and attribute names match those read by TestInfoDeserializer. A null or empty
 * input collection yields an empty container element, not null.
 */
namespace com.minotec.arielle.serialization.xml.impl
{
	using BenchmarkTestInfoItem = com.minotec.arielle.model.BenchmarkTestInfoItem;
	using BenchmarkTestVersion = com.minotec.arielle.model.BenchmarkTestVersion;
	using InstalledWorkload = com.minotec.arielle.model.InstalledWorkload;
	using TestRunType = com.minotec.arielle.model.types.TestRunType;
	using WorkloadSetType = com.minotec.arielle.model.types.WorkloadSetType;
	using XmlUtil = com.minotec.arielle.util.XmlUtil;
	using Collection = java.util.Collection;
	using Iterator = java.util.Iterator;
	using List = java.util.List;
	using Attr = org.w3c.dom.Attr;
	using Document = org.w3c.dom.Document;
	using Element = org.w3c.dom.Element;
	using Node = org.w3c.dom.Node;

	public class TestInfoSerializer
	{

		/// <summary>
		/// Emits one "workload_set" element with a "name" attribute per type, in the collection's
		/// iteration order.
		/// </summary>
		public static Element serializeWorkloadSetTypes(Document document, Collection workloadSetTypes)
		{
			Element workloadSetTypesNode = document.createElement("workload_sets");

			if (workloadSetTypes != null && !workloadSetTypes.isEmpty())
			{
				Iterator workloadSetTypeIterator = workloadSetTypes.iterator();
				while (workloadSetTypeIterator.hasNext())
				{
					WorkloadSetType workloadSetType = (WorkloadSetType)workloadSetTypeIterator.next();
					Element workloadSetTypeNode = document.createElement("workload_set");
					workloadSetTypeNode.setAttribute("name", workloadSetType.getName());
					workloadSetTypesNode.appendChild(workloadSetTypeNode);
				}
			}

			return workloadSetTypesNode;
		}

		/// <summary>
		/// Overload that keeps full version strings, with no truncation.
		/// </summary>
		public static Element serializeBenchmarkTestInfoItems(Document document, List benchmarkTestInfoItems)
		{
			return serializeBenchmarkTestInfoItems(document, benchmarkTestInfoItems, false);
		}

		/// <summary>
		/// Each entry becomes an "installed_workload" element with "name" and "version" attributes.
		/// These are the attributes deserializeInstalledWorkloads reads back.
		/// </summary>
		public static Node serializeInstalledWorkloads(Document document, com.google.common.collect.ImmutableSet installedWorkloads)
		{
			Element installedWorkloadsNode = document.createElement("installed_workloads");

			if (installedWorkloads != null && !installedWorkloads.isEmpty())
			{
				Iterator installedWorkloadIterator = installedWorkloads.iterator();
				while (installedWorkloadIterator.hasNext())
				{
					InstalledWorkload installedWorkload = (InstalledWorkload)installedWorkloadIterator.next();
					Element installedWorkloadNode = document.createElement("installed_workload");
					installedWorkloadNode.setAttribute("name", installedWorkload.getWorkloadType().getName());
					installedWorkloadNode.setAttribute("version", installedWorkload.getVersion().getVersionString());
					installedWorkloadsNode.appendChild(installedWorkloadNode);
				}
			}

			return installedWorkloadsNode;
		}

		/// <summary>
		/// Items without a BenchmarkTestVersion produce no element, even when they carry a run
		/// type. A null run type only omits the "test_run_type" attribute.
		/// </summary>
		public static Element serializeBenchmarkTestInfoItems(Document document, List benchmarkTestInfoItems, bool truncateVersionToMajorMinor)
		{
			Element benchmarkTestInfoItemNode = document.createElement("benchmark_tests");
			if (benchmarkTestInfoItems != null && !benchmarkTestInfoItems.isEmpty())
			{
				Iterator benchmarkTestInfoItemIterator = benchmarkTestInfoItems.iterator();
				while (benchmarkTestInfoItemIterator.hasNext())
				{
					BenchmarkTestInfoItem benchmarkTestInfoItem = (BenchmarkTestInfoItem)benchmarkTestInfoItemIterator.next();
					BenchmarkTestVersion benchmarkTestVersion = benchmarkTestInfoItem.getBenchmarkTestVersion();
					if (benchmarkTestVersion != null)
					{
						Element testVersionNode = serializeBenchmarkTestVersion(document, benchmarkTestVersion, truncateVersionToMajorMinor);
						// The child is appended before its run-type attribute is set. DOM
						// appendChild adds the same node rather than a copy, so the later
						// attribute still appears in the output.
						benchmarkTestInfoItemNode.appendChild(testVersionNode);
						TestRunType testRunType = benchmarkTestInfoItem.getTestRunType();
						if (testRunType != null)
						{
							// Deserialization parses this text with TestRunType.valueOf. The
							// string form must match a constant name for the value to survive a
							// round trip; otherwise it is read back as the unknown instance.
							testVersionNode.setAttribute("test_run_type", testRunType.ToString());
						}
					}
				}
			}
			return benchmarkTestInfoItemNode;
		}

		private static Element serializeBenchmarkTestVersion(Document document, BenchmarkTestVersion benchmarkTestVersion, bool truncateVersionToMajorMinor)
		{
			Element benchmarkTestVersionNode = document.createElement("benchmark_test");

			Attr testNameAttribute = XmlUtil.newAttribute(document, "name", benchmarkTestVersion.getTestAndPresetType().getCamelCaseName());
			benchmarkTestVersionNode.setAttributeNode(testNameAttribute);

			// With truncation the version is written with getVersionString(2); otherwise its
			// ToString form is used.
			string testVersion = truncateVersionToMajorMinor ? benchmarkTestVersion.getVersion().getVersionString(2)
					: benchmarkTestVersion.getVersion().ToString();
			Attr testVersionAttribute = XmlUtil.newAttribute(document, "version", testVersion);
			benchmarkTestVersionNode.setAttributeNode(testVersionAttribute);

			// Empty text content leaves the element with no children, so all of its data is
			// carried in attributes.
			benchmarkTestVersionNode.setTextContent("");
			return benchmarkTestVersionNode;
		}
	}
}
