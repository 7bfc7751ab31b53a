/*
 * Removes Farandole entries from a benchmark XML document in three places and reports how many
 * elements it removed. handleQuirk finds the benchmark root and runs handleTestInfo, handleSets
 * and handleResults on it in that order, adding up the counts they return. The first two share
 * isValidWorkloadSetName, which keeps any name without Farandole and keeps a Farandole name only
 * when it resolves to a known workload set type. handleResults removes Farandole results whose
 * pass_index is 0 or whose name fails isValidResultTypeName. Each handler collects its matches
 * first and removes them afterwards, and none of them keeps state between calls.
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
"DM"}}})]
public class ApiOverheadQuirkPlugin : global::com.minotec.arielle.quirks.plugins.AbstractQuirkPlugin
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::org.slf4j.Logger log;

	[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining), System.Runtime.CompilerServices.SpecialName]
	public static void NoOpInitializeOverhead()
	{
	}

    [global::IKVM.Attributes.LineNumberTable(35)]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	public ApiOverheadQuirkPlugin()
		
	{
	}
	
	// Looks for test_info/workload_sets under the root and removes each workload_set child whose
	// name attribute fails isValidWorkloadSetName, returning the number removed. If either wrapper
	// is missing, it returns 0 and leaves the document untouched.
	[global::IKVM.Attributes.LineNumberTable(new byte[] { 17, 98, 134, 108, 102, 108, 102, 109, 127, 1, 116, 137, 130, 127, 0, 105, 100, 194 })]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	private int handleTestInfo(global::org.w3c.dom.Element document)
	{
		int removedCount = 0;
		// Matches are gathered here and detached only in the second loop, so the scan runs over
		// the children as they were when it began.
		global::java.util.List removeList = (global::java.util.List) new global::java.util.ArrayList();
		global::org.w3c.dom.Element testInfoElement = global::com.minotec.arielle.util.XmlUtil.findSingleChildElement(document, "test_info");
		if (testInfoElement != null)
		{
			global::org.w3c.dom.Element workloadSetsElement = global::com.minotec.arielle.util.XmlUtil.findSingleChildElement(testInfoElement, "workload_sets");
			if (workloadSetsElement != null)
			{
				global::com.google.common.collect.ImmutableList workloadSetElements = global::com.minotec.arielle.util.XmlUtil.getElementChildren(workloadSetsElement, "workload_set");
				for (global::java.util.Iterator iterator = ((global::java.util.List) workloadSetElements).iterator(); iterator.hasNext();)
				{
					global::org.w3c.dom.Element workloadSetChildElement = (global::org.w3c.dom.Element) iterator.next();
					// A workload_set with no name attribute gets an empty string from
					// getAttribute, which contains no Farandole and so is kept.
					if (!isValidWorkloadSetName(workloadSetChildElement.getAttribute("name")))
					{
						removeList.add(workloadSetChildElement);
					}
				}

				for (global::java.util.Iterator iterator = removeList.iterator(); iterator.hasNext();)
				{
					global::org.w3c.dom.Element workloadSetChildElement = (global::org.w3c.dom.Element) iterator.next();
					((global::org.w3c.dom.Node) workloadSetsElement).removeChild((global::org.w3c.dom.Node) workloadSetChildElement);
					removedCount++;
				}
			}
		}

		return removedCount;
	}

	// Uses the same two-pass removal as handleTestInfo, but over the set children of the root's
	// sets element, and judges each one by the text of its name child rather than by an attribute.
	[global::IKVM.Attributes.LineNumberTable(new byte[] { 45, 98, 134, 108, 102, 108, 127, 0, 110, 115, 137, 130, 127, 0, 105, 100, 162 })]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	private int handleSets(global::org.w3c.dom.Element document)
	{
		int removedCount = 0;
		global::java.util.List removeList = (global::java.util.List) new global::java.util.ArrayList();
		global::org.w3c.dom.Element setsElement = global::com.minotec.arielle.util.XmlUtil.findSingleChildElement(document, "sets");
		if (setsElement != null)
		{
			global::com.google.common.collect.ImmutableList setElements = global::com.minotec.arielle.util.XmlUtil.getElementChildren(setsElement, "set");
			for (global::java.util.Iterator iterator = ((global::java.util.List) setElements).iterator(); iterator.hasNext();)
			{
				global::org.w3c.dom.Element setChildElement = (global::org.w3c.dom.Element) iterator.next();
				global::org.w3c.dom.Element nameElement = global::com.minotec.arielle.util.XmlUtil.findSingleChildElement(setChildElement, "name");
				// A set without a name child is kept, since only a found name is tested.
				if ((nameElement != null) && (!isValidWorkloadSetName(((global::org.w3c.dom.Node) nameElement).getTextContent())))
				{
					removeList.add(setChildElement);
				}
			}

			for (global::java.util.Iterator iterator = removeList.iterator(); iterator.hasNext();)
			{
				global::org.w3c.dom.Element setChildElement = (global::org.w3c.dom.Element) iterator.next();
				((global::org.w3c.dom.Node) setsElement).removeChild((global::org.w3c.dom.Node) setChildElement);
				removedCount++;
			}
		}

		return removedCount;
	}

	// Removes result children of the results element whose name text contains Farandole and that
	// either have pass_index equal to the string 0 or have a name that fails
	// isValidResultTypeName. Results without a name child, or without Farandole in the name, are
	// kept.
	[global::IKVM.Attributes.LineNumberTable(new byte[] { 71, 98, 134, 108, 102, 108, 127, 3, 110, 110, 127, 10, 110, 139, 111, 201, 133, 127, 0, 105, 100, 162 })]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	private int handleResults(global::org.w3c.dom.Element element)
	{
		int removedCount = 0;
		global::java.util.List removeList = (global::java.util.List) new global::java.util.ArrayList();
		global::org.w3c.dom.Element resultsElement = global::com.minotec.arielle.util.XmlUtil.findSingleChildElement(element, "results");
		if (resultsElement != null)
		{
			global::com.google.common.collect.ImmutableList resultElements = global::com.minotec.arielle.util.XmlUtil.getElementChildren(resultsElement, "result");
			for (global::java.util.Iterator iterator = ((global::java.util.List) resultElements).iterator(); iterator.hasNext();)
			{
				global::org.w3c.dom.Element resultChildElement = (global::org.w3c.dom.Element) iterator.next();
				// getAttribute gives an empty string when pass_index is absent, so such a result
				// skips the pass_index test and is judged by its name alone.
				string passIndexString = resultChildElement.getAttribute("pass_index");
				global::org.w3c.dom.Element nameElement = global::com.minotec.arielle.util.XmlUtil.findSingleChildElement(resultChildElement, "name");
				if (nameElement != null)
				{
					string txt = ((global::org.w3c.dom.Node) nameElement).getTextContent();
					// The match is case-sensitive and ordinal, so a name spelled with different
					// casing is never removed here.
					if (txt.Contains("Farandole"))
					{
						// Worked cases: Farandole A with pass_index 0 is removed; Farandole A with
						// pass_index 1 is kept; a name containing both Farandole and 111 with
						// pass_index 1 is removed by the name check.
						if (global::java.lang.@String.instancehelper_equals(passIndexString, (object) "0"))
						{
							removeList.add(resultChildElement);
						}
						else if (!isValidResultTypeName(((global::org.w3c.dom.Node) nameElement).getTextContent()))
						{
							removeList.add(resultChildElement);
						}
					}
				}
			}

			for (global::java.util.Iterator iterator = removeList.iterator(); iterator.hasNext();)
			{
				global::org.w3c.dom.Element resultChildElement = (global::org.w3c.dom.Element) iterator.next();
				((global::org.w3c.dom.Node) resultsElement).removeChild((global::org.w3c.dom.Node) resultChildElement);
				removedCount++;
			}
		}

		return removedCount;
	}

	// A name without Farandole is valid without any lookup. A Farandole name is valid only when
	// WorkloadSetTypeUtil.findByName returns something other than the UnknownWorkloadSet instance,
	// compared by reference.
	[global::IKVM.Attributes.LineNumberTable(new byte[] { 104, 125, 103, 140 })]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	private bool isValidWorkloadSetName(string workloadSetName)
	{
		if (workloadSetName.Contains("Farandole"))
		{
			global::com.minotec.arielle.model.types.WorkloadSetType workloadSetType = global::com.minotec.arielle.util.WorkloadSetTypeUtil.findByName(workloadSetName);
			return (object) workloadSetType != (object) global::com.minotec.arielle.model.types.WorkloadSetTypeEnum.UnknownWorkloadSet;
		}

		return true;
	}

	// Returns false only when the text contains both Farandole and 111; any other text, including
	// one with 111 but no Farandole, counts as valid.
	[global::IKVM.Attributes.LineNumberTable(167)]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	private bool isValidResultTypeName(string nameContents)
	{
		if (nameContents.Contains("Farandole"))
		{
			if (nameContents.Contains("111"))
			{
				return false;
			}
		}

		return true;
	}

	// Loads the benchmark tests through TestDb before any handler runs, then applies the three
	// handlers to the benchmark root and logs the total. When no root is found, the total stays 0
	// and only the Did nothing line is logged.
	[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 184, 133, 148, 130, 140, 99, 106, 106, 170, 100, 156, 150 })]
	[System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
	public override void handleQuirk(global::org.w3c.dom.Document document, global::com.minotec.arielle.model.types.Product product)
	{
		global::com.minotec.arielle.model.testdb.TestDb.loadAllBenchmarkTests();
		log.debug("XML Quirk: @{}", (object) "result_type");
		int textModifications = 0;
		global::org.w3c.dom.Element documentElement = global::com.minotec.arielle.util.XmlUtil.getRootElement(document, "benchmark");
		if (documentElement != null)
		{
			// Each handler works on its own subtree (test_info, sets, results), so their counts
			// can simply be added.
			textModifications += handleTestInfo(documentElement);
			textModifications += handleSets(documentElement);
			textModifications += handleResults(documentElement);
		}

		if (textModifications > 0)
		{
			log.debug("XML Quirk: <{}> removed <{}> elements", (object) "results", (object) global::java.lang.Integer.valueOf(textModifications));
		}
		else
		{
			log.debug("XML Quirk: <{}> - Did nothing", (object) "results");
		}
	}

	public override void setSerializingContext(SerializingContext serializingContext)
	{
	}

	[global::IKVM.Attributes.LineNumberTable(37)]
	static ApiOverheadQuirkPlugin()
	{
		log = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.quirks.plugins.ResultTypeQuirkPlugin>.Value);
	}
}
}
