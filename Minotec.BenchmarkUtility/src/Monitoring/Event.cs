/*
 * Describes one benchmark run event (event type, workload set, workload, set index and repeat
 * index) and converts it to and from a colon-separated string. ToString writes the five fields in
 * a fixed order, and the string constructor reads them back in that same order, so the two must
 * change together. The third constructor copies the fields from a run's event arguments.
 */
using System;
using System.Globalization;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public struct Event
    {
        private const string SEPARATOR = ":";

        static readonly char[] SeparatorInCharArray = SEPARATOR.ToCharArray();

        public readonly int RepeatIndex;
        public readonly int SetIndex;
        public readonly BenchmarkRunEventArgs.Type Type;
        public readonly WorkloadType Workload;
        public readonly IWorkloadSetType WorkloadSet;

        public Event(BenchmarkRunEventArgs.Type type, IWorkloadSetType workloadSet, WorkloadType workload, int setIndex, int repeatIndex)
        {
            Type = type;
            WorkloadSet = workloadSet;
            Workload = workload;
            SetIndex = setIndex;
            RepeatIndex = repeatIndex;
        }

        /// <summary>
        /// Expects exactly five ':'-separated fields in the order ToString writes them, otherwise
        /// it throws ArgumentException. An unknown event type name makes Enum.Parse throw. An empty
        /// index field reads as 0 instead of failing.
        /// </summary>
        public Event(string toString)
        {
            var split = toString.Split(SeparatorInCharArray, StringSplitOptions.None);
            if (split == null || split.Length != 5)
            {
                throw new ArgumentException("String can not be parsed as monitoring event " + toString);
            }
            Type = (BenchmarkRunEventArgs.Type)Enum.Parse(typeof(BenchmarkRunEventArgs.Type), split[0]);
            WorkloadSet = WorkloadSetTypeUtil.GetByName(split[1]);
            Workload = WorkloadTypeUtil.GetByName(split[2]);
            SetIndex = split[3].Length > 0 ? int.Parse(split[3], CultureInfo.InvariantCulture) : 0;
            RepeatIndex = split[4].Length > 0 ? int.Parse(split[4], CultureInfo.InvariantCulture) : 0;
        }

        public Event(BenchmarkRunEventArgs runEventArgs)
        {
            Workload = runEventArgs.WorkloadId;
            WorkloadSet = WorkloadSetTypeUtil.GetByName(runEventArgs.SetName);
            RepeatIndex = runEventArgs.PhasePassIndex;
            SetIndex = runEventArgs.PhaseSetIndex;
            Type = runEventArgs.EventType;
        }

        /// <summary>
        /// Builds a new event on each access, with every type Unknown and both indices 0.
        /// </summary>
        public static Event EmptyEvent
        {
            get { return new Event(BenchmarkRunEventArgs.Type.Unknown, WorkloadSetTypeEnum.Unknown, WorkloadType.Unknown, 0, 0); }
        }

        public string EventTypeString { get { return Enum.GetName(typeof(BenchmarkRunEventArgs.Type), Type); } }

        public override string ToString()
        {
            return EventTypeString + SEPARATOR + WorkloadSet.Name + SEPARATOR + Workload.Name + SEPARATOR + SetIndex.ToString(CultureInfo.InvariantCulture) + SEPARATOR + RepeatIndex.ToString
                (CultureInfo.InvariantCulture);
        }
    }
}
