/*
 * Flattens the workloads of every workload set in a benchmark run state into one immutable list,
 * in set order and then in workload order. getPresentWorkloadTypes builds on that list, mapping
 * each workload to its type.
 */
using com.minotec.arielle.model;
using com.google.common.collect;
using java.util;

namespace com.minotec.arielle.model.util
{
	public class ModelWorkloadsUtil : java.lang.Object
	{
		public static ImmutableList getWorkloads(BenchmarkRunState bmRunState)
		{
			ImmutableList sets = bmRunState.getSets();
			ImmutableList.Builder builder = ImmutableList.builder();
			Iterator setIterator = ((List)sets).iterator();
			while (setIterator.hasNext())
			{
				WorkloadSet workloadSet = (WorkloadSet)setIterator.next();
				ImmutableList workloads = workloadSet.getWorkloads();
				// A set whose workload list is null adds nothing; it does not stop the loop or
				// cause an error.
				if (workloads != null)
				{
					Iterator workloadIterator = ((List)workloads).iterator();
					while (workloadIterator.hasNext())
					{
						Workload workload = (Workload)workloadIterator.next();
						builder.add(workload);
					}
				}
			}
			return builder.build();
		}

		public ModelWorkloadsUtil()
		  : base()
		{
		}

		/// <summary>
		/// Returns one type for each workload, in the same order as getWorkloads, and keeps
		/// duplicates. If two sets each hold a workload of the same type, that type appears twice.
		/// </summary>
		public static ImmutableList getPresentWorkloadTypes(BenchmarkRunState bmRunState)
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			Iterator iterator = ModelWorkloadsUtil.getWorkloads(bmRunState).iterator();
			while (iterator.hasNext())
			{
				Workload workload = (Workload)iterator.next();
				builder.add(workload.getType());
			}
			return builder.build();
		}
	}
}
