// Written for the build: Precondition is missing from the sources. The code only imports it (no member is called).
namespace com.minotec.arielle.util
{
	public sealed class Precondition : java.lang.Object
	{
		private Precondition()
		{
		}
	}
}
