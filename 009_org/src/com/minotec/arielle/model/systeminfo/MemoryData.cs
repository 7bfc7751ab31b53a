// Written for the build: MemoryData is missing from the sources. Members as the files in the build call them.
namespace com.minotec.arielle.model.systeminfo
{
	/// <summary>
	/// The memory part of a system-info sample.
	/// </summary>
	public class MemoryData : java.lang.Object
	{
		public MemoryData()
		{
		}
	}
}
