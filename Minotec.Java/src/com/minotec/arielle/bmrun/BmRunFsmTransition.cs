/*
 * Describes one step of the benchmark-run state machine as a from state, the triggering event type
 * and a to state. It also carries a control flag telling the driver whether to continue internally
 * or return. Equality and hashing use only the three step parts, so a candidate built without
 * knowing the flag can find the configured instance in a hash map and read its flag from there.
 */
using System;
using ikvm.@internal;

namespace com.minotec.arielle.bmrun
{
    public class BmRunFsmTransition : global::java.lang.Object
    {
        /// <summary>
        /// Defaults the control flag to HANDLE_NEXT_STATE_INTERNALLY, so a transition built this
        /// way and placed in the allowed table keeps the driver stepping until a RETURN_CONTROL
        /// transition is reached.
        /// </summary>
        public BmRunFsmTransition(global::com.minotec.arielle.model.BmRunExecutionFsmState from, BmRunFsmEventType eventType, global::com.minotec.arielle.model.BmRunExecutionFsmState to) : this(from, eventType, to, BmRunFsmTransition.FsmControl.HANDLE_NEXT_STATE_INTERNALLY)
        {
        }

        public BmRunFsmTransition(global::com.minotec.arielle.model.BmRunExecutionFsmState from, BmRunFsmEventType eventType, global::com.minotec.arielle.model.BmRunExecutionFsmState to, BmRunFsmTransition.FsmControl fsmControl)
        {
            this.from = from;
            this.eventType = eventType;
            this.to = to;
            this.fsmControl = fsmControl;
        }

        public virtual BmRunFsmTransition.FsmControl getFsmControl()
        {
            return this.fsmControl;
        }

        public virtual global::com.minotec.arielle.model.BmRunExecutionFsmState getFrom()
        {
            return this.from;
        }

        public virtual global::com.minotec.arielle.model.BmRunExecutionFsmState getTo()
        {
            return this.to;
        }

        public virtual BmRunFsmEventType getEventType()
        {
            return this.eventType;
        }

        /// <summary>
        /// Formats as "(from -&gt; to on event)", without the control flag.
        /// </summary>
        public override string toString()
        {
            return new global::java.lang.StringBuilder().append("(").append(this.from).append(" -> ").append(this.to).append(" on ").append(this.eventType).append(")").toString();
        }

        /// <summary>
        /// States and event type are compared with ==, that is by reference, and fsmControl is
        /// ignored, so two transitions differing only in flag are equal.
        /// </summary>
        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }
            if (!(o is BmRunFsmTransition))
            {
                return false;
            }
            BmRunFsmTransition bmRunFsmTransition = (BmRunFsmTransition)o;
            return this.eventType == bmRunFsmTransition.eventType && this.from == bmRunFsmTransition.from && this.to == bmRunFsmTransition.to;
        }

        /// <summary>
        /// Combines the same three fields that equals uses, with null counting as 0 and a
        /// multiplier of 31. Hashes 5, 7 and 11 for from, event and to give 31 × (31 × 5 + 7) + 11
        /// = 5033. Leaving fsmControl out keeps it consistent with equals.
        /// </summary>
        public override int hashCode()
        {
            int num = (this.from == null) ? 0 : this.from.hashCode();
            num = 31 * num + ((this.eventType == null) ? 0 : this.eventType.hashCode());
            return 31 * num + ((this.to == null) ? 0 : this.to.hashCode());
        }

        private global::com.minotec.arielle.model.BmRunExecutionFsmState from;

        private BmRunFsmEventType eventType;

        private global::com.minotec.arielle.model.BmRunExecutionFsmState to;

        private BmRunFsmTransition.FsmControl fsmControl;

        /// <summary>
        /// Two-value Java-style enum read by the driver after each committed step:
        /// HANDLE_NEXT_STATE_INTERNALLY makes it feed INTERNAL_TRANSITION next, and RETURN_CONTROL
        /// ends processEvent.
        /// </summary>
        [Serializable]
        public sealed class FsmControl : global::java.lang.Enum
        {
            public static FsmControl HANDLE_NEXT_STATE_INTERNALLY
            {
                get
                {
                    return global::com.minotec.arielle.bmrun.BmRunFsmTransition.FsmControl.NextStateInternallyValue;
                }
            }

            public static FsmControl RETURN_CONTROL
            {
                get
                {
                    return global::com.minotec.arielle.bmrun.BmRunFsmTransition.FsmControl.ReturnControlValue;
                }
            }

            static FsmControl()
            {
                BmRunFsmTransition.FsmControl.NextStateInternallyValue = new BmRunFsmTransition.FsmControl("HANDLE_NEXT_STATE_INTERNALLY", 0);
                BmRunFsmTransition.FsmControl.ReturnControlValue = new BmRunFsmTransition.FsmControl("RETURN_CONTROL", 1);
                BmRunFsmTransition.FsmControl.allValues = new BmRunFsmTransition.FsmControl[]
                {
                    BmRunFsmTransition.FsmControl.NextStateInternallyValue,
                    BmRunFsmTransition.FsmControl.ReturnControlValue
                };
            }

            public static BmRunFsmTransition.FsmControl valueOf(string name)
            {
                return (BmRunFsmTransition.FsmControl)global::java.lang.Enum.valueOf(ClassLiteral<BmRunFsmTransition.FsmControl>.Value, name);
            }

            /// <summary>
            /// Returns a copy, so the shared array in ordinal order stays unchanged.
            /// </summary>
            public static BmRunFsmTransition.FsmControl[] values()
            {
                return (global::com.minotec.arielle.bmrun.BmRunFsmTransition.FsmControl[])global::com.minotec.arielle.bmrun.BmRunFsmTransition.FsmControl.allValues.Clone();
            }

            private FsmControl(string name, int ordinal) : base(name, ordinal)
            {
                global::System.GC.KeepAlive(this);
            }

            internal static global::com.minotec.arielle.bmrun.BmRunFsmTransition.FsmControl NextStateInternallyValue;

            internal static global::com.minotec.arielle.bmrun.BmRunFsmTransition.FsmControl ReturnControlValue;

            private static global::com.minotec.arielle.bmrun.BmRunFsmTransition.FsmControl[] allValues;

            /// <summary>
            /// Numeric values match the ordinals 0 and 1 of the same-named constants.
            /// </summary>
            [Serializable]
            public enum __Enum
            {
                HANDLE_NEXT_STATE_INTERNALLY,

                RETURN_CONTROL
            }
        }
    }
}
