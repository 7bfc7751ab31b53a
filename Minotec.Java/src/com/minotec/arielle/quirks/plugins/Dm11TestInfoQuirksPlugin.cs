/*
 * Rebuilds the test_info section of a benchmark document from the workload sets listed under sets.
 * handleQuirk makes sure test_info, benchmark_tests and workload_sets exist under the benchmark
 * root, creating any that are missing. For each set name, it resolves a workload set type, ensures
 * a workload_set entry under that type's name, and gathers the test TestDb gives for that type's
 * preset. A second loop writes one benchmark_test per distinct test. Existing entries are looked
 * up by name and reused, so a repeated call updates attributes instead of adding duplicates.
 */
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.quirks.plugins
{
[global::com.minotec.arielle.quirks.annotations.QuirkConfigAttribute(new object[] {
(byte) 64,
"Lcom/minotec/arielle/quirks/annotations/QuirkConfig;",
"value",
new object[] {
(byte) 91,
new object[] {
(byte) 101,
"Lcom/minotec/arielle/model/types/Product, Banneker, Version=1/36/69/0, Culture=neutral, PublicKeyToken=null;",
"DM_11"}}})]
public class Dm11TestInfoQuirksPlugin : global::com.minotec.arielle.quirks.plugins.AbstractQuirkPlugin
{
	private const string workloadSetNamesXpath = "/benchmark/sets/set/name";

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::org.slf4j.Logger log;

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining), System.Runtime.CompilerServices.SpecialName]
	public static void NoOpInitializeTestInfo()
	{
	}

	[global::IKVM.Attributes.LineNumberTable(26)]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	public Dm11TestInfoQuirksPlugin()
		
	{
	}
	
	[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 176, 236, 71, 102, 102, 108, 102, 108, 134, 99, 108, 168, 99, 108, 168, 99, 108, 200, 135, 141, 135, 159, 4, 142, 138, 127, 3, 100, 109, 169, 147, 169, 15, 37, 230, 69, 133, 127, 9, 127, 3, 100, 109, 169, 115, 113, 113, 165, 221 })]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	public override void handleQuirk(global::org.w3c.dom.Document document, global::com.minotec.arielle.model.types.Product product)
	{
		global::org.w3c.dom.Element benchmarkElem = global::com.minotec.arielle.util.XmlUtil.getRootElement(document, "benchmark");
		global::org.w3c.dom.Element testInfoElem = global::com.minotec.arielle.util.XmlUtil.findSingleChildElement(benchmarkElem, "test_info");
		// Both lookups happen before test_info might be created, so when test_info is absent they
		// are null and all three elements are created below.
		global::org.w3c.dom.Element benchmarkTestsElem = testInfoElem != null ? global::com.minotec.arielle.util.XmlUtil.findSingleChildElement(testInfoElem, "benchmark_tests") : null;
		global::org.w3c.dom.Element workloadSetsElem = testInfoElem != null ? global::com.minotec.arielle.util.XmlUtil.findSingleChildElement(testInfoElem, "workload_sets") : null;
		if (testInfoElem == null)
		{
			testInfoElem = document.createElement("test_info");
			((global::org.w3c.dom.Node) benchmarkElem).appendChild((global::org.w3c.dom.Node) testInfoElem);
		}

		// This runs after test_info is guaranteed to exist, because the new wrappers are appended
		// to it.
		if (benchmarkTestsElem == null)
		{
			benchmarkTestsElem = document.createElement("benchmark_tests");
			((global::org.w3c.dom.Node) testInfoElem).appendChild((global::org.w3c.dom.Node) benchmarkTestsElem);
		}

		if (workloadSetsElem == null)
		{
			workloadSetsElem = document.createElement("workload_sets");
			((global::org.w3c.dom.Node) testInfoElem).appendChild((global::org.w3c.dom.Node) workloadSetsElem);
		}

		// Used only for the closing debug line.
		global::com.google.common.collect.ImmutableList.Builder collectedWorkloadSetsBuilder = global::com.google.common.collect.ImmutableList.builder();
		global::com.google.common.collect.ImmutableList workloadSetNameElements = global::com.minotec.arielle.util.XmlUtil.findElementsXpath((global::org.w3c.dom.Node) document, workloadSetNamesXpath);
		// A set builder, so a test returned by TestDb.findTest for several workload sets is kept
		// once and produces a single benchmark_test.
		global::com.google.common.collect.ImmutableSet.Builder tests = global::com.google.common.collect.ImmutableSet.builder();
		for (global::java.util.Iterator iterator = ((global::java.util.List) workloadSetNameElements).iterator(); iterator.hasNext();)
		{
			global::org.w3c.dom.Element nameElem = (global::org.w3c.dom.Element) iterator.next();
			global::com.minotec.arielle.model.types.WorkloadSetType workloadSetType = global::com.minotec.arielle.util.WorkloadSetTypeUtil.findByName(((global::org.w3c.dom.Node) nameElem).getTextContent());
			collectedWorkloadSetsBuilder.add((object) workloadSetType);
			// The entry is matched by the resolved type's name, not the raw text, so two set names
			// that resolve to the same type share one workload_set element.
			global::org.w3c.dom.Element workloadSetElem = global::com.minotec.arielle.util.XmlUtil.findSingleOrNoElementXpath(workloadSetsElem, global::java.lang.@String.format("workload_set[@name=\"%s\"]", new object[] {workloadSetType.getName()}));
			if (workloadSetElem == null)
			{
				workloadSetElem = document.createElement("workload_set");
				((global::org.w3c.dom.Node) workloadSetsElem).appendChild((global::org.w3c.dom.Node) workloadSetElem);
			}

			// Set even on a found element, and required on a new one, which is created without
			// attributes.
			workloadSetElem.setAttribute("name", workloadSetType.getName());
			global::com.minotec.arielle.model.types.WorkloadType workloadType = global::com.minotec.arielle.model.types.WorkloadType.findByName(workloadSetType.getName());
			// The workload type is looked up by the workload set type's name, and its preset picks
			// the test from the Dm11 family.
			tests.add((object) global::com.minotec.arielle.model.testdb.TestDb.findTest(global::com.minotec.arielle.model.types.BenchmarkTestFamily.Dm11TestFamily, workloadType.getPreset()));
		}

		for (global::java.util.Iterator iterator = (global::java.util.Iterator) ((global::com.google.common.collect.ImmutableSet) tests.build()).iterator(); iterator.hasNext();)
		{
			global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType = (global::com.minotec.arielle.model.types.TestAndPresetType) iterator.next();
			global::org.w3c.dom.Element testElem = global::com.minotec.arielle.util.XmlUtil.findSingleOrNoElementXpath(benchmarkTestsElem, global::java.lang.@String.format("benchmark_test[@name=\"%s\"]", new object[] {testAndPresetType.getCamelCaseName()}));
			if (testElem == null)
			{
				testElem = document.createElement("benchmark_test");
				((global::org.w3c.dom.Node) benchmarkTestsElem).appendChild((global::org.w3c.dom.Node) testElem);
			}

			// Every benchmark_test, old or new, ends up with the same three attributes: its
			// camel-case name, test_run_type EXPLICIT and version 1.0. Other attributes on a
			// reused element are left in place.
			testElem.setAttribute("name", testAndPresetType.getCamelCaseName());
			testElem.setAttribute("test_run_type", "EXPLICIT");
			testElem.setAttribute("version", "1.0");
		}

		log.debug("XML Quirk: @{} found workload sets {}", (object) workloadSetNamesXpath, (object) collectedWorkloadSetsBuilder.build());
	}

	[global::IKVM.Attributes.LineNumberTable(27)]
	static Dm11TestInfoQuirksPlugin()
	{
		log = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.quirks.plugins.Dm11TestInfoQuirksPlugin>.Value);
	}
}
}
