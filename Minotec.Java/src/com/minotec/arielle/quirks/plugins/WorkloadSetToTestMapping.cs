// Written for the build: WorkloadSetToTestMapping is missing from the sources. It maps a workload set type to the
// test (and preset) it belongs to. The mapping table is not in the sources, so every workload set type maps to
// the unknown test, which the callers treat as "not known".
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.quirks.plugins
{
	public sealed class WorkloadSetToTestMapping : java.lang.Object
	{
		private WorkloadSetToTestMapping()
		{
		}

		public static TestAndPresetType findTestAndPresetType(WorkloadSetType workloadSetType)
		{
			return UnknownTestAndPresetType.CachedTestAndPreset;
		}
	}
}
