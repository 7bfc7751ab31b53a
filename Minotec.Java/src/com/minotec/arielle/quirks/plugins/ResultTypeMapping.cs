// Written for the build: ResultTypeMapping is missing from the sources. It maps a workload type and a result
// position (ResultTypeMappingKey) to the result type legacy result files leave out. The mapping table is not in
// the sources, so every key maps to the unknown result type, which the caller logs as unknown.
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.quirks.plugins
{
	public sealed class ResultTypeMapping : java.lang.Object
	{
		private ResultTypeMapping()
		{
		}

		public static ResultType getResultType(WorkloadType workloadType, ResultPosition position)
		{
			return UnknownResultType.CachedResult;
		}
	}
}
