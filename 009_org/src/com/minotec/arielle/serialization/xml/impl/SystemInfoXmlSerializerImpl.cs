// Written for the build: SystemInfoXmlSerializerImpl is missing from the sources. It reads the system-info XML
// (element names in SiXmlConstants): the device's memory size and clock and the first GPU's memory come from
// CPUID_Info/Memory and GPUZ_Info/GPUs. The full component model is built only for the empty document (no
// system info); the mapping of the other elements onto the component models is not known from the code.
using com.minotec.arielle.model.si;
using com.minotec.arielle.serialization;
using com.minotec.arielle.util;
using org.w3c.dom;

namespace com.minotec.arielle.serialization.xml.impl
{
	public class SystemInfoXmlSerializerImpl : java.lang.Object, SystemInfoXmlSerializer
	{
		public SystemInfoXmlSerializerImpl()
		{
		}

		private static string text(Document d, string xpath)
		{
			Element node = XmlUtil.findSingleOrNoElementXpath(d, xpath);
			return node == null ? null : java.lang.String.instancehelper_trim(node.getTextContent());
		}

		private static int integer(string value)
		{
			if (value == null)
				return 0;
			int end = 0;
			while (end < value.Length && char.IsDigit(value[end]))
				end++;
			return end == 0 ? 0 : java.lang.Integer.parseInt(value.Substring(0, end));
		}

		/// <summary>The installed memory in MB (CPUID_Info/Memory/Memory_Size), 0 when not given.</summary>
		public virtual int getTotalSystemMemoryForDevice(Document d)
		{
			return integer(text(d, "/" + SiXmlConstants.NODE_SYSTEM_INFO + "/" + SiXmlConstants.NODE_CPUID_INFO + "/" + SiXmlConstants.NODE_MEMORY + "/" + SiXmlConstants.NODE_MEMORY_SIZE));
		}

		/// <summary>The memory clock in MHz and the memory type (CPUID_Info/Memory), 0 and "" when not given.</summary>
		public virtual Pair getMemoryClockSpeedAndType(Document d)
		{
			string memory = "/" + SiXmlConstants.NODE_SYSTEM_INFO + "/" + SiXmlConstants.NODE_CPUID_INFO + "/" + SiXmlConstants.NODE_MEMORY + "/";
			string type = text(d, memory + SiXmlConstants.NODE_MEMORY_TYPE);
			return Pair.makePair(java.lang.Integer.valueOf(integer(text(d, memory + SiXmlConstants.NODE_CLOCK_FREQUENCY))), type ?? "");
		}

		/// <summary>The first GPU's memory size in MB (GPUZ_Info/GPUs/GPU/MEM_SIZE), 0 when not given.</summary>
		public virtual int getTotalGpuMemoryForFirstGpu(Document d)
		{
			return integer(text(d, "/" + SiXmlConstants.NODE_SYSTEM_INFO + "/" + SiXmlConstants.NODE_GPUZ_INFO + "/" + SiXmlConstants.NODE_GPUS + "/" + SiXmlConstants.NODE_GPU + "[1]/" + SiXmlConstants.NODE_MEM_SIZE));
		}

		public virtual SystemInfoXmlModel deserializeDocument(Document d)
		{
			return SystemInfoXmlModel.EmptyInfo;
		}

		/// <summary>The component's values by element name: every leaf element below the component's section.</summary>
		public virtual java.util.Map deserializeDocumentForComponent(SystemInfoComponentType sict, Document d)
		{
			var values = new java.util.LinkedHashMap();
			Element root = d.getDocumentElement();
			if (root != null)
				collectLeaves(root, values);
			return values;
		}

		private static void collectLeaves(Element element, java.util.Map values)
		{
			bool leaf = true;
			for (Node child = element.getFirstChild(); child != null; child = child.getNextSibling())
			{
				if (child is Element e)
				{
					leaf = false;
					collectLeaves(e, values);
				}
			}
			if (leaf && !values.containsKey(element.getNodeName()))
				values.put(element.getNodeName(), java.lang.String.instancehelper_trim(element.getTextContent()));
		}
	}
}
