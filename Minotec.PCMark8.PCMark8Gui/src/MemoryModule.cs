/*
 * Holds one memory module's SPD readings, plus the timings and clock shared by all modules, as
 * filled by Configuration, and formats them into one summary line. ParseMemoryType turns the
 * numeric module type id into a name.
 */
using System;

namespace Minotec.PCMark8.PCMark8Gui
{
	public class MemoryModule
	{
		public string Manufacturer { get; set; }

		public double ClockFrequency { get; set; }

		public string Timings { get; set; }

		public int Size { get; set; }

		public string Specification { get; set; }

		public string MemoryType { get; private set; }

		public int MarketingFrequency { get; set; }

		public int MaxTransferRate { get; set; }

		public override string ToString()
		{
			// Math.Round rounds half to even, so a clock of 800.5 shows as 800MHz, and 799.6 also
			// shows as 800MHz.
			return Manufacturer + " " + Size + "MB  " + MemoryType + " (" + Math.Round(ClockFrequency) + "MHz " + Timings + ") " + MarketingFrequency + "MHz " + MaxTransferRate + "MB/s";
		}

		/// <summary>
		/// Ids 1 to 9 map to names, with 7 and 8 both giving DDR2; any other id, including 0, sets
		/// an empty string.
		/// </summary>
		public void ParseMemoryType(int memoryId)
		{
			switch (memoryId)
			{
				case 1:
					MemoryType = "SPM";
					break;
				case 2:
					MemoryType = "RDRAM";
					break;
				case 3:
					MemoryType = "EDO";
					break;
				case 4:
					MemoryType = "FPM";
					break;
				case 5:
					MemoryType = "SDRAM";
					break;
				case 6:
					MemoryType = "DDR";
					break;
				case 7:
					MemoryType = "DDR2";
					break;
				case 8:
					MemoryType = "DDR2";
					break;
				case 9:
					MemoryType = "DDR3";
					break;
				default:
					MemoryType = "";
					break;
			}
		}
	}
}
