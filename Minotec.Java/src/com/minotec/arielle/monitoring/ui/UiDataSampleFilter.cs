/*
 * Walks every sample of the monitoring data in order and hands the index and run time of each kept
 * sample to a caller-supplied delegate. A matching start event switches collection on and a
 * matching end event switches it off. Matching means the event type equals the configured one and
 * the event's workload and workload set pass matchWorkloadAndSet. The run-time and event series
 * come from the data, and the settings from the parameters, both fixed at construction. A running
 * total of skipped time is subtracted from each reported run time.
 */
namespace com.minotec.arielle.monitoring.ui
{
	using DateTime = System.DateTime;
    using TimeUnit = java.util.concurrent.TimeUnit;

    using Event = com.minotec.arielle.monitoring.Event;
    using MonitoringData = com.minotec.arielle.monitoring.MonitoringData;
    using Series = com.minotec.arielle.monitoring.Series;
    using EventSeriesKey = com.minotec.arielle.monitoring.keys.EventSeriesKey;
    using RunTimeSeriesKey = com.minotec.arielle.monitoring.keys.RunTimeSeriesKey;
    using SeriesKey = com.minotec.arielle.monitoring.SeriesKey;
    using Precondition = com.minotec.arielle.util.Precondition;

    using ImmutableSet = com.google.common.collect.ImmutableSet;

    using IKVM.Attributes;

    using Logger = org.slf4j.Logger;
    using LoggerFactory = org.slf4j.LoggerFactory;
    using ikvm.@internal;


    /// <summary>
    /// filters series data based on events.
    /// passes the index and run time of each kept sample to the delegate,
    /// starting in parameters.eventTypeKeepStart events until
    /// parameters.eventTypeKeepEnd
    /// events.
    /// time skipped between a stop event and the next start event
    /// is subtracted if
    /// parameters.contractSkippedTime is true
    /// </summary>
    public class UiDataSampleFilter : java.lang.Object
    {
		// Written for the build: callers invoke this to make sure the class is initialised before use;
		// the method itself is missing from the sources.
		public static void InitializeStatics()
		{
		}


		/// <summary>
		/// retrives event specified sample data
		/// </summary>
		public interface UiDataSampleDelegate
		{

			/// <summary>
			/// Receives the sample index and its run time less any contracted skipped time;
			/// returning false ends filtering at once, with no further samples visited.
			/// </summary>
			bool sample(int i, double d);
		}

		[LineNumberTable(new byte[] {159, 170, 104, 103, 103})]
		public UiDataSampleFilter(UiDataParameters parameters, MonitoringData data)
		{
			this.FilterParameters = parameters;
			this.SampleData = data;
		}

		/// <summary>
		/// Makes one pass over the samples; skippedTime and lastStopTime live only for this call,
		/// so each call restarts from the first sample with nothing skipped.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 176, 155, 155, 146, 140, 103, 135, 117, 107, 
			135, 171, 99, 106, 100, 233, 70, 127, 8, 109, 
			127, 3, 136, 112, 116, 112, 167, 136, 111, 194, 159, 7, 
			165, 108, 136, 140, 100, 226, 71, 127, 2, 106, 111, 98, 
			228, 9, 235, 124 })]
		public virtual void filter(UiDataSampleFilter.UiDataSampleDelegate output)
		{
			Series runTimes = (Series)this.data.getSeriesMap().get(RunTimeSeriesKey.sharedInstance);
			Series events = (Series)this.data.getSeriesMap().get(EventSeriesKey.SharedInstance);
			// With no start event type configured, collection is on from the first sample, and the
			// contraction branch below is never entered.
			bool collecting = this.parameters.EventTypeKeepStart == null;
			int sampleCount = this.data.getSampleCount();
			double skippedTime = 0.0f;
			// Starts at zero, so the first start event also contracts the time from zero up to
			// that event's run time.
			double lastStopTime = 0.0f;
			logger.trace("filtering {} samples", (object)java.lang.Integer.valueOf(sampleCount));
			for (int index = 0; index < sampleCount; ++index)
			{
				// Samples with no events series or no event value fall back to the empty event.
				Event currentEvent = Event.EmptyEventInstance;
				double runTime = (double)runTimes.getDoubleValue(index);
			    string eventValue;
				if (events != null && (eventValue = events.getValue(index)) != null)
					currentEvent = new Event(eventValue);
				if (this.parameters.EventTypeKeepStart != null && this.parameters.EventTypeKeepStart == currentEvent.getType() && this.matchWorkloadAndSet(currentEvent))
				{
					// A NaN run time at this start event or at the last stop leaves skippedTime
					// unchanged for this gap.
					if (this.parameters.contractSkippedTime && !double.IsNaN(runTime) && !double.IsNaN(lastStopTime))
					{
						// Example: minContractTime 2, last stop at 10, this start at 15: the gap
						// of 5 becomes 3, so a later sample at 16 is reported as 13; a gap shorter
						// than minContractTime adds nothing.
						double gap = (double)(runTime - lastStopTime);
						if (gap > this.parameters.minContractTime)
							gap = (double)(gap - this.parameters.minContractTime);
						else if (gap < this.parameters.minContractTime)
							gap = (double)0.0f;
						skippedTime = (double)(skippedTime + gap);
					}
					logger.trace("starting collection of samples");
					collecting = true;
				}
				// Event types outside EventTypesKeep are dropped before output and also skip the
				// end-event check below; a null set keeps every type.
				if (this.parameters.EventTypesKeep != null && !this.parameters.EventTypesKeep.contains((object)currentEvent.getType()))
					continue;

				// Collection is switched on above before this check, so the start event's own
				// sample is passed out; NaN run times are never passed.
				if (collecting && !double.IsNaN(runTime))
				{
				    double d = (double)(runTime - skippedTime);
				    if (!output.sample(index, d))
				        break;
				}
			    // Checked only after output, so the sample carrying the end event still reaches
			    // the delegate before collection stops.
			    if (this.parameters.EventTypeKeepEnd != null && this.parameters.EventTypeKeepEnd == currentEvent.getType() && this.matchWorkloadAndSet(currentEvent))
				{
					logger.trace("stopping collection of samples");
					collecting = false;
					// Remembered so that the next start event can measure the gap since this stop.
					lastStopTime = runTime;
				}
            }
		}

		[LineNumberTable(59), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool matchWorkloadAndSet(Event e)
		{
			// A null or empty set counts as a match for any event, and both the workload and the
			// workload set must match.
			int workloadMatches = !(this.parameters.Workloads != null) || this.parameters.Workloads.size() == 0 || this.parameters.Workloads.contains((object)e.getWorkloadType()) ? 1 : 0;
			int workloadSetMatches = !(this.parameters.WorkloadSets != null) || this.parameters.WorkloadSets.size() == 0 || this.parameters.WorkloadSets.contains((object)e.getWorkloadSet()) ? 1 : 0;
			return workloadMatches != 0 && workloadSetMatches != 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static UiDataSampleFilter()
		{
			UiDataSampleFilter.logger = LoggerFactory.getLogger(ClassLiteral<UiDataSampleFilter>.Value);
		}

		public MonitoringData data
		{
			[HideFromJava]
			get
			{
				return this.SampleData;
			}
			[HideFromJava]
			private set
			{
				this.SampleData = value;
			}
		}

		public UiDataParameters parameters
		{
			[HideFromJava]
			get
			{
				return this.FilterParameters;
			}
			[HideFromJava]
			private set
			{
				this.FilterParameters = value;
			}
		}

		private static Logger logger;
		internal MonitoringData SampleData;
		internal UiDataParameters FilterParameters;
	}

}
