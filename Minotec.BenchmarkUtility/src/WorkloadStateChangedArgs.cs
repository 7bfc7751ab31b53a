/*
 * Event arguments that carry the WorkloadState a workload moved to; State can still be set after
 * construction.
 */
using System;

namespace Minotec.BenchmarkUtility
{
	public class WorkloadStateChangedArgs : EventArgs

	{
		private WorkloadState state;

		public WorkloadStateChangedArgs(WorkloadState state)
		{
			this.state = state;
		}

		public WorkloadState State { get => state;
            set => state = value;
        }

	}
}
