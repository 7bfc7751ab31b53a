/*
 * Builds DOM XML elements from workload model objects. serializeWorkloads walks a list of
 * workloads and emits one "workload" element for each under a "workloads" root. Each workload
 * element holds its name, an optional version and settings, its results, a compound result and an
 * FPS log. Each result goes through serializeResult, which hands its outputs to serializeOutputs.
 * Every element is created from the caller's Document and only appended to its parent here, so the
 * caller must attach the returned root to place it in the document tree. The class keeps no state.
 */
using com.minotec.arielle.model;
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;
using com.minotec.arielle.serialization.xml.impl;
using com.minotec.arielle.util;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using org.w3c.dom;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.serialization.xml.impl
{
	/// <summary>
	/// Every serialization method is static, so the public constructor gives callers nothing to
	/// configure.
	/// </summary>
	public class WorkloadsSerializer : Object
	{
		[LineNumberTable(new byte[]
		{
			31, 108, 119, 136, 109, 108, 108, 168, 135, 102,
			109, 114, 109, 103, 42, 135, 138, 115, 106, 169,
			112, 141, 109, 103, 47, 135, 106, 137, 109, 109,
			109, 137, 109, 109, 109, 201, 112, 109, 127, 8,
			109, 110, 104, 42, 135, 138, 105, 106, 37, 171,
			105, 106, 37, 171, 115, 106, 101, 201, 109, 211
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Element serializeResult(Document document, WorkloadResult result)
		{
			// The result element always gets a pass_index attribute. Every child below is optional
			// and is added only when its source value is present.
			Element element = document.createElement("result");
			Attr attributeNode = XmlUtil.newAttribute(document, "pass_index", String.valueOf(result.getPassIndex()));
			element.setAttributeNode(attributeNode);
			// The checksum element is written only for a non-empty checksum, so a blank checksum
			// leaves no empty tag.
			if (!String.instancehelper_isEmpty(result.getChecksum()))
			{
				Element element2 = document.createElement("checksum");
				((Node)element2).setTextContent(result.getChecksum());
				((Node)element).appendChild(element2);
			}
			WorkloadResultItem primaryResultItem = result.getPrimaryResultItem();
			// With no primary item, the primary_result element is left out entirely.
			if (primaryResultItem != null)
			{
				Element element3 = document.createElement("primary_result");
				((Node)element3).setTextContent(FormatUtil.toPlainString(primaryResultItem.getValue()));
				Attr attributeNode2;
				// A result type of UnknownResultType.CachedResult gets no result_type attribute,
				// so readers must treat a missing attribute as that type. The unit attribute below
				// is set with no null check, unlike the unit on secondary results.
				if (primaryResultItem.getResultType() != UnknownResultType.CachedResult)
				{
					attributeNode2 = XmlUtil.newAttribute(document, "result_type", primaryResultItem.getResultType().getCamelCaseName());
					element3.setAttributeNode(attributeNode2);
				}
				attributeNode2 = XmlUtil.newAttribute(document, "unit", primaryResultItem.getUnit());
				element3.setAttributeNode(attributeNode2);
				((Node)element).appendChild(element3);
			}
			// Warning and detailed_information sit inside this branch, so they are dropped when
			// the status is UnknownStatus, even if their text is set.
			if (result.getStatus() != Status.UnknownStatus)
			{
				Element element3 = document.createElement("status");
				((Node)element3).setTextContent(result.getErrorMessage());
				// The status is written as its numeric code turned into a string, and its error
				// message is the element's text.
				Attr attributeNode3 = XmlUtil.newAttribute(document, "code", String.valueOf(result.getStatus().getCode()));
				element3.setAttributeNode(attributeNode3);
				((Node)element).appendChild(element3);
				if (!String.instancehelper_isEmpty(result.getWarningMessage()))
				{
					Element element4 = document.createElement("warning");
					((Node)element4).setTextContent(result.getWarningMessage());
					((Node)element).appendChild(element4);
				}
				if (!String.instancehelper_isEmpty(result.getDetailedInformation()))
				{
					Element element5 = document.createElement("detailed_information");
					((Node)element5).setTextContent(result.getDetailedInformation());
					((Node)element).appendChild(element5);
				}
			}
			// The secondary_results wrapper appears only when at least one secondary item exists,
			// so no empty wrapper is emitted.
			if (!result.getSecondaryResultItems().isEmpty())
			{
				Element element3 = document.createElement("secondary_results");
				UnmodifiableIterator unmodifiableIterator = result.getSecondaryResultItems().iterator();
				while (((Iterator)unmodifiableIterator).hasNext())
				{
					WorkloadResultItem secondaryResult = (WorkloadResultItem)((Iterator)unmodifiableIterator).next();
					Element element4 = document.createElement("secondary_result");
					// As with the primary item, CachedResult omits result_type. Unit and quantity
					// are each skipped when null.
					if (secondaryResult.getResultType() != UnknownResultType.CachedResult)
					{
						Attr attributeNode4 = XmlUtil.newAttribute(document, "result_type", secondaryResult.getResultType().getCamelCaseName());
						element4.setAttributeNode(attributeNode4);
					}
					if (secondaryResult.getUnit() != null)
					{
						element4.setAttributeNode(XmlUtil.newAttribute(document, "unit", secondaryResult.getUnit()));
					}
					if (secondaryResult.getQuantity() != null)
					{
						element4.setAttributeNode(XmlUtil.newAttribute(document, "quantity", secondaryResult.getQuantity()));
					}
					((Node)element4).setTextContent(FormatUtil.toPlainString(secondaryResult.getValue()));
					((Node)element3).appendChild(element4);
				}
				((Node)element).appendChild(element3);
			}
			// Outputs get their own child element only when the list is non-empty.
			if (!result.getOutputs().isEmpty())
			{
				((Node)element).appendChild(serializeOutputs(document, result.getOutputs()));
			}
			return element;
		}

		[LineNumberTable(new byte[]
		{
			159, 171, 108, 126, 140, 109, 114, 105, 104, 182,
			104, 179, 104, 109, 127, 5, 112, 98, 169, 107,
			109, 120, 106, 103, 47, 135, 106, 119, 169, 124,
			141, 127, 5, 109, 116, 106, 130, 169, 104, 101
		})]
		[Signature("(Lorg/w3c/dom/Document;Ljava/util/List<Lcom/minotec/arielle/model/Workload;>;)Lorg/w3c/dom/Element;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Element serializeWorkloads(Document document, List workloads)
		{
			// One "workload" child is appended per list entry, in the list's iteration order.
			Element element = document.createElement("workloads");
			Iterator iterator = workloads.iterator();
			while (iterator.hasNext())
			{
				Workload workload = (Workload)iterator.next();
				Element element2 = document.createElement("workload");
				Element element3 = document.createElement("name");
				((Node)element3).setTextContent(workload.getType().getName());
				((Node)element2).appendChild(element3);
				// The version is set directly with setAttribute rather than through
				// XmlUtil.newAttribute, as most other attributes in this class are.
				if (workload.getVersion() != null)
				{
					element2.setAttribute("version", workload.getVersion().getVersionString());
				}
				if (workload.getLocalSettings() != null)
				{
					((Node)element2).appendChild(SettingsSerializer.serializeSettings(document, workload.getLocalSettings()));
				}
				// Unlike secondary_results, this "results" wrapper is emitted whenever the list is
				// non-null, even if it is empty. Each entry is built by serializeResult.
				if (workload.getResults() != null)
				{
					// The variable element3 is reused here for results, compound_result and
					// fps_log. Each earlier value has already been appended before it is
					// reassigned.
					element3 = document.createElement("results");
					UnmodifiableIterator unmodifiableIterator = workload.getResults().iterator();
					while (((Iterator)unmodifiableIterator).hasNext())
					{
						WorkloadResult result = (WorkloadResult)((Iterator)unmodifiableIterator).next();
						((Node)element3).appendChild(serializeResult(document, result));
					}
					((Node)element2).appendChild(element3);
				}
				if (workload.getCompoundResult() != null)
				{
					element3 = document.createElement("compound_result");
					Attr attributeNode = XmlUtil.newAttribute(document, "unit", workload.getCompoundResult().getUnit());
					element3.setAttributeNode(attributeNode);
					// The residual is written via String.valueOf, while the value goes through
					// FormatUtil.toPlainString as element text.
					Attr attributeNode2 = XmlUtil.newAttribute(document, "residual", String.valueOf(workload.getCompoundResult().getResidual()));
					element3.setAttributeNode(attributeNode2);
					((Node)element3).setTextContent(FormatUtil.toPlainString(workload.getCompoundResult().getValue()));
					((Node)element2).appendChild(element3);
				}
				// The fps_log element requires a list that is both non-null and non-empty. Each
				// boxed Float becomes one fps child, in list order.
				if (workload.getFpsLogValues() != null && workload.getFpsLogValues().size() > 0)
				{
					element3 = document.createElement("fps_log");
					UnmodifiableIterator unmodifiableIterator = workload.getFpsLogValues().iterator();
					while (((Iterator)unmodifiableIterator).hasNext())
					{
						Float f = (Float)((Iterator)unmodifiableIterator).next();
						Element element4 = document.createElement("fps");
						((Node)element4).setTextContent(FormatUtil.toPlainString(f.floatValue()));
						((Node)element3).appendChild(element4);
					}
					((Node)element2).appendChild(element3);
				}
				((Node)element).appendChild(element2);
			}
			return element;
		}

		[LineNumberTable(new byte[]
		{
			110, 140, 126, 108, 109, 146, 109, 141, 105, 233,
			76, 104, 165
		})]
		[Signature("(Lorg/w3c/dom/Document;Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/WorkloadOutput;>;)Lorg/w3c/dom/Node;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Node serializeOutputs(Document document, ImmutableList outputs)
		{
			// Each output becomes an "output" element with a name child followed by a value child.
			// The value is the output's string, written as is.
			Element element = document.createElement("outputs");
			UnmodifiableIterator unmodifiableIterator = outputs.iterator();
			while (((Iterator)unmodifiableIterator).hasNext())
			{
				WorkloadOutput output = (WorkloadOutput)((Iterator)unmodifiableIterator).next();
				Element element2 = document.createElement("output");
				Element element3 = document.createElement("name");
				((Node)element3).setTextContent(output.getType().getName());
				Element element4 = document.createElement("value");
				((Node)element4).setTextContent(output.getValue());
				((Node)element2).appendChild(element3);
				((Node)element2).appendChild(element4);
				((Node)element).appendChild(element2);
			}
			return element;
		}


		[LineNumberTable(20)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WorkloadsSerializer()
		{
		}
	}
}
