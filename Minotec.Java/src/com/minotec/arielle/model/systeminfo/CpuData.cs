// Written for the build: CpuData is missing from the sources. Members as the files in the build call them:
// the processor's name, core counts and clocks, and the per-core frequencies, load and scaling governor that a
// mobile sample carries (frequencies in Hz; the average is given in MHz).
namespace com.minotec.arielle.model.systeminfo
{
	/// <summary>
	/// One processor of a system-info sample.
	/// </summary>
	public class CpuData : java.lang.Object
	{
		private string name;

		private int logicalCoreCount;

		private int physicalCoreCount;

		private int maxClockFrequency;

		private int stockClockFrequency;

		private int[] coreFrequenciesHz = new int[0];

		private long loadPercentage;

		private string scalingGovernor;

		public CpuData()
		{
		}

		public virtual string getName() { return name; }

		public virtual void setName(string name) { this.name = name; }

		public virtual int getLogicalCoreCount() { return logicalCoreCount; }

		public virtual void setLogicalCoreCount(int count) { logicalCoreCount = count; }

		public virtual int getPhysicalCoreCount() { return physicalCoreCount; }

		public virtual void setPhysicalCoreCount(int count) { physicalCoreCount = count; }

		public virtual int getMaxClockFrequency() { return maxClockFrequency; }

		public virtual void setMaxClockFrequency(int frequency) { maxClockFrequency = frequency; }

		public virtual int getStockClockFrequency() { return stockClockFrequency; }

		public virtual void setStockClockFrequency(int frequency) { stockClockFrequency = frequency; }

		public virtual int[] getCoreFrequenciesHz() { return coreFrequenciesHz; }

		public virtual void setCoreFrequenciesHz(int[] frequencies) { coreFrequenciesHz = frequencies ?? new int[0]; }

		/// <summary>The average of the core frequencies in MHz (0 with no cores).</summary>
		public virtual double getAvgOfCoreFrequenciesMhz()
		{
			if (coreFrequenciesHz.Length == 0)
				return 0;
			double sum = 0;
			foreach (int f in coreFrequenciesHz)
				sum += f;
			return sum / coreFrequenciesHz.Length / 1e6;
		}

		public virtual int getMaximumFrequencyHz()
		{
			int max = 0;
			foreach (int f in coreFrequenciesHz)
				max = System.Math.Max(max, f);
			return max;
		}

		public virtual int getMinimumFrequencyHz()
		{
			if (coreFrequenciesHz.Length == 0)
				return 0;
			int min = int.MaxValue;
			foreach (int f in coreFrequenciesHz)
				min = System.Math.Min(min, f);
			return min;
		}

		public virtual long getLoadPercentage() { return loadPercentage; }

		public virtual void setLoadPercentage(long load) { loadPercentage = load; }

		public virtual string getScalingGovernor() { return scalingGovernor; }

		public virtual void setScalingGovernor(string governor) { scalingGovernor = governor; }
	}
}
