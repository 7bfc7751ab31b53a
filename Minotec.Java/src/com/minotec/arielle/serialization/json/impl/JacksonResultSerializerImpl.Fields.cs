// Written for the build: the static mapper field of JacksonResultSerializerImpl is missing from the sources;
// its static constructor sets it.
namespace com.minotec.arielle.serialization.json.impl
{
	public partial class JacksonResultSerializerImpl
	{
		private static com.fasterxml.jackson.databind.ObjectMapper mapper;
	}
}
