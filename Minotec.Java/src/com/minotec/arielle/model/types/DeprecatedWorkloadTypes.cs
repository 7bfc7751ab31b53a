// Written for the build: DeprecatedWorkloadTypes is missing from the sources. It lists the deprecated workload
// types; which ones are deprecated is not known from the code, so the set is empty.
namespace com.minotec.arielle.model.types
{
	public sealed class DeprecatedWorkloadTypes : java.lang.Object
	{
		public static readonly com.google.common.collect.ImmutableSet DeprecatedTypes = com.google.common.collect.ImmutableSet.of();

		private DeprecatedWorkloadTypes()
		{
		}
	}
}
