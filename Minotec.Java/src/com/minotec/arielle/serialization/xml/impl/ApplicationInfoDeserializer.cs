/*
 * Rebuilds an ApplicationInfo model from the application_info element under a benchmark root.
 * deserializeApplicationInfo creates a fresh ApplicationInfo and, when that section exists, fills
 * it in three passes: typed info items, file info items and OpenCL device info, each stored
 * through its own setter. Info items of type mqm are diverted into a list of storage-device models
 * instead of the general item list. Missing optional wrapper elements give empty collections or
 * leave values unset. deserializeSelectedWorkloadSets is a separate entry point that turns
 * selected workload names into a set of WorkloadSetType values.
 */
using System;
using System.Collections.Generic;
using IKVM.Attributes;
using IKVM.Runtime;
using com.minotec.arielle.model;
using com.minotec.arielle.model.impl;
using com.minotec.arielle.model.si;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.collect;

namespace com.minotec.arielle.serialization.xml.impl
{
	/// <summary>
	/// Holds no state; every method is static and builds its result from the DOM nodes passed in.
	/// </summary>
	public sealed class ApplicationInfoDeserializer : java.lang.Object
	{
		/// <summary>
		/// A missing selected_workloads element gives an empty set, selected_workload entries with
		/// an empty or absent name are skipped, and repeated names collapse into one entry.
		/// </summary>
		[Signature("(Lorg/w3c/dom/Element;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/WorkloadSetType;>;")]
		[LineNumberTable(new byte[]
		{
			94, 108, 102, 99, 140, 124, 110, 105, 142, 130
		})]
		public static ImmutableSet deserializeSelectedWorkloadSets(global::org.w3c.dom.Element appInfoRootNode)
		{
			global::org.w3c.dom.Element element = XmlUtil.findSingleChildElement(appInfoRootNode, "selected_workloads");
			ImmutableSet.Builder builder = ImmutableSet.builder();
			if (element != null)
			{
				global::com.google.common.collect.ImmutableList elementChildren = XmlUtil.getElementChildren(element, "selected_workload");
				global::java.util.Iterator enumerator = ((global::java.util.List)elementChildren).iterator();
				while (enumerator.hasNext())
				{
					global::org.w3c.dom.Element element2 = (global::org.w3c.dom.Element)(object)enumerator.next();
					string attribute = element2.getAttribute("name");
					if (StringUtils.isNotEmpty(attribute))
					{
						global::com.minotec.arielle.model.types.WorkloadSetType byName = WorkloadSetTypeUtil.getByName(attribute);
						builder.add(byName);
					}
				}
			}
			return builder.build();
		}

		/// <summary>
		/// Splits the direct info children into two outputs: mqm items go to
		/// parseSystemStorageInfo, all others become general InfoItems in document order.
		/// setInfoItems is called even when nothing matched, so the list is then empty, and mqm
		/// items never appear in it. With several mqm items, each call replaces the storage list,
		/// so the last one wins.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			3, 102, 140, 155, 104, 215, 103, 162, 106, 169,
			130, 136, 106
		})]
		private static void parseTypedInfoItems(global::com.minotec.arielle.model.ApplicationInfo appInfo, global::org.w3c.dom.Element appInfoRootNode)
		{

			ImmutableList.Builder builder = new ImmutableList.Builder();
			global::com.google.common.collect.ImmutableList elementChildren = XmlUtil.getElementChildren(appInfoRootNode, "info");
			global::com.google.common.collect.UnmodifiableIterator enumerator = elementChildren.iterator();
			while (true)
			{
				if (!((global::java.util.Iterator)enumerator).hasNext())
				{
					break;
				}
				global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)(object)((global::java.util.Iterator)enumerator).next();
				// Both branches read the value child, but mqm parses nested XML inside it while
				// other types take its plain text.
				global::com.minotec.arielle.model.types.InfoItemType appInfoItemType = ApplicationInfoDeserializer.getAppInfoItemType(element);
				if (appInfoItemType == InfoItemType.mqm)
				{
					//has special handling
					parseSystemStorageInfo(appInfo, element);
				}
				else
				{
					com.minotec.arielle.model.InfoItem infoItem = ApplicationInfoDeserializer.deserializeGeneralAppInfoItem(appInfoItemType, element);
					builder.add(infoItem);
				}
			}
			com.google.common.collect.ImmutableList immutableList = (com.google.common.collect.ImmutableList)builder.build();
			appInfo.setInfoItems(immutableList);
		}

		/// <summary>
		/// Each info child of the optional file_info wrapper becomes a FileInfoItem; without the
		/// wrapper an empty list is still set.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			70, 134, 140, 99, 140, 124, 110, 162, 135, 105
		})]
		private static void deserializeFileInfoItems(global::com.minotec.arielle.model.ApplicationInfo appInfo, global::org.w3c.dom.Element appInfoRootNode)
		{
			ImmutableList.Builder builder = new ImmutableList.Builder();
			global::org.w3c.dom.Element element = XmlUtil.findSingleChildElement(appInfoRootNode, "file_info");
			if (element != null)
			{
				global::com.google.common.collect.ImmutableList elementChildren = XmlUtil.getElementChildren(element, "info");
				global::java.util.Iterator enumerator = ((global::java.util.List)elementChildren).iterator();
				while (enumerator.hasNext())
				{
					global::org.w3c.dom.Element element2 = (global::org.w3c.dom.Element)(object)enumerator.next();
					global::com.minotec.arielle.model.FileInfoItem fileInfoItem = ApplicationInfoDeserializer.deserializeFileInfo(element2);
					builder.add(fileInfoItem);
				}
			}
			global::com.google.common.collect.ImmutableList immutableList = (global::com.google.common.collect.ImmutableList)builder.build();
			appInfo.setFileInfoItems(immutableList);
		}

		/// <summary>
		/// Passes the whole application_info element on; finding the OpenCL elements inside it is
		/// left to OpenClDeviceSerializer.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			65, 110
		})]
		private static void deserializeOpenClInfo(global::com.minotec.arielle.model.ApplicationInfo appInfo, global::org.w3c.dom.Element appInfoNode)
		{
			appInfo.setOpenCLDeviceInfo(OpenClDeviceSerializer.deserializeOpenCLDeviceInfo(appInfoNode));
		}

		/// <summary>
		/// The name child's text goes to InfoItemType.get as is, without trimming.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 88, 113
		})]
		private static InfoItemType getAppInfoItemType(global::org.w3c.dom.Element infoNode)
		{
			string textContent = ((global::org.w3c.dom.Node)XmlUtil.getSingleChildElement(infoNode, "name")).getTextContent();
			return InfoItemType.get(textContent);
		}

		/// <summary>
		/// Expects value, then Storage_Info, then Drive nesting; if value or Storage_Info is
		/// missing the storage list is set empty. Each Drive becomes a StorageDeviceXmlModel with
		/// fallbacks for absent children: caption and model trimmed or empty, both write-cache
		/// flags false, size 0. For example, a Drive whose only child is Model with text " SSD "
		/// gives model "SSD", an empty caption, false, false and 0.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			37, 134, 108, 102, 108, 102, 108, 159, 3, 108,
			108, 109, 109, 110, 172, 105, 229, 70, 110
		})]
		private static void parseSystemStorageInfo(global::com.minotec.arielle.model.ApplicationInfo appInfo, global::org.w3c.dom.Element appInfoItemNode)
		{
			ImmutableList.Builder builder = new ImmutableList.Builder();
			global::org.w3c.dom.Element element = XmlUtil.findSingleChildElement(appInfoItemNode, "value");
			if (element != null)
			{
				global::org.w3c.dom.Element element2 = XmlUtil.findSingleChildElement(element, "Storage_Info");
				if (element2 != null)
				{
					global::com.google.common.collect.ImmutableList elementChildren = XmlUtil.getElementChildren(element2, "Drive");
					global::com.google.common.collect.UnmodifiableIterator enumerator = elementChildren.iterator();
					while (((global::java.util.Iterator)enumerator).hasNext())
					{
						global::org.w3c.dom.Element element3 = (global::org.w3c.dom.Element)(object)((global::java.util.Iterator)enumerator).next();
						StorageDeviceXmlModel storageInfo = new StorageDeviceXmlModel(XmlUtil.getTrimmedChildContentOrEmpty(element3, "Caption"), XmlUtil.getTrimmedChildContentOrEmpty(element3, "Model"), XmlUtil.getBooleanOr(element3, "Write_cache_enabled", false), XmlUtil.getBooleanOr(element3, "Write_cache_is_power_protected", false), XmlUtil.getLongOr(element3, "Size", (long)0));
						builder.add(storageInfo);
					}
				}
			}
			global::com.google.common.collect.ImmutableList value = (global::com.google.common.collect.ImmutableList)builder.build();
			appInfo.setSystemStorageInfo(value);
		}

		/// <summary>
		/// The value child's raw text becomes the item value unchanged; the type was resolved
		/// beforehand by the caller.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 77, 113
		})]
		private static InfoItem deserializeGeneralAppInfoItem(InfoItemType type, global::org.w3c.dom.Element infoNode)
		{
			string textContent = ((global::org.w3c.dom.Node)XmlUtil.getSingleChildElement(infoNode, "value")).getTextContent();
			return new InfoItemImpl(type, textContent);
		}

		/// <summary>
		/// Name and checksum are each optional and set only when the element exists and
		/// elementIsNotEmpty holds; otherwise the item keeps what its constructor set.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			117, 134, 108, 104, 140, 108, 104, 140
		})]
		private static FileInfoItem deserializeFileInfo(global::org.w3c.dom.Element fileInfoNode)
		{
			com.minotec.arielle.model.impl.FileInfoItemImpl fileInfoItemImpl = new FileInfoItemImpl();
			global::org.w3c.dom.Element singleChildElement = XmlUtil.findSingleChildElement(fileInfoNode, "name");
			if (singleChildElement != null && XmlUtil.elementIsNotEmpty(singleChildElement))
			{
				fileInfoItemImpl.setName(((global::org.w3c.dom.Node)singleChildElement).getTextContent());
			}
			global::org.w3c.dom.Element singleChildElement2 = XmlUtil.findSingleChildElement(fileInfoNode, "checksum");
			if (singleChildElement2 != null && XmlUtil.elementIsNotEmpty(singleChildElement2))
			{
				fileInfoItemImpl.setChecksum(((global::org.w3c.dom.Node)singleChildElement2).getTextContent());
			}
			return fileInfoItemImpl;
		}

		[LineNumberTable(26)]
		public ApplicationInfoDeserializer()
		{
		}

		/// <summary>
		/// getRootElement is asked for a benchmark root; without an application_info child the
		/// fresh ApplicationInfo is returned with no setter called.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 171, 134, 140, 172, 163, 167, 167, 167
		})]
		public static ApplicationInfo deserializeApplicationInfo(global::org.w3c.dom.Document document)
		{
			com.minotec.arielle.model.ApplicationInfo applicationInfo = new ApplicationInfo();
			global::org.w3c.dom.Element rootElement = XmlUtil.getRootElement(document, "benchmark");
			global::org.w3c.dom.Element element = XmlUtil.findSingleChildElement(rootElement, "application_info");
			if (element != null)
			{
				ApplicationInfoDeserializer.parseTypedInfoItems(applicationInfo, element);
				ApplicationInfoDeserializer.deserializeFileInfoItems(applicationInfo, element);
				ApplicationInfoDeserializer.deserializeOpenClInfo(applicationInfo, element);
			}
			return applicationInfo;
		}

		/// <summary>
		/// Public form that resolves the type from the node itself; it skips the mqm diversion, so
		/// an mqm node here becomes a plain InfoItem holding the value text.
		/// </summary>
		[LineNumberTable(187)]
		public static InfoItem deserializeGeneralAppInfoItem(global::org.w3c.dom.Element infoNode)
		{
			InfoItemType appInfoItemType = ApplicationInfoDeserializer.getAppInfoItemType(infoNode);
			return ApplicationInfoDeserializer.deserializeGeneralAppInfoItem(appInfoItemType, infoNode);
		}
	}
}
