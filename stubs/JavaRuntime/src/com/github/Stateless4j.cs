// Stand-in for stateless4j (com.github.oxo42.stateless4j): its configuration and machine API, handing the work
// to the Stateless package. A StateMachineConfig records the configuration; each StateMachine built from it
// replays that onto its own Stateless machine.
using System;
using System.Collections.Generic;

namespace com.github.oxo42.stateless4j.delegates
{
    public interface Action
    {
        void doIt();
    }

    public interface Action1
    {
        void doIt(object arg1);
    }

    public interface Action2
    {
        void doIt(object arg1, object arg2);
    }

    public interface Func
    {
        object call();
    }

    public interface FuncBoolean
    {
        bool call();
    }
}

namespace com.github.oxo42.stateless4j.transitions
{
    /// <summary>One move of a state machine: source state, trigger, destination state.</summary>
    public class Transition : java.lang.Object
    {
        private readonly object source;

        private readonly object destination;

        private readonly object trigger;

        public Transition(object source, object destination, object trigger)
        {
            this.source = source;
            this.destination = destination;
            this.trigger = trigger;
        }

        public virtual object getSource()
        {
            return source;
        }

        public virtual object getDestination()
        {
            return destination;
        }

        public virtual object getTrigger()
        {
            return trigger;
        }
    }
}

namespace com.github.oxo42.stateless4j
{
    using com.github.oxo42.stateless4j.delegates;
    using Machine = global::Stateless.StateMachine<object, object>;

    public class StateMachineConfig : java.lang.Object
    {
        internal readonly List<KeyValuePair<object, System.Action<Machine.StateConfiguration>>> steps = new List<KeyValuePair<object, System.Action<Machine.StateConfiguration>>>();

        public StateMachineConfig()
        {
        }

        /// <summary>The configuration of one state; repeated calls for a state add to it.</summary>
        public virtual StateConfiguration configure(object state)
        {
            return new StateConfiguration(this, state);
        }
    }

    public class StateConfiguration : java.lang.Object
    {
        private readonly StateMachineConfig config;

        private readonly object state;

        internal StateConfiguration(StateMachineConfig config, object state)
        {
            this.config = config;
            this.state = state;
        }

        private StateConfiguration add(System.Action<Machine.StateConfiguration> step)
        {
            config.steps.Add(new KeyValuePair<object, System.Action<Machine.StateConfiguration>>(state, step));
            return this;
        }

        /// <summary>The trigger moves the machine from this state to the destination.</summary>
        public virtual StateConfiguration permit(object trigger, object destinationState)
        {
            if (java.lang.Object.instancehelper_equals(state, destinationState))
                throw new java.lang.IllegalStateException("Permit() (and PermitIf()) require that the destination state is not equal to the source state. To accept a trigger without changing state, use either Ignore() or PermitReentry().");
            return add(c => c.Permit(trigger, destinationState));
        }

        /// <summary>The trigger moves the machine to the destination only while the guard returns true.</summary>
        public virtual StateConfiguration permitIf(object trigger, object destinationState, FuncBoolean guard)
        {
            if (java.lang.Object.instancehelper_equals(state, destinationState))
                throw new java.lang.IllegalStateException("Permit() (and PermitIf()) require that the destination state is not equal to the source state. To accept a trigger without changing state, use either Ignore() or PermitReentry().");
            return add(c => c.PermitIf(trigger, destinationState, () => guard.call()));
        }

        /// <summary>The destination is chosen by the function when the trigger fires.</summary>
        public virtual StateConfiguration permitDynamic(object trigger, Func destinationStateSelector)
        {
            return add(c => c.PermitDynamic(trigger, () => destinationStateSelector.call()));
        }

        /// <summary>The trigger is accepted in this state and changes nothing.</summary>
        public virtual StateConfiguration ignore(object trigger)
        {
            return add(c => c.Ignore(trigger));
        }

        /// <summary>This state inherits the transitions of the superstate.</summary>
        public virtual StateConfiguration substateOf(object superstate)
        {
            return add(c => c.SubstateOf(superstate));
        }

        public virtual StateConfiguration onEntry(Action entryAction)
        {
            return add(c => c.OnEntry(() => entryAction.doIt()));
        }

        /// <summary>The action receives the Transition that entered the state.</summary>
        public virtual StateConfiguration onEntry(Action1 entryAction)
        {
            return add(c => c.OnEntry(t => entryAction.doIt(new transitions.Transition(t.Source, t.Destination, t.Trigger))));
        }
    }

    public class StateMachine : java.lang.Object
    {
        private readonly Machine machine;

        public StateMachine(object initialState, StateMachineConfig config)
        {
            machine = new Machine(initialState);
            foreach (KeyValuePair<object, System.Action<Machine.StateConfiguration>> step in config.steps)
                step.Value(machine.Configure(step.Key));
            machine.OnUnhandledTrigger((state, trigger) =>
            {
                throw new java.lang.IllegalStateException(java.lang.String.format(java.util.Locale.ROOT, "No valid leaving transitions are permitted from state '%s' for trigger '%s'. Consider ignoring the trigger.", state, trigger));
            });
        }

        public virtual object getState()
        {
            return machine.State;
        }

        /// <summary>Whether the current state accepts the trigger (its guards included).</summary>
        public virtual bool canFire(object trigger)
        {
            return machine.CanFire(trigger);
        }

        /// <summary>The action gets the state and the trigger of a trigger the current state does not accept.</summary>
        public virtual void onUnhandledTrigger(Action2 unhandledTriggerAction)
        {
            machine.OnUnhandledTrigger((state, trigger) => unhandledTriggerAction.doIt(state, trigger));
        }

        /// <summary>Moves the machine by the trigger, running exit and entry actions on the way.</summary>
        public virtual void fire(object trigger)
        {
            machine.Fire(trigger);
        }

        public override string toString()
        {
            return "StateMachine{state=" + java.lang.String.valueOf(machine.State) + "}";
        }
    }
}
