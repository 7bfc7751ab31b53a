/*
 * Holds one CPU core's readings, filled by Configuration from a Cores child.
 */
namespace Minotec.PCMark8.PCMark8Gui
{
	public class Core
	{
		public int ThreadCount { get; set; }

		public double ClockFrequency { get; set; }

		public string ClockMultiplier { get; set; }

		public string Temperature { get; set; }
	}
}
