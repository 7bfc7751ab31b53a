/*
 * These methods patch a benchmark result XML element in place so it holds the structure later
 * deserialization reads, and the workload sets that legacy settings imply. The boolean methods
 * return true only when they changed the document. Creating the test_info skeleton first provides
 * the test_info and workload_sets elements that the selected-workload merge fetches with
 * getSingleChildElement. Set names read back from a sets element become workload set types. A
 * deprecated type is renamed by appending the compute-mode preset short name, which is the string
 * the PCM8 helper produces.
 */
using com.minotec.arielle.model.types;
using com.minotec.arielle.quirks.plugins;
using com.minotec.arielle.serialization.xml.impl;
using com.minotec.arielle.util;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.slf4j;
using org.w3c.dom;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.quirks.util
{
	public class QuirksUtils : Object
	{
		/// <summary>
		/// This logger is used only when renaming deprecated workload sets. The other methods log
		/// through the Logger passed to them, which shadows this field.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger log;

		[LineNumberTable(new byte[]
		{
			2, 130, 108, 99, 112, 108, 162, 108,
			99, 112, 108, 162, 108, 99, 112, 108,
			162
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ensureEmptyTestInfo(Logger log, Element benchmarkNode)
		{
			// num becomes 1 whenever any element is created, so the result is true if at least one
			// of the three was added. If all three exist, the result is false and nothing is
			// logged.
			int num = 0;
			Element element = XmlUtil.findSingleChildElement(benchmarkNode, "test_info");
			bool result;
			if (element == null)
			{
				log.debug("XML Quirk: Created <{}>", "test_info");
				// A newly added test_info is the parent for the next two lookups, so both children
				// are then created as well, and all three additions are logged.
				element = XmlUtil.addElement(benchmarkNode, "test_info");
				num = 1;
			}
			Element element2 = XmlUtil.findSingleChildElement(element, "benchmark_tests");
			if (element2 == null)
			{
				log.debug("XML Quirk: Created <{}>", "benchmark_tests");
				XmlUtil.addElement(element, "benchmark_tests");
				num = 1;
			}
			Element element3 = XmlUtil.findSingleChildElement(element, "workload_sets");
			if (element3 == null)
			{
				log.debug("XML Quirk: Created <{}>", "workload_sets");
				XmlUtil.addElement(element, "workload_sets");
				num = 1;
			}
			if (num != 0)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lorg/slf4j/Logger;Lorg/w3c/dom/Element;Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/WorkloadSetType;>;)Z")]
		[LineNumberTable(new byte[]
		{
			30, 130, 140, 140, 135, 98, 135, 106,
			113, 134, 174, 136, 191, 11, 162
		})]
		public static bool patchTestInfoSelectedWorkloads(Logger log, Element benchmarkNode, ImmutableSet selectedWorkloadSetsToAdd)
		{
			int num = 0;
			Element singleChildElement = XmlUtil.getSingleChildElement(benchmarkNode, "test_info");
			Element singleChildElement2 = XmlUtil.getSingleChildElement(singleChildElement, "workload_sets");
			// The current selection is read from test_info before merging, because the merge only
			// rewrites workload_sets when it adds something.
			ImmutableSet selectedWorkloadSetsFromTestInfo = TestInfoFromLegacyTestVersionsQuirkPlugin.getSelectedWorkloadSetsFromTestInfo(singleChildElement);
			Sets.SetView setView = Sets.union(selectedWorkloadSetsFromTestInfo, selectedWorkloadSetsToAdd);
			bool result;
			// The union equals the current selection exactly when every set to add is already
			// selected. For example, with {A,B} selected, adding {B} gives {A,B} and returns
			// false, while adding {C} gives {A,B,C} and triggers a rewrite.
			if (setView.equals(selectedWorkloadSetsFromTestInfo))
			{
				result = false;
			}
			else
			{
				log.debug("XML Quirk: replacing previous <test_info><selected_workloads>", "selected_workloads", selectedWorkloadSetsFromTestInfo);
				// The old workload_sets element is discarded, and a new one serialized from the
				// whole union is appended at the end of test_info, so its position among sibling
				// elements can move.
				XmlUtil.removeNode(singleChildElement2);
				singleChildElement2 = TestInfoSerializer.serializeWorkloadSetTypes(((Node)benchmarkNode).getOwnerDocument(), setView);
				((Node)singleChildElement).appendChild(singleChildElement2);
				log.debug("XML Quirk: Legacy app info <{}> with {} added to <test_info><{}> which now has {}", new object[]
				{
					"selected_workloads",
					selectedWorkloadSetsToAdd,
					"workload_sets",
					setView
				});
				num = 1;
				if (num != 0)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lorg/slf4j/Logger;Lorg/w3c/dom/Element;Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/WorkloadSetType;>;)Z")]
		[LineNumberTable(new byte[]
		{
			61, 130, 140, 98, 99, 98, 177, 127,
			0, 191, 19, 100, 162, 114, 115, 115,
			115, 147, 110, 142, 106, 106, 106, 106,
			105, 98, 101, 113, 104, 162
		})]
		public static bool patchSetsWithWorkloads(Logger log, Element benchmarkNode, ImmutableSet selectedWorkloadSetsToAdd)
		{
			// num records any change to the document. num2 records that the sets element was
			// created here and is not yet attached.
			int num = 0;
			Element element = XmlUtil.findSingleChildElement(benchmarkNode, "sets");
			int num2 = 0;
			if (element == null)
			{
				num2 = 1;
				// The new sets element is created detached. It is attached further down only if
				// sets were added to it.
				element = ((Node)benchmarkNode).getOwnerDocument().createElement("sets");
			}
			UnmodifiableIterator unmodifiableIterator = selectedWorkloadSetsToAdd.iterator();
			while (((global::java.util.Iterator)unmodifiableIterator).hasNext())
			{
				WorkloadSetType workloadSetType = (WorkloadSetType)((global::java.util.Iterator)unmodifiableIterator).next();
				// The XPath looks for an existing set whose name child text equals the type's
				// name. A found match is skipped, so repeated calls do not add duplicate sets.
				Element element2 = XmlUtil.findSingleOrNoElementXpath(element, "set/name[text()='" + workloadSetType.getName() + "']");
				if (element2 == null)
				{
					// The new entry has the shape set > name, workloads > workload > name. Both
					// name elements carry the set's name, so each set lists one workload of the
					// same name.
					element2 = element.getOwnerDocument().createElement("set");
					Element element3 = element2.getOwnerDocument().createElement("name");
					Element element4 = element2.getOwnerDocument().createElement("workloads");
					Element element5 = element4.getOwnerDocument().createElement("workload");
					Element element6 = element5.getOwnerDocument().createElement("name");
					element3.setTextContent(workloadSetType.getName());
					element6.setTextContent(workloadSetType.getName());
					element2.appendChild(element3);
					element2.appendChild(element4);
					element4.appendChild(element5);
					element5.appendChild(element6);
					element.appendChild(element2);
					num = 1;
				}
			}
			// A newly created sets element is attached only if it gained children. An empty
			// selection on a document without sets therefore leaves it untouched and returns
			// false. An existing sets element is already in the document, and its additions are
			// counted through num.
			if (((Node)element).getChildNodes().getLength() > 0 && num2 != 0)
			{
				((Node)benchmarkNode).appendChild(element);
				num = 1;
			}
			bool result;
			if (num != 0)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lorg/w3c/dom/Element;Ljava/lang/String;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/WorkloadSetType;>;")]
		[LineNumberTable(new byte[]
		{
			159, 170, 166, 108, 126, 109, 105, 169,
			110, 121, 115, 169, 105, 133
		})]
		public static ImmutableSet getWorkloadSetTypesFromSets(Element setsNode, string pcm8ComputeModePreset)
		{
			// The builder keeps the first occurrence of each type, so two set entries that resolve
			// to the same type yield one member.
			ImmutableSet.Builder builder = new ImmutableSet.Builder();
			ImmutableList elementChildren = XmlUtil.getElementChildren(setsNode, "set");
			global::java.util.Iterator iterator = ((global::java.util.List)elementChildren).iterator();
			while (((global::java.util.Iterator)iterator).hasNext())
			{
				Element element = (Element)((global::java.util.Iterator)iterator).next();
				Element element2 = XmlUtil.findSingleChildElement(element, "name");
				string textContent = element2.getTextContent();
				WorkloadSetType byName = WorkloadSetTypeUtil.getByName(textContent);
				// For a deprecated type, the preset short name is appended to the raw name, and
				// the longer name is looked up instead. For example, name "X" with preset "P"
				// becomes "XP". Other names are kept as they resolve.
				if (DeprecatedWorkloadSetTypes.DeprecatedToGoodSetTypes.containsKey(byName))
				{
					string text = new StringBuilder().append(textContent).append(pcm8ComputeModePreset).toString();
					log.trace("Pcm8 quirk: Patching workload set name {} to {}", textContent, text);
					byName = WorkloadSetTypeUtil.getByName(text);
				}
				builder.add(byName);
			}
			return builder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(24)]
		public QuirksUtils()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(25)]
		static QuirksUtils()
		{
			// The logger is created once, when the class is first initialised.
			QuirksUtils.log = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<QuirksUtils>.Value);
		}
	}
}
