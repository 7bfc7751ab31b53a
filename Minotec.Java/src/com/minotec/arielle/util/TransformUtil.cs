// Written for the build: TransformUtil is missing from the sources. The code only imports it (no member is called).
namespace com.minotec.arielle.util
{
	public sealed class TransformUtil : java.lang.Object
	{
		private TransformUtil()
		{
		}
	}
}
