/*
 * Carries a snapshot of one state-machine event: its type, the run's execution state, settings,
 * errors, selected workload types, the current workload with its results, nanosecond timings and
 * system information. The constructor stores each value as given and rejects only a null
 * systemInfo. The getters return the stored values, and a few derived answers are computed on
 * demand.
 */
using com.minotec.arielle.model;
using com.minotec.arielle.model.systeminfo;
using com.minotec.arielle.model.types;
using com.google.common.@base;
using com.google.common.collect;
using ikvm.@internal;

namespace com.minotec.arielle.bmrun
{
    public class BmRunFsmEvent : global::java.lang.Object
    {
        public BmRunFsmEvent(global::com.minotec.arielle.bmrun.BmRunFsmEventType type, global::com.minotec.arielle.model.BmRunExecutionState bmRunExecutionState, ImmutableList bmRunGlobalSettings, ImmutableList runErrors, ImmutableSet workloadSetTypes, global::com.minotec.arielle.model.Workload currentWorkload, int maxWorkloadIndex, bool workloadCleanedUp, bool isSystemInfoRefreshed, SystemInfo systemInfo, long currentNanos, long firstWorkloadStartNanos, long lastWorkloadEndNanos)
        {
            int num = workloadCleanedUp ? 1 : 0;
            int num2 = isSystemInfoRefreshed ? 1 : 0;
            this.lastWorkloadEndNanos = lastWorkloadEndNanos;
            // Guava's checkNotNull throws NullPointerException here. No other argument is checked,
            // so a null list, workload or execution state only fails later when a getter uses it.
            Preconditions.checkNotNull(systemInfo);
            this.type = type;
            this.bmRunExecutionState = bmRunExecutionState;
            this.bmRunGlobalSettings = bmRunGlobalSettings;
            this.runErrors = runErrors;
            this.workloadSetTypes = workloadSetTypes;
            this.currentWorkload = currentWorkload;
            this.maxWorkloadIndex = maxWorkloadIndex;
            this.workloadCleanedUp = (num != 0);
            this.systemInfoRefreshed = (num2 != 0);
            this.firstWorkloadStartNanos = firstWorkloadStartNanos;
            this.systemInfo = systemInfo;
            this.currentNanos = currentNanos;
        }

        public virtual BmRunExecutionState getExecutionState()
        {
            return this.bmRunExecutionState;
        }

        public virtual BmRunFsmEventType getType()
        {
            return this.type;
        }

        /// <summary>
        /// Derived from the execution state on each call rather than stored separately.
        /// </summary>
        public virtual BmRunExecutionFsmState getFsmState()
        {
            return this.bmRunExecutionState.getFsmState();
        }

        /// <summary>
        /// True when at least one run error was recorded; the errors themselves come from
        /// getRunErrors.
        /// </summary>
        public virtual bool isRunError()
        {
            return this.runErrors.size() > 0;
        }

        public virtual bool isSystemInfoRefreshed()
        {
            return this.systemInfoRefreshed;
        }

        public virtual SystemInfo getSystemInfo()
        {
            return this.systemInfo;
        }

        public virtual ImmutableList getSettings()
        {
            return this.bmRunGlobalSettings;
        }

        /// <summary>
        /// The stored long is widened to double on return.
        /// </summary>
        public virtual double getFirstWorkloadStartNanos()
        {
            return this.firstWorkloadStartNanos;
        }

        public virtual long getCurrentNanos()
        {
            return this.currentNanos;
        }

        public virtual Workload getCurrentWorkload()
        {
            return this.currentWorkload;
        }

        /// <summary>
        /// Returns the workload-set types passed to the constructor.
        /// </summary>
        public virtual ImmutableSet getSelectedTestAndPresetTypes()
        {
            return this.workloadSetTypes;
        }

        public virtual int getMaxWorkloadIndex()
        {
            return this.maxWorkloadIndex;
        }

        public virtual bool isWorkloadCleanedUp()
        {
            return this.workloadCleanedUp;
        }

        /// <summary>
        /// Settings appear only as a count, and firstWorkloadStartNanos and the selected workload
        /// types are left out of the text.
        /// </summary>
        public override string toString()
        {
            return Objects.toStringHelper(this).add("type", this.type).add("bmRunExecutionState", this.bmRunExecutionState).add("currentWorkload", this.currentWorkload).add("maxWorkloadIndex", this.maxWorkloadIndex).add("workloadCleanedUp", this.workloadCleanedUp).add("isSystemInfoRefreshed", this.systemInfoRefreshed).add("freshSystemInfo", this.systemInfo).add("bmRunGlobalSettings count", this.bmRunGlobalSettings.size()).add("runErrors", this.runErrors)
                .add("lastWorkloadEndNanos", this.lastWorkloadEndNanos).add("currentNanos", this.currentNanos)
                .toString();
        }

        /// <summary>
        /// Uses the execution state's looping counter as the pass index into the current workload's
        /// results; for example, a counter of 2 asks for the result of pass 2. A missing result
        /// throws IllegalStateException instead of returning null, so callers may use the value
        /// directly.
        /// </summary>
        public virtual WorkloadResult getCurrentResult()
        {
            int loopingCounter = this.getExecutionState().getLoopingCounter();
            WorkloadResult workloadResult = this.getCurrentWorkload().findResultForPassIndex(loopingCounter);
            if (workloadResult == null)
            {
                string text = new global::java.lang.StringBuilder().append("Expected result for workload ").append(this.getCurrentWorkload()).append(" with pass index ").append(loopingCounter).toString();
                throw new global::java.lang.IllegalStateException(text);
            }
            return workloadResult;
        }

        public virtual ImmutableList getRunErrors()
        {
            return this.runErrors;
        }

        public virtual long getLastWorkloadEndNanos()
        {
            return this.lastWorkloadEndNanos;
        }

        private BmRunFsmEventType type;

        /// <summary>
        /// Also the source of getFsmState and of the looping counter used by getCurrentResult.
        /// </summary>
        private BmRunExecutionState bmRunExecutionState;

        private Workload currentWorkload;

        private int maxWorkloadIndex;

        private long currentNanos;

        private long lastWorkloadEndNanos;

        private long firstWorkloadStartNanos;

        private bool workloadCleanedUp;

        private ImmutableList bmRunGlobalSettings;

        private bool systemInfoRefreshed;

        private SystemInfo systemInfo;

        private ImmutableList runErrors;

        private ImmutableSet workloadSetTypes;
    }
}
