/*
 * Reads the workload sets of a benchmark run state and returns them, or their types, as immutable
 * lists. getWorkloadSets copies the sets as they are, and getPresentWorkloadSetTypes maps each set
 * to its type. getSelectedWorkloadSetTypes copies the run state's list of selected types.
 */
using com.minotec.arielle.model;
using com.google.common.collect;
using java.util;

namespace com.minotec.arielle.model.util
{
	public class ModelWorkloadSetsUtil : java.lang.Object
	{
		public ModelWorkloadSetsUtil()
		  : base()
		{
		}

		public static ImmutableList getSelectedWorkloadSetTypes(
		  BenchmarkRunState bmRunState)
		{
			// The copy is a snapshot, so later changes to the run state's collection do not show
			// up in the returned list.
			return ImmutableList.copyOf((Collection)bmRunState.getSelectedWorkloadSetTypes());
		}

		public static ImmutableList getPresentWorkloadSetTypes(
		  BenchmarkRunState bmRunState)
		{
			// One type is added for each set, in set order, and duplicates are kept. A null type
			// would make the immutable list builder throw.
			ImmutableList sets = bmRunState.getSets();
			ImmutableList.Builder builder = new ImmutableList.Builder();
			Iterator iterator = ((List)sets).iterator();
			while (iterator.hasNext())
			{
				WorkloadSet workloadSet = (WorkloadSet)iterator.next();
				builder.add(workloadSet.getType());
			}
			return builder.build();
		}

		/// <summary>
		/// Get the workload sets that are present in the result.
		/// </summary>
		public static ImmutableList getWorkloadSets(
		  BenchmarkRunState bmRunState)
		{
			// The sets are copied one by one, in order, into a new immutable list.
			ImmutableList sets = bmRunState.getSets();
			ImmutableList.Builder builder = new ImmutableList.Builder();
			Iterator iterator = ((List)sets).iterator();
			while (iterator.hasNext())
			{
				WorkloadSet workloadSet = (WorkloadSet)iterator.next();
				builder.add(workloadSet);
			}
			return builder.build();
		}
	}
}
