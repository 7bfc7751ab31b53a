/*
 * Holds one display adapter's details as display-ready strings, filled by Configuration from one
 * of two XML sources. Fields a source does not supply stay null, and empty strings mark
 * non-positive readings.
 */
using System;

namespace Minotec.PCMark8.PCMark8Gui
{
	public class DisplayAdapter
	{
		public String Name { get; set; }

		public String MemorySize { get; set; }

		public String Manufacturer { get; set; }

		public String ManufacturingProcess { get; set; }

		public String DriverVersion { get; set; }

		public String DriverVersionShort { get; set; }

		public String CodeName { get; set; }

		public String GpuClock { get; set; }

		public String ShaderClock { get; set; }

		public String MemoryClock { get; set; }

		public String GpuStockClock { get; set; }

		public String ShaderStockClock { get; set; }

		public String MemoryStockClock { get; set; }
	}
}
