// Written for the build: the static mapper fields of JsonUtil are missing from the sources; the static
// constructor (JsonUtil.cs) sets them.
namespace com.minotec.arielle.util
{
	public partial class JsonUtil
	{
		private static com.fasterxml.jackson.databind.ObjectMapper mapperInstance;

		private static com.fasterxml.jackson.databind.ObjectMapper orderRetainingMapperInstance;
	}
}
