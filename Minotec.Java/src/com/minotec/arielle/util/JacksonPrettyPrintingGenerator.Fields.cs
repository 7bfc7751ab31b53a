// Written for the build: the mapper field of JacksonPrettyPrintingGenerator is missing from the sources; its
// constructors set it.
namespace com.minotec.arielle.util
{
	public partial class JacksonPrettyPrintingGenerator
	{
		private readonly com.fasterxml.jackson.databind.ObjectMapper mapper;
	}
}
