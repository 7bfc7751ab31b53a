// Written for the build: the shared test mapper field of TestDbJsonUtil is missing from the sources; its
// static constructor sets it.
namespace com.minotec.arielle.model.testdb.json
{
	public sealed partial class TestDbJsonUtil
	{
		private static com.fasterxml.jackson.databind.ObjectMapper testMapper;
	}
}
