// Written for the build: AllResultTypes is missing from the sources. It holds result type constants under
// obfuscated names; the one the code uses (lxz, the battery run's overall PCMark value) cannot be told from
// its callers, so it is the unknown result type.
using com.minotec.arielle.model.testdbloaders;

namespace com.minotec.arielle.model.types
{
	public sealed class AllResultTypes : java.lang.Object
	{
		public static ResultType lxz => UnknownResultType.CachedResult;

		private AllResultTypes()
		{
		}
	}
}
