// Written for the build: SystemInfoXmlSerializerImpl is missing from the sources. It reads the system-info XML
// (element names in SiXmlConstants) into the models of arielle.model.si: System_Info holds Version,
// Operating_System_Info, Storage_Devices, CPUID_Info (Processor, Motherboard, Memory, SPD_Info), GPUZ_Info/GPUs and
// Power_Scheme. A document of another root (no system info) gives the empty model.
using System.Collections.Generic;
using com.google.common.collect;
using com.minotec.arielle.model.si;
using com.minotec.arielle.serialization;
using com.minotec.arielle.util;
using org.w3c.dom;

namespace com.minotec.arielle.serialization.xml.impl
{
	/// <summary>
	/// Each public method reads the DOM document it is given and the class has no fields, so one
	/// instance can serve any number of documents, one after another.
	/// </summary>
	public class SystemInfoXmlSerializerImpl : java.lang.Object, SystemInfoXmlSerializer
	{
		public SystemInfoXmlSerializerImpl()
		{
		}

		/// <summary>
		/// Returns null when the XPath finds no element, and otherwise the element's text trimmed;
		/// the callers check for null or pass it to integer, which treats null as absent.
		/// </summary>
		private static string text(Document d, string xpath)
		{
			Element node = XmlUtil.findSingleOrNoElementXpath(d, xpath);
			return node == null ? null : java.lang.String.instancehelper_trim(node.getTextContent());
		}

		/// <summary>
		/// Parses only the leading run of digits, so units or decimals after it are dropped: "4096
		/// MB" stops at the space and gives 4096, and "3.5" gives 3. Null, "", "-1" or "MB" give 0
		/// because no digit starts them. A digit run too long for an int still reaches
		/// Integer.parseInt, which then throws NumberFormatException.
		/// </summary>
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
			// The path is absolute and starts at the system-info root, so a document with any
			// other root element finds no node and gives 0.
			return integer(text(d, "/" + SiXmlConstants.NODE_SYSTEM_INFO + "/" + SiXmlConstants.NODE_CPUID_INFO + "/" + SiXmlConstants.NODE_MEMORY + "/" + SiXmlConstants.NODE_MEMORY_SIZE));
		}

		/// <summary>The memory clock in MHz and the memory type (CPUID_Info/Memory, a CPU-Z type number), 0 and UNKNOWN when not given.</summary>
		public virtual Pair getMemoryClockSpeedAndType(Document d)
		{
			string memory = "/" + SiXmlConstants.NODE_SYSTEM_INFO + "/" + SiXmlConstants.NODE_CPUID_INFO + "/" + SiXmlConstants.NODE_MEMORY + "/";
			// The type must be a whole integer string, because int.TryParse rejects text such as
			// "3 (DDR3)" and the type then falls back to UNKNOWN. The clock below goes through
			// integer instead and keeps its leading digits.
			string type = text(d, memory + SiXmlConstants.NODE_MEMORY_TYPE);
			int cpuZType;
			MemoryType memoryType = type != null && int.TryParse(type, out cpuZType) ? MemoryType.getByCpuZConstant(cpuZType) : MemoryType.UNKNOWN;
			// The clock is boxed as java.lang.Integer so that both values of the Pair are objects;
			// the clock is the first value and the MemoryType the second.
			return Pair.makePair(java.lang.Integer.valueOf(integer(text(d, memory + SiXmlConstants.NODE_CLOCK_FREQUENCY))), memoryType);
		}

		/// <summary>The first GPU's memory size in MB (GPUZ_Info/GPUs/GPU/MEM_SIZE), 0 when not given.</summary>
		public virtual int getTotalGpuMemoryForFirstGpu(Document d)
		{
			// The [1] predicate picks the first GPU element in document order, so when several
			// GPUs are listed only the first one's memory counts; an absent GPU section gives 0.
			return integer(text(d, "/" + SiXmlConstants.NODE_SYSTEM_INFO + "/" + SiXmlConstants.NODE_GPUZ_INFO + "/" + SiXmlConstants.NODE_GPUS + "/" + SiXmlConstants.NODE_GPU + "[1]/" + SiXmlConstants.NODE_MEM_SIZE));
		}

		/// <summary>
		/// Returning null for a null parent lets lookups chain through sections that may be absent:
		/// child(child(cpuId, ...), ...) stays null instead of throwing when CPUID_Info is missing.
		/// </summary>
		private static Element child(Element parent, string name)
		{
			return parent == null ? null : XmlUtil.findSingleChildElement(parent, name);
		}

		private static string value(Element parent, string name)
		{
			return XmlUtil.getTrimmedTextOrEmpty(child(parent, name));
		}

		/// <summary>
		/// A number comes in one of two forms: an element wrapping a legacy double-value child,
		/// read by parseLegacyDoubleValuElemToInt, or plain text, read by getTrimmedIntOr. Only the
		/// plain form receives the caller's missing value. The legacy form is given 0 instead, so a
		/// desktop size written the legacy way is not given -1 here.
		/// </summary>
		private static int number(Element parent, string name, int missing)
		{
			Element e = child(parent, name);
			Element legacy = child(e, SiXmlConstants.NODE_DOUBLE_VALUE);
			return legacy != null ? XmlUtil.parseLegacyDoubleValuElemToInt(legacy, 0) : XmlUtil.getTrimmedIntOr(e, missing);
		}

		/// <summary>
		/// Yields lazily, so the XmlUtil call runs only when a loop starts enumerating; a null
		/// parent yields nothing, which turns an absent section into an empty list.
		/// </summary>
		private static IEnumerable<Element> children(Element parent, string name)
		{
			if (parent == null)
				yield break;
			java.util.Iterator it = XmlUtil.getElementChildren(parent, name).iterator();
			while (it.hasNext())
				yield return (Element)it.next();
		}

		private static CpuIdProcessorXmlModel processor(Element p)
		{
			var cores = ImmutableList.builder();
			// The processor's max clock is the highest core clock frequency found and starts from
			// 0: cores at 3400 and 3900 give 3900, and a processor with no cores gives 0.
			int maxClock = 0;
			foreach (Element c in children(child(p, SiXmlConstants.NODE_CORES), SiXmlConstants.NODE_CORE))
			{
				var core = new CoreXmlModel(number(c, SiXmlConstants.NODE_THREAD_COUNT, 0), number(c, SiXmlConstants.NODE_CORE_CLOCK_FREQUENCY, 0),
					number(c, SiXmlConstants.NODE_CORE_CLOCK_MULTIPLIER, 0), number(c, SiXmlConstants.NODE_CORE_TEMPERATURE, 0));
				maxClock = System.Math.Max(maxClock, core.getCoreClockFrequency());
				cores.add(core);
			}
			// The instruction sets are the names of the children whose text is 1, e.g. "SSE SSE2".
			var instructions = new System.Text.StringBuilder();
			Element sets = child(p, SiXmlConstants.NODE_PROCESSOR_INSTRUCTION_SETS);
			// Only direct element children are checked, and their trimmed text must be exactly
			// "1", so "0", "true" or an empty element leave that set out. Text and comment nodes
			// are skipped by the is-Element test, and the names keep document order.
			for (Node n = sets == null ? null : sets.getFirstChild(); n != null; n = n.getNextSibling())
				if (n is Element e && XmlUtil.getTrimmedTextOrEmpty(e) == "1")
					instructions.Append(instructions.Length == 0 ? "" : " ").Append(e.getNodeName());
			return new CpuIdProcessorXmlModel(number(p, SiXmlConstants.NODE_CORE_COUNT, 0), number(p, SiXmlConstants.NODE_THREAD_COUNT, 0),
				value(p, SiXmlConstants.NODE_PROCESSOR_NAME), value(p, SiXmlConstants.NODE_PROCESSOR_FAMILY), value(p, SiXmlConstants.NODE_PROCESSOR_EXTENDED_FAMILY),
				value(p, SiXmlConstants.NODE_PROCESSOR_MODEL), value(p, SiXmlConstants.NODE_PROCESSOR_EXTENDED_MODEL), value(p, SiXmlConstants.NODE_PROCESSOR_STEPPING_ID),
				value(p, SiXmlConstants.NODE_PROCESSOR_CODE_NAME), value(p, SiXmlConstants.NODE_PROCESSOR_PACKAGE), value(p, SiXmlConstants.NODE_PROCESSOR_SPECIFICATION),
				value(p, SiXmlConstants.NODE_MAX_CACHE_LEVEL), value(p, SiXmlConstants.NODE_VOLTAGE_ID), number(p, SiXmlConstants.NODE_STOCK_CLOCK_FREQUENCY, 0), maxClock,
				value(p, SiXmlConstants.NODE_MANUFACTURING_PROCESS), value(p, SiXmlConstants.NODE_VIRTUAL_TECHNOLOGY_ENABLED), value(p, SiXmlConstants.NODE_HYPER_THREADING_ENABLED),
				instructions.ToString(), cores.build());
		}

		public virtual SystemInfoXmlModel deserializeDocument(Document d)
		{
			// A document with another root is not an error; the empty model comes back without
			// anything else being read.
			Element root = XmlUtil.findRootElement(d, SiXmlConstants.NODE_SYSTEM_INFO);
			if (root == null)
				return SystemInfoXmlModel.EmptyInfo;
			try
			{
				// Any section may be absent: child and children turn missing parts into nulls and
				// empty lists, which the helpers pass on instead of failing.
				Element os = child(root, SiXmlConstants.NODE_OPERATING_SYSTEM_INFO);
				var storage = ImmutableList.builder();
				// The size is read from the size-in-bytes element, then from the capacity-in-bytes
				// element, and is 0 when neither is present; both write-cache flags default to
				// false.
				foreach (Element s in children(child(root, SiXmlConstants.NODE_STORAGE_DEVICES), SiXmlConstants.NODE_STORAGE_DEVICE))
					storage.add(new StorageDeviceXmlModel(value(s, SiXmlConstants.NODE_NAME), value(s, SiXmlConstants.NODE_MODEL),
						XmlUtil.getBooleanOr(s, SiXmlConstants.NODE_STORAGE_WRITE_CACHE_ENABLED, false), XmlUtil.getBooleanOr(s, SiXmlConstants.NODE_STORAGE_WRITE_CACHE_IS_POWER_PROTECTED, false),
						XmlUtil.getLongOr(s, SiXmlConstants.NODE_STORAGE_SIZE_IN_BYTES, XmlUtil.getLongOr(s, SiXmlConstants.NODE_STORAGE_CAPACITY_IN_BYTES, 0))));
				Element cpuId = child(root, SiXmlConstants.NODE_CPUID_INFO);
				var processors = ImmutableList.builder();
				// Processors are read both as direct children of CPUID_Info and from inside the
				// Processors wrapper, appended to one list with the direct ones first, so a file
				// using either layout, or both, yields all of them.
				foreach (Element p in children(cpuId, SiXmlConstants.NODE_PROCESSOR))
					processors.add(processor(p));
				foreach (Element p in children(child(cpuId, SiXmlConstants.NODE_PROCESSORS), SiXmlConstants.NODE_PROCESSOR))
					processors.add(processor(p));
				Element board = child(cpuId, SiXmlConstants.NODE_MOTHERBOARD);
				Element memory = child(cpuId, SiXmlConstants.NODE_MEMORY);
				var modules = ImmutableList.builder();
				foreach (Element m in children(child(child(cpuId, SiXmlConstants.NODE_SPD_INFO), SiXmlConstants.NODE_SPD_MODULES), SiXmlConstants.NODE_SPD_MODULE))
					modules.add(new CpuIdSpdModuleXmlModel(value(m, SiXmlConstants.NODE_MANUFACTURER), value(m, SiXmlConstants.NODE_MODULE_SPECIFICATION), value(m, SiXmlConstants.NODE_MODULE_SIZE),
						value(m, SiXmlConstants.NODE_MODULE_TYPE), value(m, SiXmlConstants.NODE_MARKETING_FREQUENCY), value(m, SiXmlConstants.NODE_MAX_TRANSFER_RATE)));
				var gpus = ImmutableList.builder();
				// Each GPU gets an empty list as its last argument, so nothing below a GPU element
				// is read beyond the named fields.
				foreach (Element g in children(child(child(root, SiXmlConstants.NODE_GPUZ_INFO), SiXmlConstants.NODE_GPUS), SiXmlConstants.NODE_GPU))
					gpus.add(new GpuXmlModel(value(g, SiXmlConstants.NODE_CARD_NAME), value(g, SiXmlConstants.NODE_GPU_NAME), value(g, SiXmlConstants.NODE_VENDOR_NAME), value(g, SiXmlConstants.NODE_MEM_SIZE),
						value(g, SiXmlConstants.NODE_MEM_TYPE), value(g, SiXmlConstants.NODE_PROCESS_SIZE), value(g, SiXmlConstants.NODE_CLOCK_GPU), value(g, SiXmlConstants.NODE_CLOCK_GPU_DEFAULT),
						value(g, SiXmlConstants.NODE_CLOCK_BOOST), value(g, SiXmlConstants.NODE_CLOCK_BOOST_DEFAULT), value(g, SiXmlConstants.NODE_CLOCK_MEM), value(g, SiXmlConstants.NODE_CLOCK_MEM_DEFAULT),
						value(g, SiXmlConstants.NODE_CLOCK_SHADER), value(g, SiXmlConstants.NODE_CLOCK_SHADER_DEFAULT), value(g, SiXmlConstants.NODE_DRIVER_VER), value(g, SiXmlConstants.NODE_DRIVER_DATE),
						value(g, SiXmlConstants.NODE_MULTI_GPU_STATUS), ImmutableList.of()));
				Element power = child(root, SiXmlConstants.NODE_POWER_SCHEME_INFO);
				// The Windows version is read inside Windows_Environment, apart from System_Info/Version.
				Element environment = child(os, SiXmlConstants.NODE_WINDOWS_ENVIRONMENT);
				// Desktop width and height default to -1 when absent, unlike the other numbers,
				// which default to 0; the loads list is always a new empty model.
				return new SystemInfoXmlModel(new com.minotec.arielle.model.Version(value(root, SiXmlConstants.NODE_VERSION)),
					new OperatingSystemInfoXmlModel(value(os, SiXmlConstants.NODE_NAME), XmlUtil.getTrimmedTextOrEmpty(environment), value(environment, SiXmlConstants.NODE_WINDOWS_VERSION),
						number(os, SiXmlConstants.NODE_DESKTOP_WIDTH, -1), number(os, SiXmlConstants.NODE_DESKTOP_HEIGHT, -1)),
					storage.build(),
					new CpuIdInfoXmlModel(
						new CpuIdMotherboardXmlModel(value(board, SiXmlConstants.NODE_BIOS_VENDOR), value(board, SiXmlConstants.NODE_BIOS_VERSION), value(board, SiXmlConstants.NODE_BIOS_DATE),
							value(board, SiXmlConstants.NODE_MAINBOARD_VENDOR), value(board, SiXmlConstants.NODE_MAINBOARD_MODEL), value(board, SiXmlConstants.NODE_NORTHBRIDGE_VENDOR),
							value(board, SiXmlConstants.NODE_NORTHBRIDGE_MODEL), value(board, SiXmlConstants.NODE_SYSTEM_PRODUCT_NAME)),
						new CpuIdMemoryXmlModel(value(memory, SiXmlConstants.NODE_CLOCK_FREQUENCY), value(memory, SiXmlConstants.NODE_CAS_LATENCY), value(memory, SiXmlConstants.NODE_RAS_TO_CAS_DELAY),
							value(memory, SiXmlConstants.NODE_RAS_PRECHARGE), value(memory, SiXmlConstants.NODE_TRAS), value(memory, SiXmlConstants.NODE_COMMAND_RATE)),
						new CpuIdSpdInfoXmlModel(modules.build()), processors.build(), new CpuIdLoadsListXmlModel()),
					new GpuzInfoXmlModel(gpus.build()),
					new PowerSchemeXmlModel(value(power, SiXmlConstants.NODE_POWER_SCHEME_GUID), value(power, SiXmlConstants.NODE_POWER_SCHEME_NAME)));
			}
			catch (java.lang.RuntimeException e)
			{
				// Only runtime exceptions from the walk or the model constructors are wrapped,
				// with their message prefixed and the original kept as the cause.
				throw new SerializationException("Invalid system info XML: " + e.getMessage(), e);
			}
		}

		/// <summary>The component's values by element name: every leaf element below the component's section.</summary>
		public virtual java.util.Map deserializeDocumentForComponent(SystemInfoComponentType sict, Document d)
		{
			// A LinkedHashMap keeps the entries in the order the leaves are first met, which is
			// document order.
			var values = new java.util.LinkedHashMap();
			Element root = d.getDocumentElement();
			// The walk covers the whole tree below the document element; a document without one
			// gives an empty map.
			if (root != null)
				collectLeaves(root, values);
			return values;
		}

		/// <summary>
		/// Depth-first: all children are visited before the element decides whether it is a leaf,
		/// that is, whether it has no element children. A leaf's trimmed text content becomes its
		/// value, "" for an empty element. A name already stored is skipped, so when two GPUs each
		/// have a card-name element, the first GPU's value is kept.
		/// </summary>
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
