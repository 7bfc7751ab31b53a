/*
 * Builds the hardware summary shown in the GUI from a system-information XmlDocument, turning XML
 * element values into display strings and into lists of Processor, DisplayAdapter and MemoryModule
 * objects. The constructor runs five private parsers in a fixed order. Each parser recreates its
 * own list, while SystemInformation is created by the operating-system parser and then filled
 * further by the motherboard and memory parsers. All reads go through XmlUtils helpers, and
 * ExtractAndFormatDouble turns non-positive readings into empty strings so absent values show as
 * blanks.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Minotec.PCMark8.PCMark8Gui
{
	public class Configuration
	{
		public List<Processor> Processors { get; private set; }

		public List<MemoryModule> MemoryModules { get; private set; }

		public List<DisplayAdapter> DisplayAdapters { get; private set; }

		public SystemInformation System { get; private set; }

		/// <summary>
		/// The order matters: ParseOperatingSystem creates System, and
		/// ParseMotherboardConfiguration and ParseMemoryModules write into it, so moving either of
		/// them ahead of it would dereference a null System.
		/// </summary>
		public Configuration(XmlDocument systemInfoDoc)
		{
			ParseProcessorConfiguration(systemInfoDoc);
			ParseDisplayAdapterConfiguration(systemInfoDoc);
			ParseOperatingSystem(systemInfoDoc);
			ParseMotherboardConfiguration(systemInfoDoc);
			ParseMemoryModules(systemInfoDoc);
		}

		private void ParseOperatingSystem(XmlDocument systemInfoDoc)
		{
			System = new SystemInformation();
			System.SystemInfoVersion = XmlUtils.ExtractString(systemInfoDoc, "System_Info/Version" );
			System.OS = XmlUtils.ExtractString(systemInfoDoc, "System_Info/Operating_System_Info/Name") + " " +
			            XmlUtils.ExtractString(systemInfoDoc, "System_Info/Operating_System_Info/Windows_Environment");

			// Each dimension is cast to int, which drops any fraction; a width of 1920 and a
			// height of 1080 give "1920 x 1080 px".
			System.DesktopResolution = (int)XmlUtils.ExtractDoubleFromScientificNotation(systemInfoDoc, "System_Info/Operating_System_Info/Desktop_Width/DoubleValue") + " x " +
										(int)XmlUtils.ExtractDoubleFromScientificNotation(systemInfoDoc, "System_Info/Operating_System_Info/Desktop_Height/DoubleValue") + " px";

			// Storage_Device elements are collected from anywhere in the document. Each non-empty
			// name that does not contain "unknown" in any letter case is appended with a trailing
			// ", ", and the last two characters are cut afterwards. Names A and B give "A, B", and
			// no usable names leave an empty string.
			var storageDevices = systemInfoDoc.GetElementsByTagName("Storage_Device");
			System.StorageDevices = "";
			foreach (XmlNode device in storageDevices)
			{
				string name = XmlUtils.ExtractString(device, "Name");
				// 131855 - known GPUZ bug, Unknown storage devices shouldn't be displayed in UI
				if (name.Length > 0 && ! name.ToLower().Contains("unknown"))
				{
					System.StorageDevices += name + ", ";
				}
			}
            //remove last ", "
            if (System.StorageDevices.Length > 1)
				System.StorageDevices = System.StorageDevices.Substring(0, System.StorageDevices.Length-2);
		}

		/// <summary>
		/// Fills BIOS, board, north bridge and product name only when the Motherboard node and its
		/// BIOS_Vendor child both exist; otherwise these System properties stay null. System must
		/// already exist.
		/// </summary>
		private void ParseMotherboardConfiguration(XmlDocument systemInfoDoc)
		{
			var cpuid = systemInfoDoc.SelectSingleNode("System_Info/CPUID_Info/Motherboard");
			if (cpuid != null)
			{
                if (cpuid["BIOS_Vendor"] != null)
                {
                    System.BIOS = XmlUtils.ExtractString(cpuid, "BIOS_Version") + " " + XmlUtils.ExtractString(cpuid, "BIOS_Date");
                    System.MoboName = XmlUtils.ExtractString(cpuid, "Mainboard_Vendor") + " " + XmlUtils.ExtractString(cpuid, "Mainboard_Model");
                    System.NorthBridge = XmlUtils.ExtractString(cpuid, "North_Bridge_Vendor") + " " + XmlUtils.ExtractString(cpuid, "North_Bridge_Model");
                    System.ProductName = XmlUtils.ExtractString(cpuid, "System_Product_Name");
                }
			}
		}

		/// <summary>
		/// Frequency and timings are read once from CPUID_Info/Memory and copied into every module,
		/// while each SPD_Module supplies its own maker, size, type and rates.
		/// </summary>
		private void ParseMemoryModules(XmlNode systemInfoDoc)
		{
			MemoryModules = new List<MemoryModule>();
			var cpuid = systemInfoDoc.SelectSingleNode("System_Info/CPUID_Info");
			// Without CPUID_Info the list stays empty and System.TotalMemory is never set.
			if (cpuid == null)
			{
				return;
			}

			var frequency = XmlUtils.ExtractDouble(cpuid, "Memory/Clock_Frequency", true);
			// Joins five integers with dashes and adds a T suffix, so 9, 9, 9, 24 and 1 give
			// "9-9-9-24-1T".
			var timings = XmlUtils.ExtractInt(cpuid, "Memory/CAS_Latency") + "-" + XmlUtils.ExtractInt(cpuid, "Memory/RAS_To_CAS_Delay") + "-" 
				+ XmlUtils.ExtractInt(cpuid, "Memory/RAS_Precharge") + "-" + XmlUtils.ExtractInt(cpuid, "Memory/TRAS") + "-" + XmlUtils.ExtractInt(cpuid, "Memory/Command_Rate") + "T";

			// Sum sizes of memory modules to get TotalMemory.
			int totalMemorySizeMb = 0;

			var spdModules = cpuid.SelectNodes("SPD_Info/SPD_Modules/SPD_Module");
			foreach (XmlNode spdModule in spdModules)
			{
				MemoryModule module = new MemoryModule();
				module.Timings = timings;
				module.ClockFrequency = frequency;

				module.Manufacturer = XmlUtils.ExtractString(spdModule, "Manufacturer");
				module.Specification = XmlUtils.ExtractString(spdModule, "Module_Specification");
				module.Size = XmlUtils.ExtractInt(spdModule, "Module_Size");

				// Sizes are summed as whole megabytes: two modules of 4096 give 8192, stored below
				// as "8192MB", and no SPD modules give "0MB".
				totalMemorySizeMb += module.Size;

				module.ParseMemoryType(XmlUtils.ExtractInt(spdModule, "Module_Type"));
				module.MarketingFrequency = XmlUtils.ExtractInt(spdModule, "Marketing_Frequency");
				module.MaxTransferRate = XmlUtils.ExtractInt(spdModule, "Max_Transfer_Rate");

				MemoryModules.Add(module);
			}
			System.TotalMemory = "" + totalMemorySizeMb + "MB";
		}

		/// <summary>
		/// Prefers the GPUs list under GPUZ_Info and turns every child node into an adapter. Only
		/// when that node is missing does it fall back to Display_Adapter elements. That path
		/// leaves Manufacturer and DriverVersionShort null and takes its driver text from
		/// ParseDataFromDirectXInfo.
		/// </summary>
		private void ParseDisplayAdapterConfiguration(XmlDocument systemInfoDoc)
		{
			DisplayAdapters = new List<DisplayAdapter>();
			var vgas = systemInfoDoc.SelectSingleNode("System_Info/GPUZ_Info/GPUs");
			if (vgas != null)
			{
				var vga_data = vgas.ChildNodes;
				foreach (XmlNode vga in vga_data)
				{
					DisplayAdapter adapter = new DisplayAdapter();
					adapter.Name = XmlUtils.ExtractString(vga, "CARD_NAME");
					adapter.CodeName = XmlUtils.ExtractString(vga, "GPU_NAME");
					adapter.Manufacturer = XmlUtils.ExtractString(vga, "VENDOR_NAME");
					// MEM_SIZE and PROCESS_SIZE are read as integers and shown only when positive,
					// so 2048 gives "2048 MB" and 0 gives an empty string.
					var memorySizeInMegabytes = XmlUtils.ExtractInt(vga, "MEM_SIZE");
					if (memorySizeInMegabytes > 0)
						adapter.MemorySize = "" + memorySizeInMegabytes + " MB";
					else
						adapter.MemorySize = "";
					var manufacturingProcess = XmlUtils.ExtractInt(vga, "PROCESS_SIZE");
					if (manufacturingProcess > 0)
						adapter.ManufacturingProcess = "" + manufacturingProcess + " nm";
					else
						adapter.ManufacturingProcess = "";

					adapter.GpuClock = ExtractAndFormatDouble(vga, "CLOCK_GPU", " MHz");
					adapter.GpuStockClock = ExtractAndFormatDouble(vga, "CLOCK_GPU_DEFAULT", " MHz");
					adapter.MemoryClock = ExtractAndFormatDouble(vga, "CLOCK_MEM", " MHz");
					adapter.MemoryStockClock = ExtractAndFormatDouble(vga, "CLOCK_MEM_DEFAULT", " MHz");
					adapter.ShaderClock = ExtractAndFormatDouble(vga, "CLOCK_SHADER", " MHz");
					adapter.ShaderStockClock = ExtractAndFormatDouble(vga, "CLOCK_SHADER_DEFAULT", " MHz");

					adapter.DriverVersion = XmlUtils.ExtractString(vga, "DRIVER_VER") + " / " + XmlUtils.ExtractString(vga, "DRIVER_DATE");
					adapter.DriverVersionShort = XmlUtils.ExtractString(vga, "DRIVER_VER");

					DisplayAdapters.Add(adapter);
				}
			}
			else
			{
				XmlNodeList devices = systemInfoDoc.GetElementsByTagName("Display_Adapter");
				foreach (XmlNode device in devices)
				{
					// Only Display_Adapter elements with a Code_Name child become adapters.
					if (device["Code_Name"] != null)
					{
						DisplayAdapter adapter = new DisplayAdapter();
						adapter.Name = XmlUtils.ExtractString(device, "Name");
						adapter.CodeName = XmlUtils.ExtractString(device, "Code_Name");
						adapter.MemorySize = ExtractAndFormatDouble(device, "Memory_Size", " MB");

						// The value is scaled by 1000 and rounded by Convert.ToInt32, so 0.028
						// gives 28 nm; a result of zero or less leaves the text empty.
						var manufacturingProcess = Convert.ToInt32(XmlUtils.ExtractDouble(device, "Manufacturing_Process", false) * 1000.0);
						adapter.ManufacturingProcess = manufacturingProcess > 0 ? "" + manufacturingProcess + " nm" : "";

						// Clocks come only from the Performance_Levels child whose Index equals
						// Current_Performance_Level. If none matches, the six clock properties
						// stay null; if several match, the last one wins.
						var currentPerformanceLevel = XmlUtils.ExtractInt(device, "Current_Performance_Level");
						if (device["Performance_Levels"] != null)
						{
							foreach (XmlNode performanceLevel in device["Performance_Levels"].ChildNodes)
							{
								var index = XmlUtils.ExtractInt(performanceLevel, "Index");
								if (index == currentPerformanceLevel)
								{
									adapter.GpuClock = ExtractAndFormatDouble(performanceLevel, "GPU_Clock", " MHz");
									adapter.GpuStockClock = ExtractAndFormatDouble(performanceLevel, "GPU_Stock_Clock", " MHz");
									adapter.MemoryClock = ExtractAndFormatDouble(performanceLevel, "Memory_Clock", " MHz");
									adapter.MemoryStockClock = ExtractAndFormatDouble(performanceLevel, "Memory_Stock_Clock", " MHz");
									adapter.ShaderClock = ExtractAndFormatDouble(performanceLevel, "Shader_Clock", " MHz");
									adapter.ShaderStockClock = ExtractAndFormatDouble(performanceLevel, "Shader_Stock_Clock", " MHz");
								}
							}
						}

						// Runs after Name is set, because matching Display_Device entries depends
						// on it.
						ParseDataFromDirectXInfo(adapter, systemInfoDoc);

						DisplayAdapters.Add(adapter);
					}
				}
			}
		}

		/// <summary>
		/// Returns an empty string for values at or below zero, otherwise the value followed by the
		/// suffix. The double becomes text under the current thread culture, which
		/// LocaleSetting.SetApplicationLocale changes, so under de-DE 1250.5 is written as 1250,5.
		/// </summary>
		private string ExtractAndFormatDouble(XmlNode node, string key, string suffix)
		{
			double val = XmlUtils.ExtractDouble(node, key, true);
			if (val <= 0)
				return "";
			return "" + val + suffix;
		}

		/// <summary>
		/// Searches the whole document for Processor elements and keeps only those with a
		/// Core_Count child. It fills one Processor for each, plus one Core for each child of its
		/// Cores element.
		/// </summary>
		private void ParseProcessorConfiguration(XmlDocument systemInfoDoc)
		{
			Processors = new List<Processor>();
			XmlNodeList processors = systemInfoDoc.GetElementsByTagName("Processor");
			foreach (XmlNode processor in processors)
			{
				if (processor["Core_Count"] != null)
				{
					Processor p = new Processor();

					p.CoreCount = XmlUtils.ExtractInt(processor, "Core_Count");
					p.ThreadCount = XmlUtils.ExtractInt(processor, "Thread_Count");
					p.Name = XmlUtils.ExtractString(processor, "Processor_Name");
					p.Family = XmlUtils.ExtractString(processor, "Processor_Family");
					p.ExtendedFamily = XmlUtils.ExtractString(processor, "Processor_Extended_Family");
					p.Model = XmlUtils.ExtractString(processor, "Processor_Model");
					p.ExtendedModel = XmlUtils.ExtractString(processor, "Processor_Extended_Model");
					p.Stepping = XmlUtils.ExtractString(processor, "Processor_Stepping_ID");
					p.CodeName = XmlUtils.ExtractString(processor, "Processor_Code_Name");
					p.Package = XmlUtils.ExtractString(processor, "Processor_Package");
					p.Specification = XmlUtils.ExtractString(processor, "Processor_Specification");
					// Max_Cache_Level 3 becomes "L3", and the voltage text gets " V" appended.
					p.MaxCacheLevel = "L" + XmlUtils.ExtractString(processor, "Max_Cache_Level");
					p.CoreVoltageId = XmlUtils.ExtractString(processor, "Voltage_ID") + " V";
                    // Take val from Stock_Clock as primary and inner xml node val as secondary
					p.StockClockFrequency = XmlUtils.ExtractDouble(processor, "Stock_Clock_Frequency", true) + " MHz";
					// Uses the same scaling as the adapter path, so 0.022 gives "22 nm"; unlike
					// there, a zero reading still shows as "0 nm".
					p.ManufacturingProcess = Convert.ToInt32(XmlUtils.ExtractDouble(processor, "Manufacturing_Process", false) * 1000.0) + " nm";
					// Only the exact text "1" counts as enabled; anything else, including an empty
					// value, shows No.
					p.VirtualTechnology = (XmlUtils.ExtractString(processor, "Virtual_Technology_Enabled") == "1") ? "Yes" : "No";
					p.HyperThreading = (XmlUtils.ExtractString(processor, "Hyper_Threading_Enabled") == "1") ? "Yes" : "No";

					string instructions = "";
					if (processor["Processor_Instruction_Sets"] != null)
					{
						// Each child whose trimmed text is "1" contributes its element name,
						// joined by spaces, so children X=1, Y=0 and Z=1 give "X Z". Without
						// Processor_Instruction_Sets, Instructions is an empty string.
						foreach (XmlNode instruction in processor["Processor_Instruction_Sets"].ChildNodes)
						{
							if (instruction.InnerText.Trim() == "1")
							{
								instructions += instruction.Name + " ";
							}
						}
						instructions = instructions.Trim();
					}

					p.Instructions = instructions;

					// This if has no braces, so it guards only the foreach; the stock-clock check
					// below runs whether or not Cores exists.
					if (processor["Cores"] != null)
					foreach (XmlNode core in processor["Cores"].ChildNodes)
					{
						Core c = new Core();
						c.ThreadCount = XmlUtils.ExtractInt(core, "Thread_Count");
						// ClockFrequency is kept as a double because Processor.MaxClockFrequency
						// picks the largest value across cores.
						c.ClockFrequency = XmlUtils.ExtractDouble(core, "Core_Clock_Frequency",  false);
						c.ClockMultiplier = "" + XmlUtils.ExtractDouble(core, "Core_Clock_Multiplier", true);
						c.Temperature = "" + XmlUtils.ExtractDouble(core, "Core_Temperature", true) + " C";

						p.Cores.Add(c);
					}
					// extract internal_clock_maximum when the outcome of Stock_Clock_Frequency was not valid
					if (p.StockClockFrequency.Contains("-1") == true && systemInfoDoc.SelectSingleNode("System_Info/CPU_Info/Central_Processing_Units/Central_Processing_Unit/Internal_Clock_Maximum/DoubleValue") != null)
					{
						// Reached when the stock-clock text contains "-1", as "-1 MHz" would.
						// SelectSingleNode returns the first Central_Processing_Unit match in the
						// document, so every processor parsed here gets the same value.
						XmlNode inner_clock_max_val = systemInfoDoc.SelectSingleNode("System_Info/CPU_Info/Central_Processing_Units/Central_Processing_Unit/Internal_Clock_Maximum/DoubleValue");
						XmlNode inner_clock_max_separated = systemInfoDoc.SelectSingleNode("System_Info/CPU_Info/Central_Processing_Units/Central_Processing_Unit/Internal_Clock_Maximum");
						// Int32.Parse throws if the exp or base attribute is not an integer, and
						// that exception leaves the constructor.
						int exponent = Int32.Parse(inner_clock_max_val.Attributes["exp"].Value);
						int basenum = Int32.Parse(inner_clock_max_val.Attributes["base"].Value);
						double doublenum = XmlUtils.ExtractDouble(inner_clock_max_separated, "DoubleValue", true);
						// GPU-Z takes the value of C++ double to three-rating-places (Ex., 3.987654321 -> 3.98), but we also need accurate value.
						double temp_num = XmlUtils.ChangePrecision(6, doublenum, basenum, exponent);
						// Replaces the earlier text; the value is formatted with the current
						// culture.
						p.StockClockFrequency = temp_num.ToString() + "MHz";
					}

					Processors.Add(p);
				}
			}
		}

		/// <summary>
		/// Overwrites adapter.DriverVersion from each Display_Device that has a Driver_Version
		/// child and whose Description occurs, ignoring case, inside the adapter name. If several
		/// match, the last one wins. An empty Description matches every adapter, because every
		/// string contains the empty string.
		/// </summary>
		private void ParseDataFromDirectXInfo(DisplayAdapter adapter, XmlDocument systemInfoDoc)
		{
			//Get Driver data
			XmlNodeList devices = systemInfoDoc.GetElementsByTagName("Display_Device");
			foreach (XmlNode device in devices)
			{
				if (device["Driver_Version"] != null)
				{
					var deviceName = XmlUtils.ExtractString(device, "Description");
					// Issue ID 131857 - Missing data from directx5 file error situation 
					if (adapter.Name.ToLower().Contains(deviceName.ToLower()))
					{
						adapter.DriverVersion = XmlUtils.ExtractString(device, "Driver_Version") + " / " + XmlUtils.ExtractString(device, "Driver_Date");
					}
				}
			}
		}
	}
}
