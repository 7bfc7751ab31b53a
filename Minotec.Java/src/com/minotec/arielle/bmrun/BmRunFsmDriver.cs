/*
 * Drives a benchmark-run state machine and keeps the shared BenchmarkRunState in step with it. For
 * each event, the factory builds a snapshot, BmRunFsm computes the next execution state, and
 * doTransition checks the step against the allowed-transition table before writing it back. The
 * stored transition's control flag then decides whether INTERNAL_TRANSITION is fed in at once or
 * control returns to the caller. executionStateGuard holds the last state this driver saw or
 * wrote, so a write to that state by other code makes the next step throw.
 */
using System;
using com.minotec.arielle.model;
using com.google.common.collect;
using ikvm.@internal;
using org.slf4j;

namespace com.minotec.arielle.bmrun
{
    public class BmRunFsmDriver : global::java.lang.Object
    {
        static BmRunFsmDriver()
        {
            BmRunFsmDriver.Logger = LoggerFactory.getLogger(ClassLiteral<global::com.minotec.arielle.bmrun.BmRunFsmDriver>.Value);
        }

        /// <summary>
        /// Compares the guard and the current state with equals. On a mismatch it throws
        /// IllegalStateException naming the runtime class and both states, before any step is taken
        /// from a state this driver did not write.
        /// </summary>
        private void ensureStateNotChangedFromOutside()
        {
            if (this.executionStateGuard.equals(this.getBmRunExecutionState()))
            {
                return;
            }
            string text = new global::java.lang.StringBuilder().append("Benchmark run execution state changed in between calls to methods of ").append(global::@java.lang.Object.instancehelper_getClass(this).getSimpleName()).append(" old: ").append(this.executionStateGuard).append(" new: ").append(this.getBmRunExecutionState()).toString();
            throw new global::java.lang.IllegalStateException(text);
        }

        private BmRunFsmTransition processSingleEvent(global::com.minotec.arielle.bmrun.BmRunFsmEventType eventType)
        {
            global::com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent = this.eventFactory.getFsmEvent(eventType);
            global::com.minotec.arielle.model.BmRunExecutionState newExecutionState = this.bmRunFsm.processFsmEvent(fsmEvent);
            return this.doTransition(newExecutionState, eventType);
        }

        private BmRunFsmTransition doTransition(global::com.minotec.arielle.model.BmRunExecutionState newExecutionState, global::com.minotec.arielle.bmrun.BmRunFsmEventType startedFromEvent)
        {
            global::com.minotec.arielle.bmrun.BmRunFsmTransition unvalidatedTransition = new BmRunFsmTransition(this.getFsmState(), startedFromEvent, newExecutionState.getFsmState());
            // Checked again after BmRunFsm has run, so a write to the run state made while the
            // event was built or processed is caught before anything is committed.
            this.ensureStateNotChangedFromOutside();
            // Throws for a step not in the table before the guard or the run state is touched, so
            // an invalid step leaves both as they were.
            global::com.minotec.arielle.bmrun.BmRunFsmTransition bmRunFsmTransition = this.getOriginalTransition(unvalidatedTransition);
            this.executionStateGuard = newExecutionState;
            this.getBenchmarkRunState().setBmRunExecutionState(newExecutionState);
            // A step whose from equals its to is still committed, since the new execution state
            // can differ in other fields; it is only logged.
            if (unvalidatedTransition.getFrom() == unvalidatedTransition.getTo())
            {
                BmRunFsmDriver.Log.info("Identity transition {}, full new state: {}", unvalidatedTransition, newExecutionState);
            }
            return bmRunFsmTransition;
        }

        private global::com.minotec.arielle.model.BmRunExecutionFsmState getFsmState()
        {
            return this.getBenchmarkRunState().getFsmState();
        }

        /// <summary>
        /// Lookup works because transition equality ignores the control flag: the candidate (X,
        /// event, Y) matches the stored entry with the same three parts, and that stored copy,
        /// carrying its configured flag, is returned.
        /// </summary>
        private BmRunFsmTransition getOriginalTransition(BmRunFsmTransition transition)
        {
            if (!this.allowedTransitions.containsKey(transition))
            {
                string text = new global::java.lang.StringBuilder().append("Invalid FSM state transition: ").append(transition).toString();
                throw new global::java.lang.IllegalArgumentException(text);
            }
            return (BmRunFsmTransition)this.allowedTransitions.get(transition);
        }

        private BenchmarkRunState getBenchmarkRunState()
        {
            return this.bmRunState;
        }

        protected internal static global::org.slf4j.Logger Log
        {
            get
            {
                return BmRunFsmDriver.Logger;
            }
        }

        /// <summary>
        /// Each allowed transition is keyed by itself so the stored instance can be fetched later
        /// with an equal candidate. Guava's builder rejects duplicate keys at build, so two entries
        /// differing only in control flag make construction fail.
        /// </summary>
        public BmRunFsmDriver(global::com.minotec.arielle.model.BenchmarkRunState bmRunState, global::java.util.Collection allowedTransitions, BmRunFsm bmRunFsm, BmRunFsmEventFactory eventFactory)
        {
            BmRunFsmDriver bmRunFsmDriver = this;
            global::com.google.common.collect.ImmutableMap.Builder builder = global::com.google.common.collect.ImmutableMap.builder();
            global::java.util.Iterator iterator = allowedTransitions.iterator();
            while (true)
            {
                if (!iterator.hasNext())
                {
                    break;
                }
                BmRunFsmTransition bmRunFsmTransition = (BmRunFsmTransition)iterator.next();
                builder.put(bmRunFsmTransition, bmRunFsmTransition);
            }
            bmRunFsmDriver.allowedTransitions = builder.build();
            bmRunFsmDriver.bmRunState = bmRunState;
            bmRunFsmDriver.eventFactory = eventFactory;
            bmRunFsmDriver.bmRunFsm = bmRunFsm;
            this.executionStateGuard = bmRunState.getBmRunExecutionState();
        }

        public virtual void processEvent(global::com.minotec.arielle.bmrun.BmRunFsmEventType eventType)
        {
            this.ensureStateNotChangedFromOutside();
            BmRunFsmTransition bmRunFsmTransition = this.processSingleEvent(eventType);
            // Keeps feeding INTERNAL_TRANSITION while the stored transition says
            // HANDLE_NEXT_STATE_INTERNALLY. For example, A on POLLING_TIMER_FIRED to B with that
            // flag, then B on INTERNAL_TRANSITION to C with RETURN_CONTROL, ends at C after two
            // steps. An exception mid-chain leaves the last committed state in place.
            while (bmRunFsmTransition.getFsmControl() == BmRunFsmTransition.FsmControl.HANDLE_NEXT_STATE_INTERNALLY)
            {
                bmRunFsmTransition = this.processSingleEvent(BmRunFsmEventType.INTERNAL_TRANSITION);
            }
        }

        public virtual global::com.minotec.arielle.model.BmRunExecutionState getBmRunExecutionState()
        {
            return this.getBenchmarkRunState().getBmRunExecutionState();
        }

        internal static global::org.slf4j.Logger Logger;

        private global::com.minotec.arielle.model.BmRunExecutionState executionStateGuard;

        private global::com.minotec.arielle.model.BenchmarkRunState bmRunState;

        private global::com.google.common.collect.ImmutableMap allowedTransitions;

        private BmRunFsm bmRunFsm;

        private BmRunFsmEventFactory eventFactory;
    }
}
