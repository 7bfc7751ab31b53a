// Written for the build: DocumentUtils is missing from the sources. The code only imports it (no member is called).
namespace com.minotec.arielle.util
{
	public sealed class DocumentUtils : java.lang.Object
	{
		private DocumentUtils()
		{
		}
	}
}
