// Written for the build: CpuData is missing from the sources. Members as the files in the build call them.
namespace com.minotec.arielle.model.systeminfo
{
	/// <summary>
	/// One processor of a system-info sample.
	/// </summary>
	public class CpuData : java.lang.Object
	{
		public CpuData()
		{
		}
	}
}
