// Written for the build: the resolver field of TestTypeDeserializer is missing from the sources; its
// constructor sets it.
namespace com.minotec.arielle.model.testdb.json
{
	public partial class TestTypeDeserializer
	{
		private readonly TestNameResolver testNameResolver;
	}
}
