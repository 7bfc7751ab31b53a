// Written for the build: SoftwareData is missing from the sources. Members as the files in the build call them.
namespace com.minotec.arielle.model.systeminfo
{
	/// <summary>
	/// The operating-system part of a system-info sample.
	/// </summary>
	public class SoftwareData : java.lang.Object
	{
		public SoftwareData()
		{
		}
	}
}
