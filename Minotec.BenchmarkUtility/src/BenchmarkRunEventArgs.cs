/*
 * Carries the progress state of a benchmark run from one notification to the next: the event type,
 * the phase, the pass and set counters, battery readings, OpenCL device details, XML and free
 * text. LogMessage turns that state into one readable line. It uses Message when one is set,
 * adding an "Error:" prefix for error events. Otherwise it picks a fixed text per event type and
 * falls back to the enum name. WorkloadSetType looks up SetName through WorkloadSetTypeUtil each
 * time it is read. Clear sets the counters, battery values, XML, set name, message and device map
 * back to their defaults so one instance can be reused across events.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Security.Policy;
using System.Xml.Linq;

#endregion

namespace Minotec.BenchmarkUtility
{
    /// <summary>Event arguments for event <see cref="IBenchmarkRun.NotifyEvent"/>.</summary>
    public class BenchmarkRunEventArgs : EventArgs
    {
        #region Private Members

        /// <summary>
        /// Created up front so callers can add entries without a null check; Clear empties this
        /// same instance instead of allocating a new one.
        /// </summary>
        private Dictionary<IWorkloadSetType, string> bestOpenCLDevices = new Dictionary<IWorkloadSetType, string>();
        /// <summary>
        /// Null means no battery reading is available; Clear sets all three battery fields back to
        /// null.
        /// </summary>
        private int? batteryChargeRemaining;
        private bool? batteryDischarging;
        private int? batteryMinutesRemaining;
        private XElement benchmarkXml;
        private Phase currentPhase;

        private string message;
        private string openCLDevice;
        private int phasePassCount;
        private int phasePassIndex;
        private int phaseSetCount;
        private int phaseSetIndex;
        private string setIndex;

        /// <summary>
        /// Starts as an empty string rather than null, so the WorkloadSetType lookup always
        /// receives a string until SetName is assigned.
        /// </summary>
        private string setName = string.Empty;
        private string setType;
        /// <summary>
        /// Defaults to Error, so an instance whose type was never assigned is reported as an error,
        /// and LogMessage yields "Unspecified error." when it has no message.
        /// </summary>
        private Type type = Type.Error;
        private int totalPhaseCount;
        private int totalSetCount;
        private int totalSetIndex;
        private WorkloadType workloadId = WorkloadType.Unknown;

        #endregion

        #region Public Properties

        public int? BatteryChargeRemaining
        {
            get { return batteryChargeRemaining; }
            set { batteryChargeRemaining = value; }
        }

        public bool? BatteryDischarging
        {
            get { return batteryDischarging; }
            set { batteryDischarging = value; }
        }

        public int? BatteryMinutesRemaining
        {
            get { return batteryMinutesRemaining; }
            set { batteryMinutesRemaining = value; }
        }

        public XElement BenchmarkXml
        {
            get { return benchmarkXml; }
            set { benchmarkXml = value; }
        }

        public Dictionary<IWorkloadSetType, string> BestOpenCLDevices
        {
            get { return bestOpenCLDevices; }
            set { bestOpenCLDevices = value; }
        }

        public Phase CurrentPhase
        {
            get { return currentPhase; }
            set { currentPhase = value; }
        }

        public Type EventType
        {
            get { return type; }
            set { type = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public string OpenCLDevice
        {
            get { return openCLDevice; }
            set { openCLDevice = value; }
        }

        public int PhasePassCount
        {
            get { return phasePassCount; }
            set { phasePassCount = value; }
        }

        public int PhasePassIndex
        {
            get { return phasePassIndex; }
            set { phasePassIndex = value; }
        }

        public int PhaseSetCount
        {
            get { return phaseSetCount; }
            set { phaseSetCount = value; }
        }

        public int PhaseSetIndex
        {
            get { return phaseSetIndex; }
            set { phaseSetIndex = value; }
        }

        public string SetIndex
        {
            get { return setIndex; }
            set { setIndex = value; }
        }

        public string SetName
        {
            get { return setName; }
            set { setName = value; }
        }

        public string SetType
        {
            get { return setType; }
            set { setType = value; }
        }

        public int TotalPhaseCount
        {
            get { return totalPhaseCount; }
            set { totalPhaseCount = value; }
        }

        public int TotalSetCount
        {
            get { return totalSetCount; }
            set { totalSetCount = value; }
        }

        public int TotalSetIndex
        {
            get { return totalSetIndex; }
            set { totalSetIndex = value; }
        }

        public WorkloadType WorkloadId
        {
            get { return workloadId; }
            set { workloadId = value; }
        }

        #endregion

        #region Public Functions

        public string LogMessage
        {
            get
            {
                // This local shadows the message field and holds the result, so building the text
                // never changes the stored Message.
                string message = Message;
                // Null and empty are treated alike, which matters because Clear sets Message to an
                // empty string while the field starts as null.
                if (message == null || message.Length == 0)
                {
                    switch (type)
                    {
                        case Type.BeginSystemInfoCollect:
                            message = "Begin Minotec SystemInfo collection";
                            break;
                        case Type.EndSystemInfoCollect:
                            message = "End Minotec SystemInfo collection";
                            break;
                        case Type.BeginMainTest:
                            // The pass count is added only for multi-pass runs: PhasePassCount 3
                            // gives "Begin benchmark passes to be run 3", and PhasePassCount 1
                            // gives just "Begin benchmark".
                            message = "Begin benchmark" + (PhasePassCount > 1 ? " passes to be run " + PhasePassCount : string.Empty);
                            break;
                        case Type.EndMainTest:
                            // The suffix appears when either the pass index or the pass count
                            // exceeds 1, for example index 2 and count 2 give "End benchmark
                            // passes run 2".
                            message = "End benchmark" + ((phasePassIndex > 1 || PhasePassCount > 1) ? " passes run " + phasePassIndex : string.Empty);
                            break;
                        case Type.BeginSet:
                            // The set's display name comes from the WorkloadSetType lookup on
                            // SetName; in a run with PhasePassCount 2 at pass 1 the text ends in "
                            // pass 1".
                            message = "Begin workload set " + WorkloadSetType.UiName + ((phasePassIndex > 1 || PhasePassCount > 1) ? " pass " + phasePassIndex : string.Empty);
                            break;
                        case Type.EndSet:
                            message = "End workload set " + WorkloadSetType.UiName + ((phasePassIndex > 1 || PhasePassCount > 1) ? " pass " + phasePassIndex : string.Empty);
                            break;
                        case Type.BeginSetInit:
                            message = "Begin set init";
                            break;
                        case Type.EndSetInit:
                            message = "End set init";
                            break;
                        case Type.BeginSetWork:
                            message = "Begin set work";
                            break;
                        case Type.EndSetWork:
                            message = "End set work";
                            break;
                        case Type.BeginSetDeinit:
                            message = "Begin set deinit";
                            break;
                        case Type.EndSetDeinit:
                            message = "End set deinit";
                            break;
                        case Type.Cancel:
                            message = "Canceled";
                            break;
                        case Type.Error:
                            message = "Unspecified error.";
                            break;
                        case Type.BenchmarkRunCleanup:
                            message = "Benchmark run framework cleaned up.";
                            break;
                        default:
                            // Any type without its own text is shown by its enum name, for example
                            // BeginWorkloadInit gives "BeginWorkloadInit".
                            message = Enum.GetName(typeof(Type), type);
                            break;
                    }
                }
                else if (type == Type.Error)
                {
                    // Only error events change a supplied message; a message "disk full" becomes
                    // "Error:" then a line break then "disk full", while other types return their
                    // message unchanged.
                    message = "Error:\n" + Message;
                }

                return message;
            }
        }

        public IWorkloadSetType WorkloadSetType
        {
            // The lookup is not cached, so a later change to SetName changes what this returns.
            get
            { return WorkloadSetTypeUtil.GetByName(SetName); }
        }

        #endregion

        /// <summary>Clears the object to initial state.</summary>
        public void Clear()
        {
            // Goes through the properties, so the values match the field defaults: Error, an empty
            // set name, Unknown workload and the Preparation phase.
            EventType = Type.Error;
            SetName = string.Empty;
            WorkloadId = WorkloadType.Unknown;
            CurrentPhase = Phase.Preparation;
            PhaseSetIndex = 0;
            PhaseSetCount = 0;
            PhasePassIndex = 0;
            PhasePassCount = 0;
            TotalSetIndex = 0;
            TotalSetCount = 0;
            TotalPhaseCount = 0;
            BatteryChargeRemaining = null;
            BatteryMinutesRemaining = null;
            BatteryDischarging = null;
            Message = string.Empty;
            SetIndex = string.Empty;
            BenchmarkXml = null;
            // Empties the dictionary in place, so any code still holding a reference to it also
            // sees it empty.
            BestOpenCLDevices.Clear();
        }

        /// <summary>Current benchmark run phase.</summary>
        public enum Phase
        {
            /// <summary>
            /// Preparation is the first value, so an unassigned currentPhase is already
            /// Preparation, the same value Clear sets.
            /// </summary>
            Preparation,
            OpenCLTest,
            MainTest
        }

        /// <summary>Event types as received in NotifyEvent.</summary>
        public enum Type
        {
            /// <summary>
            /// Only some of these values have their own text in LogMessage; the rest are logged by
            /// name through the default branch.
            /// </summary>
            BeginSystemInfoCollect,
            EndSystemInfoCollect,

            BeginWaitBatteryLevel,
            EndWaitBatteryLevel,

            BeginWaitBatteryDischarging,
            EndWaitBatteryDischarging,

            BeginOpenCLTest,
            EndOpenCLTest,

            BeginMainTest,
            EndMainTest,

            BenchmarkRunCleanup,

            BeginSet,
            EndSet,

            BeginSetInit,
            EndSetInit,

            BeginSetWork,
            EndSetWork,

            BeginSetDeinit,
            EndSetDeinit,

            Cancel,
            Error,

            BeginWorkloadSingleInit,
            EndWorkloadSingleInit,

            BeginWorkloadInit,
            EndWorkloadInit,

            BeginWorkloadWork,
            BeginWorkloadWorkExtra,
            EndWorkloadWork,

            BeginWorkloadDeinit,
            EndWorkloadDeinit,

            WorkloadPrimaryResult,
            WorkloadSecondaryResult,
            WorkloadLog,
            WorkloadVerboseLog,

            BenchmarkRunLog,
            BenchmarkRunVerboseLog,
            Unknown
        };
    }
}
