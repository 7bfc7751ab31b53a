// Written for the build: MemoryData is missing from the sources. Members as the files in the build call them:
// the total and available RAM of a system-info sample, in MB.
namespace com.minotec.arielle.model.systeminfo
{
	/// <summary>
	/// Memory of a system-info sample.
	/// </summary>
	public class MemoryData : java.lang.Object
	{
		private int totalRamMB;

		private int availableRamMB;

		public MemoryData()
		{
		}

		public virtual int getTotalRamMB() { return totalRamMB; }

		public virtual void setTotalRamMB(int mb) { totalRamMB = mb; }

		public virtual int getAvailableRamMB() { return availableRamMB; }

		public virtual void setAvailableRamMB(int mb) { availableRamMB = mb; }
	}
}
