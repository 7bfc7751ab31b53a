/*
 * Reads the "test_info" section under a "benchmark" root element of a DOM document into model
 * objects: a list of benchmark test entries, a set of workload set types and a set of installed
 * workloads. Each public reader finds its own container element under test_info and returns an
 * empty immutable collection when that container is absent. Bad entries are handled in different
 * ways. Workload set names that resolve to null, and installed workloads with an unknown type or
 * an invalid version, are skipped. An unparsable test run type becomes the unknown instance. An
 * unrecognized test name, or a missing name or version attribute on a benchmark_test, throws
 * SerializationException.
 */
namespace com.minotec.arielle.serialization.xml.impl
{
	using BenchmarkTestInfoItem = com.minotec.arielle.model.BenchmarkTestInfoItem;
	using BenchmarkTestVersion = com.minotec.arielle.model.BenchmarkTestVersion;
	using InstalledWorkload = com.minotec.arielle.model.InstalledWorkload;
	using Version = com.minotec.arielle.model.Version;
	using Product = com.minotec.arielle.model.types.Product;
	using TestAndPresetType = com.minotec.arielle.model.types.TestAndPresetType;
	using TestRunType = com.minotec.arielle.model.types.TestRunType;
	using TestDb = com.minotec.arielle.model.testdb.TestDb;
	using UnknownTestAndPresetType = com.minotec.arielle.model.testdbloaders.UnknownTestAndPresetType;
	using WorkloadSetType = com.minotec.arielle.model.types.WorkloadSetType;
	using WorkloadType = com.minotec.arielle.model.types.WorkloadType;
	using StringUtils = com.minotec.arielle.util.StringUtils;
	using WorkloadSetTypeUtil = com.minotec.arielle.util.WorkloadSetTypeUtil;
	using XmlUtil = com.minotec.arielle.util.XmlUtil;
	using ImmutableList = com.google.common.collect.ImmutableList;
	using ImmutableSet = com.google.common.collect.ImmutableSet;
	using Iterator = java.util.Iterator;
	using Attr = org.w3c.dom.Attr;
	using Document = org.w3c.dom.Document;
	using Element = org.w3c.dom.Element;

	public class TestInfoDeserializer
	{
		/// <summary>
		/// Builds one BenchmarkTestInfoItem per "benchmark_test" child of "benchmark_tests", in
		/// document order. The test version comes from deserializeBenchmarkTestVersion, so one bad
		/// name or version aborts the whole list with SerializationException.
		/// </summary>
		public static ImmutableList deserializeBenchmarkTestInfo(Document document, Product product)
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			Element rootElement = XmlUtil.getRootElement(document, "benchmark");
			Element singleChildElement = XmlUtil.findSingleChildElement(rootElement, "test_info");
			Element properTestInfoNode = XmlUtil.findSingleChildElement(singleChildElement, "benchmark_tests");

			// Without a "benchmark_tests" element the result is an empty list rather than an
			// error.
			if (properTestInfoNode != null)
			{
				ImmutableList benchmarkTestVersions = XmlUtil.getElementChildren(properTestInfoNode, "benchmark_test");
				Iterator testVersionIterator = benchmarkTestVersions.iterator();
				while (testVersionIterator.hasNext())
				{
					Element testVersionNode = (Element)testVersionIterator.next();
					BenchmarkTestInfoItem benchmarkTestInfoItem = new BenchmarkTestInfoItem();
					benchmarkTestInfoItem.setBenchmarkTestVersion(deserializeBenchmarkTestVersion(testVersionNode, product));
					// DOM getAttribute returns an empty string for an absent attribute, so the run
					// type is left unset both when the attribute is missing and when it is empty.
					string testRunTypeString = testVersionNode.getAttribute("test_run_type");
					if (StringUtils.isNotEmpty(testRunTypeString))
					{
						try
						{
							// valueOf accepts only the exact name of a TestRunType constant.
							benchmarkTestInfoItem.setTestRunType(TestRunType.valueOf(testRunTypeString));
						}
						catch (java.lang.IllegalArgumentException)
						{
							// Any other text maps to the unknown instance instead of failing the
							// whole read.
							benchmarkTestInfoItem.setTestRunType(TestRunType.UnknownInstance);
						}
					}
					builder.add(benchmarkTestInfoItem);
				}
			}

			return builder.build();
		}

		/// <summary>
		/// Collects workload set types from the "workload_set" children of "workload_sets". Because
		/// the result is a set, repeated names collapse to one entry.
		/// </summary>
		public static ImmutableSet deserializeWorkloadSetType(Document document)
		{
			ImmutableSet.Builder workloadSetTypes = ImmutableSet.builder();
			Element rootElement = XmlUtil.getRootElement(document, "benchmark");
			Element singleChildElement = XmlUtil.findSingleChildElement(rootElement, "test_info");
			Element workloadSetElement = XmlUtil.findSingleChildElement(singleChildElement, "workload_sets");
			if (workloadSetElement != null)
			{
				Iterator workloadSetTypeIterator = XmlUtil.getElementChildren(workloadSetElement, "workload_set").iterator();
				while (workloadSetTypeIterator.hasNext())
				{
					Element workloadSetTypeNode = (Element)workloadSetTypeIterator.next();
					string nameAttribute = workloadSetTypeNode.getAttribute("name");

					WorkloadSetType workloadSetType = null;
					if (StringUtils.isNotEmpty(nameAttribute))
					{
						workloadSetType = WorkloadSetTypeUtil.getByName(nameAttribute);
					}

					// Names that WorkloadSetTypeUtil cannot resolve come back null here and are
					// dropped without any message.
					if (workloadSetType != null)
					{
						workloadSetTypes.add(workloadSetType);
					}
				}
			}

			return workloadSetTypes.build();
		}

		/// <summary>
		/// Reads "installed_workload" children into InstalledWorkload pairs of type and version.
		/// Entries that fail either check are skipped rather than reported, and duplicates collapse
		/// in the set.
		/// </summary>
		public static ImmutableSet deserializeInstalledWorkloads(Document document)
		{
			ImmutableSet.Builder installedWorkloads = ImmutableSet.builder();
			Element rootElement = XmlUtil.getRootElement(document, "benchmark");
			Element singleChildElement = XmlUtil.findSingleChildElement(rootElement, "test_info");
			Element installedWorkloadsNode = XmlUtil.findSingleChildElement(singleChildElement, "installed_workloads");
			if (installedWorkloadsNode != null)
			{

				Iterator installedWorkloadIterator = XmlUtil.getElementChildren(installedWorkloadsNode, "installed_workload").iterator();
				while (installedWorkloadIterator.hasNext())
				{
					Element installedWorkload = (Element)installedWorkloadIterator.next();
					string nameAttribute = installedWorkload.getAttribute("name");
					string versionAttribute = installedWorkload.getAttribute("version");
					WorkloadType workloadType = WorkloadType.findByName(nameAttribute);
					// A name that maps to WorkloadType.Unknown skips the entry.
					if (workloadType == WorkloadType.Unknown)
					{
						continue;
					}
					// Version.isValid is checked before construction, so a malformed version
					// string skips the entry instead of reaching the Version constructor.
					if (!Version.isValid(versionAttribute))
					{
						continue;
					}
					Version version = new Version(versionAttribute);
					installedWorkloads.add(new InstalledWorkload(workloadType, version));
				}
			}

			return installedWorkloads.build();
		}

		/// <summary>
		/// Builds a BenchmarkTestVersion from the required "name" and "version" attributes of a
		/// benchmark_test element. Unlike deserializeInstalledWorkloads, the version text is not
		/// validated first, so a malformed value goes straight to the Version constructor.
		/// </summary>
		public static BenchmarkTestVersion deserializeBenchmarkTestVersion(Element testVersionNode, Product product)
		{
			TestAndPresetType testType;
			BenchmarkTestVersion benchmarkTestVersion;
			// getAttributeNode returns null when the attribute is absent, which separates a
			// missing attribute from an empty one, unlike getAttribute.
			Attr testNameAttribute = testVersionNode.getAttributeNode("name");
			if (testNameAttribute != null)
			{
				string testName = testNameAttribute.getValue();
				testType = TestDb.getTestByCamelCaseName(testName);
				// A result equal to UnknownTestAndPresetType.CachedTestAndPreset counts as an
				// unrecognized name and is rejected.
				if (testType == UnknownTestAndPresetType.CachedTestAndPreset)
				{
					throw new SerializationException("XML deserialization failed. failed to recognize test type " + testName);
				}
				benchmarkTestVersion = new BenchmarkTestVersion(testType);
			} else {
				throw new SerializationException("XML deserialization failed." + "Test name attribute missing on test_version");
			}
			Attr testVersionAttribute = testVersionNode.getAttributeNode("version");
			if (testVersionAttribute != null)
			{
				benchmarkTestVersion.setVersion(new Version(testVersionAttribute.getValue()));
			} else {
				throw new SerializationException(
						"XML deserialization failed.: Version attribute missing on test_version" + " element.");
			}
			return benchmarkTestVersion;
		}
	}
}
