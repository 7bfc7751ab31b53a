/*
 * Resolves a string to a TestAndPresetType through one lookup, whose name allows a null result.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.model.testdb.json
{
	public interface TestNameResolver
	{
		global::com.minotec.arielle.model.types.TestAndPresetType findTestByJavaConstantNameOrNull(string str);
	}
}
