/*
 * Queries a parsed benchmark result document with fixed XPath paths and indexes the matched
 * elements by a model type looked up from each element's name. Each public method runs one
 * absolute XPath from the document root, walks the matches in document order and feeds a Guava
 * immutable builder, so the returned collections keep that order and cannot be changed. The
 * results section gives scores, test_info records what was chosen to run, and sets records what is
 * actually present. isSelectedToRun combines the selected-tests set with ScoreUtility, and no
 * state is kept between calls.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.collect;

namespace com.minotec.arielle.serialization.util
{
	/// <summary>
	/// Holds no fields; every method is static and works only from the Document passed in.
	/// </summary>
	public sealed class ResultXmlDomUtil : java.lang.Object
	{
		/// <summary>
		/// Maps each result's name text, as written, to its result element. Guava's builder throws
		/// IllegalArgumentException at build when two results share a name, so the document must
		/// list each name once.
		/// </summary>
		[Signature("(Lorg/w3c/dom/Document;)Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lorg/w3c/dom/Element;>;")]
		[LineNumberTable(new byte[]
		{
			75, 172, 134, 123, 114, 106, 130
		})]
		public static ImmutableMap getOverallResultElementsByName(global::org.w3c.dom.Document document)
		{
			// Results anywhere but directly under benchmark/results are not matched, and a
			// document without them gives an empty map.
			global::com.google.common.collect.ImmutableList findElementsXpath = XmlUtil.findElementsXpath((global::org.w3c.dom.Node)document, "/benchmark/results/result");
			global::com.google.common.collect.ImmutableMap.Builder builder = ImmutableMap.builder();
			global::com.google.common.collect.UnmodifiableIterator enumerator = findElementsXpath.iterator();
			while (true)
			{
				if (!((global::java.util.Iterator)enumerator).hasNext())
				{
					break;
				}
				global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)(object)((global::java.util.Iterator)enumerator).next();
				// The name comes from a child element, not an attribute, and its text is used
				// untrimmed, so surrounding whitespace becomes part of the key.
				string name = ((global::org.w3c.dom.Node)XmlUtil.getSingleChildElement(element, "name")).getTextContent();
				builder.put(name, element);
			}
			return builder.build();
		}

		/// <summary>
		/// Same walk as getOverallResultElementsByName, but keyed by the ResultType that TestDb
		/// resolves from the camel-case name; two names resolving to one ResultType make build
		/// throw.
		/// </summary>
		[Signature("(Lorg/w3c/dom/Document;)Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/ResultType;Lorg/w3c/dom/Element;>;")]
		[LineNumberTable(new byte[]
		{
			60, 172, 134, 123, 114, 105, 106, 130
		})]
		public static ImmutableMap getOverallResultElements(global::org.w3c.dom.Document document)
		{
			global::com.google.common.collect.ImmutableList findElementsXpath = XmlUtil.findElementsXpath((global::org.w3c.dom.Node)document, "/benchmark/results/result");
			global::com.google.common.collect.ImmutableMap.Builder builder = ImmutableMap.builder();
			global::com.google.common.collect.UnmodifiableIterator enumerator = findElementsXpath.iterator();
			while (true)
			{
				if (!((global::java.util.Iterator)enumerator).hasNext())
				{
					break;
				}
				global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)(object)((global::java.util.Iterator)enumerator).next();
				string text = ((global::org.w3c.dom.Node)XmlUtil.getSingleChildElement(element, "name")).getTextContent();
				ResultType key = TestDb.getResultTypeByCamelCaseName(text);
				builder.put(key, element);
			}
			return builder.build();
		}

		/// <summary>
		/// Collects the tests marked to run. A benchmark_test without a test_run_type attribute
		/// keeps TestRunType.UnknownInstance, otherwise the attribute text goes through valueOf;
		/// only types whose isSelectedToRun is true contribute, and a test listed twice appears
		/// once because ImmutableSet drops duplicates.
		/// </summary>
		[Signature("(Lorg/w3c/dom/Document;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
		[LineNumberTable(new byte[]
		{
			159, 170, 140, 134, 126, 135, 109, 100, 169, 169,
			109, 137, 137, 133
		})]
		public static ImmutableSet getSelectedToRunTests(global::org.w3c.dom.Document document)
		{
			global::com.google.common.collect.ImmutableList findElementsXpath = XmlUtil.findElementsXpath((global::org.w3c.dom.Node)document, "/benchmark/test_info/benchmark_tests/benchmark_test");
			ImmutableSet.Builder builder = new ImmutableSet.Builder();
			global::com.google.common.collect.UnmodifiableIterator enumerator = findElementsXpath.iterator();
			while (true)
			{
				if (!((global::java.util.Iterator)enumerator).hasNext())
				{
					break;
				}
				global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)(object)((global::java.util.Iterator)enumerator).next();
				TestRunType testRunType = TestRunType.UnknownInstance;
				// DOM getAttribute gives an empty string for a missing attribute, so emptiness,
				// not null, decides whether the default type is kept.
				string attribute = element.getAttribute("test_run_type");
				if (!string.IsNullOrEmpty(attribute))
				{
					testRunType = TestRunType.valueOf(attribute);
				}
				if (testRunType.isSelectedToRun())
				{
					// Here the test name is an attribute of benchmark_test, unlike result names,
					// which are child elements.
					string text = element.getAttribute("name");
					TestAndPresetType testByCamelCaseName = TestDb.getTestByCamelCaseName(text);
					builder.add(testByCamelCaseName);
				}
			}
			return builder.build();
		}

		/// <summary>
		/// A multimap because one workload can be listed under several sets; every workload element
		/// is kept under its WorkloadType in document order, and repeated keys do not throw as they
		/// would with ImmutableMap.
		/// </summary>
		[Signature("(Lorg/w3c/dom/Document;)Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/arielle/model/types/WorkloadType;Lorg/w3c/dom/Element;>;")]
		[LineNumberTable(new byte[]
		{
			4, 204, 134, 123, 114, 105, 106, 130, 97, 135
		})]
		public static ImmutableMultimap getPresentWorkloadElements(global::org.w3c.dom.Document document)
		{
			global::com.google.common.collect.ImmutableList findElementsXpath = XmlUtil.findElementsXpath((global::org.w3c.dom.Node)document, "/benchmark/sets/set/workloads/workload");
			global::com.google.common.collect.ImmutableMultimap.Builder builder = ImmutableMultimap.builder();
			global::com.google.common.collect.UnmodifiableIterator enumerator = findElementsXpath.iterator();
			while (true)
			{
				if (!((global::java.util.Iterator)enumerator).hasNext())
				{
					break;
				}
				global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)(object)((global::java.util.Iterator)enumerator).next();
				string textContent = ((global::org.w3c.dom.Node)XmlUtil.getSingleChildElement(element, "name")).getTextContent();
				global::com.minotec.arielle.model.types.WorkloadType workloadType = global::com.minotec.arielle.model.types.WorkloadType.get(textContent);
				builder.put(workloadType, element);
			}
			global::com.google.common.collect.ImmutableMultimap immutableMultimap = builder.build();
			return immutableMultimap;
		}

		/// <summary>
		/// Workload sets chosen in test_info, keyed by the WorkloadSetType resolved from each
		/// element's name attribute; the same set listed twice makes build throw.
		/// </summary>
		[Signature("(Lorg/w3c/dom/Document;)Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/WorkloadSetType;Lorg/w3c/dom/Element;>;")]
		[LineNumberTable(new byte[]
		{
			41, 204, 134, 123, 109, 105, 106, 130, 97, 135
		})]
		public static ImmutableMap getSelectedWorkloadSetElements(global::org.w3c.dom.Document document)
		{
			global::com.google.common.collect.ImmutableList findElementsXpath = XmlUtil.findElementsXpath((global::org.w3c.dom.Node)document, "/benchmark/test_info/workload_sets/workload_set");
			global::com.google.common.collect.ImmutableMap.Builder builder = ImmutableMap.builder();
			global::com.google.common.collect.UnmodifiableIterator enumerator = findElementsXpath.iterator();
			while (true)
			{
				if (!((global::java.util.Iterator)enumerator).hasNext())
				{
					break;
				}
				global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)(object)((global::java.util.Iterator)enumerator).next();
				string attribute = element.getAttribute("name");
				global::com.minotec.arielle.model.types.WorkloadSetType byName = WorkloadSetTypeUtil.getByName(attribute);
				builder.put(byName, element);
			}
			global::com.google.common.collect.ImmutableMap immutableMap = builder.build();
			return immutableMap;
		}

		/// <summary>
		/// Workload sets actually present, with the name taken from a child element rather than an
		/// attribute; compare with getSelectedWorkloadSetElements to see chosen versus present
		/// sets.
		/// </summary>
		[Signature("(Lorg/w3c/dom/Document;)Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/WorkloadSetType;Lorg/w3c/dom/Element;>;")]
		[LineNumberTable(new byte[]
		{
			23, 172, 134, 123, 114, 105, 106, 130, 97, 135
		})]
		public static ImmutableMap getPresentWorkloadSetElements(global::org.w3c.dom.Document document)
		{
			global::com.google.common.collect.ImmutableList findElementsXpath = XmlUtil.findElementsXpath((global::org.w3c.dom.Node)document, "/benchmark/sets/set");
			global::com.google.common.collect.ImmutableMap.Builder builder = ImmutableMap.builder();
			global::com.google.common.collect.UnmodifiableIterator enumerator = findElementsXpath.iterator();
			while (true)
			{
				if (!((global::java.util.Iterator)enumerator).hasNext())
				{
					break;
				}
				global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)(object)((global::java.util.Iterator)enumerator).next();
				string textContent = ((global::org.w3c.dom.Node)XmlUtil.getSingleChildElement(element, "name")).getTextContent();
				global::com.minotec.arielle.model.types.WorkloadSetType byName = WorkloadSetTypeUtil.getByName(textContent);
				builder.put(byName, element);
			}
			global::com.google.common.collect.ImmutableMap immutableMap = builder.build();
			return immutableMap;
		}

		[LineNumberTable(16)]
		public ResultXmlDomUtil()
		{
		}

		/// <summary>
		/// Rebuilds the selected-tests set from the document on every call and hands it to
		/// ScoreUtility, so checking many result types repeats the XPath walk each time.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 164, 135
		})]
		public static bool isSelectedToRun(global::org.w3c.dom.Document document, global::com.minotec.arielle.model.types.ResultType presentResultType)
		{
			global::com.google.common.collect.ImmutableSet selectedToRunTests = ResultXmlDomUtil.getSelectedToRunTests(document);
			return ScoreUtility.isScoreIsSelectedToBeRun(presentResultType, selectedToRunTests);
		}
	}
}
