/*
 * Answers, for each WorkloadType, whether that workload is selected to run.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.util
{
	public interface WorkloadSelector
	{
		bool inSelectedToRun(global::com.minotec.arielle.model.types.WorkloadType wt);
	}
}
