// Written for the build: DeprecatedWorkloadSetTypes is missing from the sources. It maps deprecated workload
// set types to the ones that replace them and back. Which set types are deprecated is not known from the
// code, so the collections are empty.
namespace com.minotec.arielle.model.types
{
	public sealed class DeprecatedWorkloadSetTypes : java.lang.Object
	{
		public static readonly com.google.common.collect.ImmutableSet DeprecatedSetTypes = com.google.common.collect.ImmutableSet.of();

		public static readonly com.google.common.collect.ImmutableMap DeprecatedToGoodSetTypes = com.google.common.collect.ImmutableMap.of();

		public static readonly com.google.common.collect.ImmutableMap GoodToDeprecatedSetTypes = com.google.common.collect.ImmutableMap.of();

		private DeprecatedWorkloadSetTypes()
		{
		}
	}
}
