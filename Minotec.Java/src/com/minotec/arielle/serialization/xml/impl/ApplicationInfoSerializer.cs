/*
 * Writes an ApplicationInfo into DOM elements in the layout ApplicationInfoDeserializer reads:
 * info entries with name and value children directly under application_info, a file_info wrapper
 * of info entries with name and checksum, and an opencl_device_info wrapper whose device lists
 * OpenClDeviceSerializer builds. Empty collections produce no elements, which the reader's
 * handling of absent optional wrappers covers. Both methods only create elements on the given
 * Document and return them unattached, so the caller must append them where they belong.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using com.minotec.arielle.model;
using com.minotec.arielle.util;
using com.google.common.collect;

namespace com.minotec.arielle.serialization.xml.impl
{
	public class ApplicationInfoSerializer : java.lang.Object
	{
		[LineNumberTable(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ApplicationInfoSerializer()
		{
		}

		/// <summary>
		/// Children are written in the order info items, file_info, then OpenCL. Each type is
		/// written with getName, and the deserializer maps that text back through InfoItemType.get.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 171, 172, 112, 127, 4, 108, 109, 114, 109,
			109, 105, 105, 104, 197, 112, 109, 127, 8, 109,
			109, 110, 138, 109, 110, 138, 106, 101, 201, 108,
			115, 117, 141, 115, 100, 47, 171, 115, 100, 47,
			203, 169
		})]
		internal static global::org.w3c.dom.Element serializeApplicationInfo(global::org.w3c.dom.Document document, global::com.minotec.arielle.model.ApplicationInfo appInfo)
		{
			global::org.w3c.dom.Element element = document.createElement("application_info");
			if (!appInfo.getInfoItems().isEmpty())
			{
				global::com.google.common.collect.UnmodifiableIterator enumerator = appInfo.getInfoItems().iterator();
				while (true)
				{
					if (!((global::java.util.Iterator)enumerator).hasNext())
					{
						break;
					}
					global::com.minotec.arielle.model.InfoItem infoItem = (global::com.minotec.arielle.model.InfoItem)(object)((global::java.util.Iterator)enumerator).next();
					global::org.w3c.dom.Element element2 = document.createElement("info");
					global::org.w3c.dom.Element element3 = document.createElement("name");
					((global::org.w3c.dom.Node)element3).setTextContent(infoItem.getType().getName());
					global::org.w3c.dom.Element element4 = document.createElement("value");
					((global::org.w3c.dom.Node)element4).setTextContent(infoItem.getValue());
					((global::org.w3c.dom.Node)element2).appendChild((global::org.w3c.dom.Node)element3);
					((global::org.w3c.dom.Node)element2).appendChild((global::org.w3c.dom.Node)element4);
					((global::org.w3c.dom.Node)element).appendChild((global::org.w3c.dom.Node)element2);
				}
			}
			if (!appInfo.getFileInfoItems().isEmpty())
			{
				global::org.w3c.dom.Element element5 = document.createElement("file_info");
				global::com.google.common.collect.UnmodifiableIterator enumerator2 = appInfo.getFileInfoItems().iterator();
				while (((global::java.util.Iterator)enumerator2).hasNext())
				{
					global::com.minotec.arielle.model.FileInfoItem fileInfoItem = (global::com.minotec.arielle.model.FileInfoItem)(object)((global::java.util.Iterator)enumerator2).next();
					global::org.w3c.dom.Element element6 = document.createElement("info");
					global::org.w3c.dom.Element element7 = document.createElement("name");
					((global::org.w3c.dom.Node)element7).setTextContent(fileInfoItem.getName());
					((global::org.w3c.dom.Node)element6).appendChild((global::org.w3c.dom.Node)element7);
					global::org.w3c.dom.Element element8 = document.createElement("checksum");
					((global::org.w3c.dom.Node)element8).setTextContent(fileInfoItem.getChecksum());
					((global::org.w3c.dom.Node)element6).appendChild((global::org.w3c.dom.Node)element8);
					((global::org.w3c.dom.Node)element5).appendChild((global::org.w3c.dom.Node)element6);
				}
				((global::org.w3c.dom.Node)element).appendChild((global::org.w3c.dom.Node)element5);
			}
			// The wrapper is written only when the device info exists and at least one list has
			// entries, and each list gets its own child only when non-empty. For example, two
			// OpenCL 1.1 devices and none for 1.2 give an opencl_device_info holding only
			// opencl_11_devices.
			if (appInfo.getOpenCLDeviceInfo() != null && (appInfo.getOpenCLDeviceInfo().getOpenCL11Devices().size() > 0 || appInfo.getOpenCLDeviceInfo().getOpenCL12Devices().size() > 0))
			{
				global::org.w3c.dom.Element element9 = document.createElement("opencl_device_info");
				if (appInfo.getOpenCLDeviceInfo().getOpenCL11Devices().size() > 0)
				{
					((global::org.w3c.dom.Node)element9).appendChild((global::org.w3c.dom.Node)OpenClDeviceSerializer.serializeOpenCLDevices(document, appInfo.getOpenCLDeviceInfo().getOpenCL11Devices(), "opencl_11_devices"));
				}
				if (appInfo.getOpenCLDeviceInfo().getOpenCL12Devices().size() > 0)
				{
					((global::org.w3c.dom.Node)element9).appendChild((global::org.w3c.dom.Node)OpenClDeviceSerializer.serializeOpenCLDevices(document, appInfo.getOpenCLDeviceInfo().getOpenCL12Devices(), "opencl_12_devices"));
				}
				((global::org.w3c.dom.Node)element).appendChild((global::org.w3c.dom.Node)element9);
			}
			return element;
		}

		/// <summary>
		/// Records the test as its camel-case name in the test attribute and the version as its
		/// toString text in the version attribute. Per DOM, setting the text content to an empty
		/// string leaves the element with no child nodes.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			35, 140, 108, 37, 134, 104, 119, 104, 107
		})]
		public static global::org.w3c.dom.Element serializeBenchmarkTestVersion(global::org.w3c.dom.Document document, global::com.minotec.arielle.model.BenchmarkTestVersion bmTestVersion)
		{
			global::org.w3c.dom.Element element = document.createElement("test_version");
			global::org.w3c.dom.Attr attributeNode = XmlUtil.newAttribute(document, "test", bmTestVersion.getTestAndPresetType().getCamelCaseName());
			element.setAttributeNode(attributeNode);
			global::org.w3c.dom.Attr attributeNode2 = XmlUtil.newAttribute(document, "version", bmTestVersion.getVersion().toString());
			element.setAttributeNode(attributeNode2);
			((global::org.w3c.dom.Node)element).setTextContent("");
			return element;
		}
	}
}
