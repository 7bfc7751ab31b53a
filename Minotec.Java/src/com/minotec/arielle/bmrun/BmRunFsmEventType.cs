/*
 * Defines the seven kinds of event the benchmark-run state machine accepts, as a Java-style enum.
 * Each constant is a single instance made once in the static constructor, exposed through a
 * read-only property and kept in allValues in ordinal order. Because instances are unique, they
 * can be compared by reference, as BmRunFsmTransition's equals does.
 */
using System;
using ikvm.@internal;

namespace com.minotec.arielle.bmrun
{
    [Serializable]
    public sealed class BmRunFsmEventType : global::java.lang.Enum
    {
        /// <summary>
        /// The driver feeds this type itself, repeatedly, while a stored transition asks for the
        /// next state to be handled internally.
        /// </summary>
        public static BmRunFsmEventType INTERNAL_TRANSITION
        {
            get
            {
                return global::com.minotec.arielle.bmrun.BmRunFsmEventType.InternalTransitionValue;
            }
        }

        public static BmRunFsmEventType POLLING_TIMER_FIRED
        {
            get
            {
                return global::com.minotec.arielle.bmrun.BmRunFsmEventType.PollingTimerFiredValue;
            }
        }

        public static BmRunFsmEventType WORKLOAD_WATCHDOG_FIRED
        {
            get
            {
                return global::com.minotec.arielle.bmrun.BmRunFsmEventType.WorkloadWatchdogFiredValue;
            }
        }

        public static BmRunFsmEventType PROGRESS_SCREEN_TIMER_FIRED
        {
            get
            {
                return global::com.minotec.arielle.bmrun.BmRunFsmEventType.ProgressScreenTimerFiredValue;
            }
        }

        public static BmRunFsmEventType WORKLOAD_RESULT_ADDED
        {
            get
            {
                return global::com.minotec.arielle.bmrun.BmRunFsmEventType.WorkloadResultAddedValue;
            }
        }

        public static BmRunFsmEventType BM_RUN_ACTIVITY_RESUME
        {
            get
            {
                return global::com.minotec.arielle.bmrun.BmRunFsmEventType.BmRunActivityResumeValue;
            }
        }

        public static BmRunFsmEventType DLC_INSTALL_DONE
        {
            get
            {
                return global::com.minotec.arielle.bmrun.BmRunFsmEventType.DlcInstallDoneValue;
            }
        }

        /// <summary>
        /// Ordinals run from 0 to 6 in declaration order, and allValues lists the constants in that
        /// same order, so values()[i] has ordinal i.
        /// </summary>
        static BmRunFsmEventType()
        {
            BmRunFsmEventType.InternalTransitionValue = new global::com.minotec.arielle.bmrun.BmRunFsmEventType("INTERNAL_TRANSITION", 0);
            BmRunFsmEventType.PollingTimerFiredValue = new global::com.minotec.arielle.bmrun.BmRunFsmEventType("POLLING_TIMER_FIRED", 1);
            BmRunFsmEventType.WorkloadWatchdogFiredValue = new global::com.minotec.arielle.bmrun.BmRunFsmEventType("WORKLOAD_WATCHDOG_FIRED", 2);
            BmRunFsmEventType.ProgressScreenTimerFiredValue = new global::com.minotec.arielle.bmrun.BmRunFsmEventType("PROGRESS_SCREEN_TIMER_FIRED", 3);
            BmRunFsmEventType.WorkloadResultAddedValue = new global::com.minotec.arielle.bmrun.BmRunFsmEventType("WORKLOAD_RESULT_ADDED", 4);
            BmRunFsmEventType.BmRunActivityResumeValue = new global::com.minotec.arielle.bmrun.BmRunFsmEventType("BM_RUN_ACTIVITY_RESUME", 5);
            BmRunFsmEventType.DlcInstallDoneValue = new global::com.minotec.arielle.bmrun.BmRunFsmEventType("DLC_INSTALL_DONE", 6);
            BmRunFsmEventType.allValues = new global::com.minotec.arielle.bmrun.BmRunFsmEventType[]
            {
                BmRunFsmEventType.InternalTransitionValue,
                BmRunFsmEventType.PollingTimerFiredValue,
                BmRunFsmEventType.WorkloadWatchdogFiredValue,
                BmRunFsmEventType.ProgressScreenTimerFiredValue,
                BmRunFsmEventType.WorkloadResultAddedValue,
                BmRunFsmEventType.BmRunActivityResumeValue,
                BmRunFsmEventType.DlcInstallDoneValue
            };
        }

        /// <summary>
        /// Looks a constant up by its exact name, such as "DLC_INSTALL_DONE". An unknown name makes
        /// Enum.valueOf throw IllegalArgumentException, and a null name throws
        /// NullPointerException.
        /// </summary>
        public static BmRunFsmEventType valueOf(string name)
        {
            return (BmRunFsmEventType)global::java.lang.Enum.valueOf(ClassLiteral<BmRunFsmEventType>.Value, name);
        }

        /// <summary>
        /// Returns a copy of allValues, so a caller that changes the array cannot alter the shared
        /// list.
        /// </summary>
        public static BmRunFsmEventType[] values()
        {
            return (global::com.minotec.arielle.bmrun.BmRunFsmEventType[])global::com.minotec.arielle.bmrun.BmRunFsmEventType.allValues.Clone();
        }

        /// <summary>
        /// Private, so the seven instances built in the static constructor are the only ones.
        /// </summary>
        private BmRunFsmEventType(string name, int ordinal) : base(name, ordinal)
        {
            global::System.GC.KeepAlive(this);
        }

        internal static global::com.minotec.arielle.bmrun.BmRunFsmEventType InternalTransitionValue;

        internal static global::com.minotec.arielle.bmrun.BmRunFsmEventType PollingTimerFiredValue;

        internal static global::com.minotec.arielle.bmrun.BmRunFsmEventType WorkloadWatchdogFiredValue;

        internal static global::com.minotec.arielle.bmrun.BmRunFsmEventType ProgressScreenTimerFiredValue;

        internal static global::com.minotec.arielle.bmrun.BmRunFsmEventType WorkloadResultAddedValue;

        internal static global::com.minotec.arielle.bmrun.BmRunFsmEventType BmRunActivityResumeValue;

        internal static global::com.minotec.arielle.bmrun.BmRunFsmEventType DlcInstallDoneValue;

        /// <summary>
        /// Shared backing array for values(); it is never handed out directly.
        /// </summary>
        private static global::com.minotec.arielle.bmrun.BmRunFsmEventType[] allValues;

        /// <summary>
        /// Mirrors the constants by name and order, so each member's numeric value equals the
        /// ordinal of the same-named constant; for example, WORKLOAD_RESULT_ADDED is 4 in both.
        /// </summary>
        [Serializable]
        public enum __Enum
        {
            INTERNAL_TRANSITION,

            POLLING_TIMER_FIRED,

            WORKLOAD_WATCHDOG_FIRED,

            PROGRESS_SCREEN_TIMER_FIRED,

            WORKLOAD_RESULT_ADDED,

            BM_RUN_ACTIVITY_RESUME,

            DLC_INSTALL_DONE
        }
    }
}
