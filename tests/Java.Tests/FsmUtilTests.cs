/*
 * Handlers is the target that the ReflectionAction, ReflectionAction1 and ReflectionActionWithArg
 * helpers bind to by method name. The first test uses these bound actions as entry actions of a
 * stateless4j state machine and records the order of the calls. Other tests check that a missing
 * method fails at bind time and that a throwing handler fails at call time, each with its cause
 * attached. The last test hands CommonBenchmarkRunFsm a single event and checks the state it
 * chooses.
 */
using System.Collections.Generic;
using com.github.oxo42.stateless4j;
using com.github.oxo42.stateless4j.transitions;
using com.minotec.arielle.fsmutil;
using Xunit;

namespace Java.Tests
{
    public class Handlers
    {
        /// <summary>
        /// Records each handler call in the order it arrives.
        /// </summary>
        public readonly List<string> Calls = new List<string>();

        public void onStarted()
        {
            Calls.Add("started");
        }

        public void onEntered(Transition transition)
        {
            // TransitionUtil.toString gives text such as "[IDLE--(start)-->RUNNING]".
            Calls.Add(TransitionUtil.toString(transition));
        }

        public void onStopped(string reason)
        {
            Calls.Add("stopped:" + reason);
        }

        /// <summary>
        /// Throws so that the tests can see how a failing handler is wrapped.
        /// </summary>
        public void onBroken()
        {
            throw new java.lang.IllegalStateException("broken handler");
        }
    }

    public class FsmUtilTests
    {
        /// <summary>
        /// A transition with all parts null, passed when binding. The recorded string shows the
        /// handler gets the transition that was actually fired.
        /// </summary>
        private static readonly Transition TransitionToken = new Transition(null, null, null);

        [Fact]
        public void DrivesAStateMachineThroughReflectionActions()
        {
            var handlers = new Handlers();
            var config = new StateMachineConfig();
            config.configure("IDLE").permit("start", "RUNNING");
            // RUNNING's entry actions run in the order they were added: onStarted, then onEntered.
            config.configure("RUNNING")
                .onEntry(ReflectionAction.bind(handlers, "onStarted"))
                .onEntry(ReflectionAction1.bindTransitionArg(handlers, "onEntered", TransitionToken))
                .permit("stop", "STOPPED");
            config.configure("STOPPED").onEntry(ReflectionActionWithArg.bindArg(handlers, "onStopped", "user"));
            var machine = new StateMachine("IDLE", config);

            machine.fire("start");
            machine.fire("stop");

            Assert.Equal("STOPPED", machine.getState());
            Assert.Equal(new[] { "started", "[IDLE--(start)-->RUNNING]", "stopped:user" }, handlers.Calls);
            // STOPPED allows no "start", so firing it there throws.
            Assert.Throws<java.lang.IllegalStateException>(() => machine.fire("start"));
        }

        [Fact]
        public void MissingHandlerMethodFailsWhenBound()
        {
            // A missing method fails when bound, not when later called.
            var e = Assert.Throws<java.lang.RuntimeException>(() => ReflectionAction.bind(new Handlers(), "onMissing"));
            Assert.StartsWith("Looking for onMissing in ", e.getMessage());
            Assert.IsType<java.lang.NoSuchMethodException>(e.getCause());
            // The argument's runtime class must match the parameter exactly.
            Assert.Throws<java.lang.RuntimeException>(() => ReflectionActionWithArg.bindArg(new Handlers(), "onStopped", java.lang.Integer.valueOf(1)));
        }

        [Fact]
        public void HandlerFailureIsReportedWithTheCall()
        {
            // Binding succeeds; the handler's exception comes out only when doIt runs.
            var action = ReflectionAction.bind(new Handlers(), "onBroken");

            var e = Assert.Throws<java.lang.RuntimeException>(() => action.doIt());
            Assert.StartsWith("Calling onBroken on ", e.getMessage());
            var cause = Assert.IsType<java.lang.reflect.InvocationTargetException>(e.getCause());
            // The target exception's message is read through the Throwable helper.
            Assert.Equal("broken handler", java.lang.Throwable.instancehelper_getMessage(cause.getTargetException()));
        }

        [Fact]
        public void ARunErrorWithoutRefreshedSystemInfoFinalizesTheRun()
        {
            // TestDbData is loaded before the run state is built.
            TestDbData.Load();
            var runState = new com.minotec.arielle.model.BenchmarkRunState(com.minotec.arielle.model.types.Product.TestProduct, new com.minotec.arielle.model.Version("1.2.3"));
            var fsm = new com.minotec.arielle.bmrun.CommonBenchmarkRunFsm(runState);
            var state = new com.minotec.arielle.model.BmRunExecutionState(com.minotec.arielle.model.BmRunExecutionFsmState.WORKLOAD_RESULT_AVAILABLE, 0, 0);
            var runErrors = com.google.common.collect.ImmutableList.of(new com.minotec.arielle.model.BenchmarkRunError(com.minotec.arielle.model.Status.WORK_FAIL, "failed"));
            // The event carries the WORKLOAD_RESULT_AVAILABLE state, a single WORK_FAIL error and
            // an empty SystemInfo.
            var fsmEvent = new com.minotec.arielle.bmrun.BmRunFsmEvent(com.minotec.arielle.bmrun.BmRunFsmEventType.INTERNAL_TRANSITION, state, com.google.common.collect.ImmutableList.of(), runErrors,
                com.google.common.collect.ImmutableSet.of(), null, 0, true, false, new com.minotec.arielle.model.systeminfo.SystemInfo(), 0L, 0L, 0L);
            // Same works here because each enum constant is a single instance.
            Assert.Same(com.minotec.arielle.model.BmRunExecutionFsmState.FINALIZE_BENCHMARK_RESULT, fsm.processFsmEvent(fsmEvent).getFsmState());
        }
    }
}
