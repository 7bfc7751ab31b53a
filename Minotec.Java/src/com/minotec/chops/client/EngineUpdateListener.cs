/*
 * Connects engine update callbacks and the client's stateless4j state machines.
 * EngineUpdateListener receives engine callbacks about collections of DLC keys. After the base
 * adapter has handled each one, it passes the collection on to an EngineCallbackAggregation as a
 * trigger or as progress. FsmFactoryUtil wires handler objects into machine configs and machines:
 * an entry action on every InstallState or OverallState, an unhandled-trigger action, and a broke
 * trigger from each non-broken overall state to ChopsBrokenCancelingState. IsChopsEngineIdle is a
 * shared boolean guard that passes only when LockingUtil reports no open locks. MutableChopsState
 * holds per-DLC versions, errors, parents and progress, and replaces its immutable maps wholesale
 * on each change.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.minotec.chops.client;
using com.minotec.chops.constants;
using com.minotec.chops.engine;
using com.minotec.chops.engine.impl;
using com.minotec.chops.values;
using com.github.oxo42.stateless4j.delegates;
using com.google.common.collect;
using ikvm.@internal;
using javax.annotation;
using org.slf4j;

#pragma warning disable 436, 169

namespace com.minotec.chops.client
{
    /// <summary>
    /// Adapter through which the client observes engine updates. Each override first runs the base
    /// adapter's behaviour, then republishes the same DLC collection through the shared
    /// aggregation.
    /// </summary>
    public class EngineUpdateListener : UpdateCallbackAdapter
    {
        /// <summary>
        /// Target of every forwarded callback. It is assigned once in the constructor and never
        /// replaced, so a null passed there only shows up as a failure at the first callback.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private EngineCallbackAggregation engineCallbackAggregation;

        [LineNumberTable(new byte[] { 159, 158, 104, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EngineUpdateListener(EngineCallbackAggregation engineCallbackAggregation)
        {
            this.engineCallbackAggregation = engineCallbackAggregation;
        }

        [LineNumberTable(new byte[] { 159, 164, 104, 111 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/engine/UpdateCallback$UpdateState;)V")]
        public override void onStateChange(
          ImmutableCollection dlcs,
          UpdateCallback.UpdateState state)
        {
            // The base call runs before forwarding, so whatever the adapter does with the state is
            // finished before the aggregation sees it.
            base.onStateChange(dlcs, state);
            // The engine's UpdateState is cast to ChopsTrigger and fired once for the whole
            // collection of keys, not once per key.
            this.engineCallbackAggregation.fireDlcTrigger(dlcs, (com.minotec.chops.clientmodel.ChopsTrigger)state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 170, 105, 112 })]
        [Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/engine/UpdateCallback$UpdateState;Lcom/minotec/chops/constants/DlcError;)V")]
        public override void onStateChange(
          ImmutableCollection dlcs,
          UpdateCallback.UpdateState state,
          DlcError error)
        {
            base.onStateChange(dlcs, state, error);
            // Same order as the two-argument overload, with the DlcError passed through unchanged
            // next to the trigger.
            this.engineCallbackAggregation.fireDlcTrigger(dlcs, (com.minotec.chops.clientmodel.ChopsTrigger)state, error);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/progress/Progress;)V")]
        [LineNumberTable(new byte[] { 159, 176, 104, 111 })]
        public override void onUpdateProgress(
          ImmutableCollection dlcs,
          com.minotec.chops.progress.Progress progress)
        {
            base.onUpdateProgress(dlcs, progress);
            // Progress goes to fireDlcProgress instead of fireDlcTrigger, so progress updates
            // reach the aggregation without being cast to a trigger.
            this.engineCallbackAggregation.fireDlcProgress(dlcs, progress);
        }
    }
}
namespace com.minotec.chops.client { 
    /// <summary>
    /// Unhandled-trigger action registered by bindUnhandledTriggerHandler. It captures the handlers
    /// and DLC key when it is constructed, so triggers a per-DLC machine cannot handle are reported
    /// together with the DLC they belong to.
    /// </summary>
    [Implements(new string[] { "com.github.oxo42.stateless4j.delegates.Action2" }), Signature("Ljava/lang/Object;Lcom/github/oxo42/stateless4j/delegates/Action2<Lcom/minotec/chops/clientmodel/InstallState;Lcom/minotec/chops/clientmodel/ChopsTrigger;>;"), SourceFile("FsmFactoryUtil.java"), EnclosingMethod("com.minotec.chops.client.FsmFactoryUtil", "bindUnhandledTriggerHandler", "(Lcom.minotec.chops.values.ChopsDlcToProductBindingKey;Lcom.minotec.chops.client.ChopsDlcStateHandlers;Lcom.github.oxo42.stateless4j.StateMachine;)V"), InnerClass((string) null, Modifiers.Static)]
    internal sealed class UnhandledDlcTriggerAction : java.lang.Object, com.github.oxo42.stateless4j.delegates.Action2
    {
        [LineNumberTable(new byte[] { 159, 171, 117 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void doIt(
          com.minotec.chops.clientmodel.InstallState value0,
          com.minotec.chops.clientmodel.ChopsTrigger value1)
        {
            // The captured key is added in front of the state and trigger that the machine
            // supplies, because the library callback itself carries no DLC identity.
            this.Handlers.onUnhandledDlcTrigger(this.DlcKey, value0, value1);
        }

        [LineNumberTable(26)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal UnhandledDlcTriggerAction(ChopsDlcStateHandlers handlers, com.minotec.chops.values.ChopsDlcToProductBindingKey dlcKey)
        {
            this.Handlers = handlers;
            this.DlcKey = dlcKey;
        }

        // Untyped entry point the library calls through Action2. It casts both arguments and
        // delegates to the typed overload, so a machine with other state or trigger types fails
        // here with a cast error.
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        [LineNumberTable(26)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void doIt(object state, object trigger) => this.doIt((com.minotec.chops.clientmodel.InstallState)state, (com.minotec.chops.clientmodel.ChopsTrigger)trigger);

        // Both captured fields are final and are read on every callback.
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal ChopsDlcStateHandlers Handlers;
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal com.minotec.chops.values.ChopsDlcToProductBindingKey DlcKey;
    }
    
    /// <summary>
    /// Entry action that forwards each Transition, together with the captured DLC key, to
    /// onDlcStateEntry. bindAllStatesHandler registers one instance for every InstallState of a
    /// config.
    /// </summary>
    [Implements(new string[] { "com.github.oxo42.stateless4j.delegates.Action1" }), Signature("Ljava/lang/Object;Lcom/github/oxo42/stateless4j/delegates/Action1<Lcom/github/oxo42/stateless4j/transitions/Transition<Lcom/minotec/chops/clientmodel/InstallState;Lcom/minotec/chops/clientmodel/ChopsTrigger;>;>;"), SourceFile("FsmFactoryUtil.java"), InnerClass((string) null, Modifiers.Static), EnclosingMethod("com.minotec.chops.client.FsmFactoryUtil", "bindAllStatesHandler", "(Lcom.minotec.chops.values.ChopsDlcToProductBindingKey;Lcom.minotec.chops.client.ChopsDlcStateHandlers;Lcom.github.oxo42.stateless4j.StateMachineConfig;)V")]
    internal sealed class DlcStateEntryAction : java.lang.Object, com.github.oxo42.stateless4j.delegates.Action1
    {
        [Signature("(Lcom/github/oxo42/stateless4j/transitions/Transition<Lcom/minotec/chops/clientmodel/InstallState;Lcom/minotec/chops/clientmodel/ChopsTrigger;>;)V")]
        [LineNumberTable(new byte[] { 159, 183, 116 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void doIt(
          com.github.oxo42.stateless4j.transitions.Transition
            val0)
        {
            this.Handlers.onDlcStateEntry(this.DlcKey, val0);
        }

        [LineNumberTable(38)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal DlcStateEntryAction(ChopsDlcStateHandlers handlers, com.minotec.chops.values.ChopsDlcToProductBindingKey dlcKey)
        {
            this.Handlers = handlers;
            this.DlcKey = dlcKey;
        }

        // Untyped entry point for Action1. It casts the argument to Transition before delegating,
        // so any other argument type fails with a cast error.
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        [LineNumberTable(38)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void doIt(object transition) => this.doIt((com.github.oxo42.stateless4j.transitions.Transition)transition);

        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal ChopsDlcStateHandlers Handlers;
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal com.minotec.chops.values.ChopsDlcToProductBindingKey DlcKey;
    }

    /// <summary>
    /// Action the overall machine calls for triggers its current state does not permit. Unlike the
    /// DLC variant it captures no key, and the handlers receive only the state and the trigger.
    /// </summary>
    [EnclosingMethod("com.minotec.chops.client.FsmFactoryUtil", "bindUnhandledStateHandler", "(Lcom.minotec.chops.client.ChopsOverallStateHandlers;Lcom.github.oxo42.stateless4j.StateMachine;)V"), InnerClass((string) null, Modifiers.Static), Signature("Ljava/lang/Object;Lcom/github/oxo42/stateless4j/delegates/Action2<Lcom/minotec/chops/clientmodel/OverallState;Lcom/minotec/chops/clientmodel/ChopsTrigger;>;"), Implements(new string[] { "com.github.oxo42.stateless4j.delegates.Action2" }), SourceFile("FsmFactoryUtil.java")]
    internal sealed class UnhandledOverallTriggerAction : java.lang.Object, com.github.oxo42.stateless4j.delegates.Action2
    {
        [LineNumberTable(new byte[] { 5, 111 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void doIt(
          com.minotec.chops.clientmodel.OverallState value0,
          com.minotec.chops.clientmodel.ChopsTrigger value1)
        {
            this.Handlers.onUnhandledOverallTrigger(value0, value1);
        }

        [LineNumberTable(52)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal UnhandledOverallTriggerAction(ChopsOverallStateHandlers handlers) => this.Handlers = handlers;

        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        [LineNumberTable(52)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void doIt(object state, object trigger) => this.doIt((com.minotec.chops.clientmodel.OverallState)state, (com.minotec.chops.clientmodel.ChopsTrigger)trigger);

        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal ChopsOverallStateHandlers Handlers;
    }

    /// <summary>
    /// Static helpers that attach handler objects to stateless4j configs and machines. Each method
    /// only registers callbacks and never fires a trigger itself.
    /// </summary>
    public sealed class FsmFactoryUtil : java.lang.Object
    {
        [LineNumberTable(20)]
        static FsmFactoryUtil()
        {
            // Built with null source, destination and class. It is never fired; it is only handed
            // to bindTransitionArg and exposed through OVERALL_TRANSITION_TYPE_TOKEN.
            OverallTransition = new com.github.oxo42.stateless4j.transitions.Transition((object) null, (object) null, (java.lang.Class) null);
        }

        [LineNumberTable(new byte[] { 2, 238, 70 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void bindUnhandledStateHandler(
          ChopsOverallStateHandlers handlers,
          com.github.oxo42.stateless4j.StateMachine machine)
        {
            // After this call, a trigger the current overall state does not permit goes to
            // handlers.onUnhandledOverallTrigger instead of the library's default
            // unhandled-trigger handling.
            machine.onUnhandledTrigger((com.github.oxo42.stateless4j.delegates.Action2)new UnhandledOverallTriggerAction(handlers));
        }

        [LineNumberTable(new byte[] {
      14, 115, 61, 166
    })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/minotec/chops/client/ChopsOverallStateHandlers;Lcom/github/oxo42/stateless4j/StateMachineConfig<Lcom/minotec/chops/clientmodel/OverallState;Lcom/minotec/chops/clientmodel/ChopsTrigger;>;)V")]
        public static void bindAnyStateHandler(
          ChopsOverallStateHandlers handlers,
          com.github.oxo42.stateless4j.StateMachineConfig config1)
        {
            // Walks every OverallState constant, so each state, including any later added to the
            // enum, gets an entry action.
            com.minotec.chops.clientmodel.OverallState[] overallStateArray = com.minotec.chops.clientmodel.OverallState.values();
            int length = overallStateArray.Length;
            int index = 0;
            while (index < length)
            {
                com.minotec.chops.clientmodel.OverallState overallState = overallStateArray[index];
                // A separate reflective action is built for each state. Each one binds
                // handlers.onOverallStateEntry by name, with OverallTransition as the argument
                // template. The name is a string, so the compiler does not check it against the
                // handlers type.
                config1.configure(overallState).onEntry((com.github.oxo42.stateless4j.delegates.Action1)com.minotec.arielle.fsmutil.ReflectionAction1.bindTransitionArg(handlers, "onOverallStateEntry", FsmFactoryUtil.OverallTransition));
                ++index;
            }
        }

        [Signature("(Lcom/github/oxo42/stateless4j/StateMachineConfig<Lcom/minotec/chops/clientmodel/OverallState;Lcom/minotec/chops/clientmodel/ChopsTrigger;>;)V")]
        [LineNumberTable(new byte[] { 22, 115, 104, 23, 230, 69 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void configureFatalErrorTrigger(
          com.github.oxo42.stateless4j.StateMachineConfig config)
        {
            com.minotec.chops.clientmodel.OverallState[] overallStateArray = com.minotec.chops.clientmodel.OverallState.values();
            int length = overallStateArray.Length;
            int index = 0;
            while (index < length)
            {
                com.minotec.chops.clientmodel.OverallState overallState = overallStateArray[index];
                // Broken states are skipped, so only non-broken states move to
                // ChopsBrokenCancelingState on ChopsBrokeTrigger. In a broken state this method
                // gives that trigger no permit, and the machine treats it as unhandled.
                if (!overallState.isBroken())
                    config.configure(overallState).permit((java.lang.Enum)ChopsClientTrigger.ChopsBrokeTrigger, (java.lang.Enum)com.minotec.chops.clientmodel.OverallState.ChopsBrokenCancelingState);
                ++index;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
      159, 168, 239, 70
    })]
        [Signature("(Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/client/ChopsDlcStateHandlers;Lcom/github/oxo42/stateless4j/StateMachine<Lcom/minotec/chops/clientmodel/InstallState;Lcom/minotec/chops/clientmodel/ChopsTrigger;>;)V")]
        public static void bindUnhandledTriggerHandler(
          com.minotec.chops.values.ChopsDlcToProductBindingKey dlcKey,
          ChopsDlcStateHandlers handlers,
          com.github.oxo42.stateless4j.StateMachine machine)
        {
            // Per-DLC counterpart of bindUnhandledStateHandler; the key is captured so that every
            // report names its DLC.
            machine.onUnhandledTrigger((com.github.oxo42.stateless4j.delegates.Action2)new UnhandledDlcTriggerAction(handlers, dlcKey));
        }

        [Signature("(Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/client/ChopsDlcStateHandlers;Lcom/github/oxo42/stateless4j/StateMachineConfig<Lcom/minotec/chops/clientmodel/InstallState;Lcom/minotec/chops/clientmodel/ChopsTrigger;>;)V"), LineNumberTable(new byte[] {
      159, 180, 232, 72, 116, 47,
      166
    }), MethodImpl(MethodImplOptions.NoInlining)]
        public static void bindAllStatesHandler(
          com.minotec.chops.values.ChopsDlcToProductBindingKey dlcKey,
          ChopsDlcStateHandlers handlers,
          com.github.oxo42.stateless4j.StateMachineConfig config)
        {
            // One action instance is created before the loop and registered for every
            // InstallState, so all entry callbacks of this config share the same handlers and key.
            DlcStateEntryAction entryAction = new DlcStateEntryAction(handlers, dlcKey);
            com.minotec.chops.clientmodel.InstallState[] installStateArray = com.minotec.chops.clientmodel.InstallState.values();
            int length = installStateArray.Length;
            int index = 0;
            while (index < length)
            {
                com.minotec.chops.clientmodel.InstallState installState = installStateArray[index];
                config.configure(installState).onEntry((com.github.oxo42.stateless4j.delegates.Action1)entryAction);
                ++index;
            }
        }

        /// <summary>
        /// Shared static Transition used only as an argument template. The public property below
        /// returns this same field.
        /// </summary>
        [Signature("Lcom/github/oxo42/stateless4j/transitions/Transition<Lcom/minotec/chops/clientmodel/OverallState;Lcom/minotec/chops/clientmodel/ChopsTrigger;>;")]
        internal static com.github.oxo42.stateless4j.transitions.Transition OverallTransition;

        [LineNumberTable(19)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FsmFactoryUtil()
        {
        }

        /// <summary>
        /// Read-only public access to OverallTransition; every read returns the same instance.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static com.github.oxo42.stateless4j.transitions.Transition OVERALL_TRANSITION_TYPE_TOKEN
        {
            [HideFromJava]
            get
            {
                return OverallTransition;
            }
        }
    }

    /// <summary>
    /// Guard for places where stateless4j expects a FuncBoolean; FUNC holds the one shared
    /// instance.
    /// </summary>
    [Implements(new string[] { "com.github.oxo42.stateless4j.delegates.FuncBoolean" })]
    [Modifiers(Modifiers.Super)]
    internal sealed class IsChopsEngineIdle : java.lang.Object, com.github.oxo42.stateless4j.delegates.FuncBoolean
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 158, 109, 116, 130 })]
        public bool call()
        {
            // Idle means LockingUtil reports zero current locks; any open lock makes the guard
            // return false.
            if (LockingUtil.getCurrentLocks().size() <= 0)
                return true;
            // The refusal is logged at info level with the current locks filling the placeholder.
            // False is then returned, so the guarded trigger is not accepted.
            IsChopsEngineIdle.log.info("Chops Engine locks open when they shouldn't be. Trigger not accepted to avoid further mess. {}", (object)LockingUtil.getCurrentLocks());
            return false;
        }

        [LineNumberTable(new byte[] { 159, 152, 143 })]
        static IsChopsEngineIdle()
        {
            // The logger is assigned before FUNC is created, so it exists before any call made
            // through FUNC.
            IsChopsEngineIdle.log = LoggerFactory.getLogger(ClassLiteral<IsChopsEngineIdle>.Value);
            IsChopsEngineIdle.FUNC = (com.github.oxo42.stateless4j.delegates.FuncBoolean)new IsChopsEngineIdle();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(9)]
        internal IsChopsEngineIdle()
        {
        }

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Logger log;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static FuncBoolean FUNC;
    }
}

namespace com.minotec.chops.client {
    /// <summary>
    /// Mutable holder of client-side DLC state. Scalar fields and immutable maps are swapped by
    /// reference through setters, while install progress is a mutable TreeMap handed out directly.
    /// </summary>
    public class MutableChopsState : java.lang.Object
    {
        /// <summary>
        /// Current versions per binding key. The field is internal rather than private, so code in
        /// the same assembly can read or replace it without using the setter.
        /// </summary>
        [Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/arielle/model/Version;>;")]
        internal com.google.common.collect.ImmutableMap currentDlcVersions;
        /// <summary>
        /// Has no default value, so it stays null until setDiscoveryResult is called.
        /// </summary>
        private com.minotec.chops.enginemodel.DiscoveryResult discoveryResult;
        /// <summary>
        /// Created with the no-argument TreeMap constructor, so keys are ordered by their natural
        /// ordering. Inserting a key type that is not Comparable fails.
        /// </summary>
        [Signature("Ljava/util/TreeMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/progress/Progress;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        private java.util.TreeMap dlcInstallProgress;
        /// <summary>
        /// Maps each binding key to the message string of its error, not to the DlcError itself.
        /// Only the per-key setDlcError overload adds or drops single entries.
        /// </summary>
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        [Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Ljava/lang/String;>;")]
        private com.google.common.collect.ImmutableMap dlcError;
        /// <summary>
        /// Multimap keyed by binding key; one key can map to several other keys.
        /// </summary>
        [Signature("Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        private com.google.common.collect.ImmutableMultimap dlcParents;
        /// <summary>
        /// Starts at SimpleProgress.ZeroProgress and is replaced as a whole by
        /// setDiscoveryProgress.
        /// </summary>
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        private com.minotec.chops.progress.Progress discoveryProgress;
        /// <summary>
        /// Target versions per binding key, starting empty.
        /// </summary>
        [Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/arielle/model/Version;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        private com.google.common.collect.ImmutableMap targetDlcVersions;

        public virtual com.minotec.chops.enginemodel.DiscoveryResult getDiscoveryResult() => this.discoveryResult;

        [Signature("(Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;)V")]
        public virtual void setDlcParents([Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] com.google.common.collect.ImmutableMultimap dlcParents) => this.dlcParents = dlcParents;

        [Signature("(Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/arielle/model/Version;>;)V")]
        public virtual void setTargetDlcVersions([Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] com.google.common.collect.ImmutableMap targetDlcVersions) => this.targetDlcVersions = targetDlcVersions;

        [Signature("(Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/arielle/model/Version;>;)V")]
        public virtual void setCurrentDlcVersions([Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] com.google.common.collect.ImmutableMap currentDlcVersions) => this.currentDlcVersions = currentDlcVersions;

        public virtual void setDiscoveryProgress(
          [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] com.minotec.chops.progress.Progress discoveryProgress)
        {
            this.discoveryProgress = discoveryProgress;
        }

        [Signature("()Ljava/util/TreeMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/progress/Progress;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual java.util.TreeMap getDlcInstallProgress() => this.dlcInstallProgress;

        [Signature("(Ljava/util/TreeMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/progress/Progress;>;)V")]
        public virtual void setDlcInstallProgress(
          [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] java.util.TreeMap dlcInstallProgress) => this.dlcInstallProgress = dlcInstallProgress;

        [Signature("(Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Ljava/lang/String;>;)V")]
        public virtual void setDlcError([Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] com.google.common.collect.ImmutableMap dlcError) => this.dlcError = dlcError;

        public virtual void setDiscoveryResult(
          com.minotec.chops.enginemodel.DiscoveryResult discoveryResult)
        {
            this.discoveryResult = discoveryResult;
        }

        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Ljava/lang/String;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual com.google.common.collect.ImmutableMap getDlcError() => this.dlcError;

        [Signature("()Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual com.google.common.collect.ImmutableMultimap getDlcParents() => this.dlcParents;

        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/arielle/model/Version;>;")]
        public virtual com.google.common.collect.ImmutableMap getTargetDlcVersions() => this.targetDlcVersions;

        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/arielle/model/Version;>;")]
        public virtual com.google.common.collect.ImmutableMap getCurrentDlcVersions() => this.currentDlcVersions;

        [LineNumberTable(new byte[] {
      19,
      99,
      108,
      110,
      118,
      112,
      108,
      104,
      150
    })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setDlcError(
          [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] com.minotec.chops.values.ChopsDlcToProductBindingKey dlc,
          DlcError error)
        {
            // A non-null error adds or overwrites the key's message, and a null error clears it.
            // For example, with {A:"x"}, setDlcError(B, e) where e's message is "y" gives {A:"x",
            // B:"y"}; setDlcError(A, null) then gives {B:"y"}.
            if (error != null)
            {
                // The immutable map is copied into a HashMap, changed there and rebuilt, because
                // the Guava map cannot be modified in place. The rebuild follows HashMap iteration
                // order, so the earlier entry order is not kept.
                java.util.HashMap hashMap = new java.util.HashMap((java.util.Map)this.dlcError);
                ((java.util.Map)hashMap).put((object)dlc, (object)error.getMsg());
                this.dlcError = new com.google.common.collect.ImmutableMap.Builder().putAll((java.util.Map)hashMap).build();
            }
            else
            {
                // Clearing a key that has no entry returns early and leaves the existing map
                // instance untouched.
                if (!this.dlcError.containsKey((object)dlc))
                    return;
                java.util.HashMap hashMap = new java.util.HashMap((java.util.Map)this.dlcError);
                hashMap.remove((object)dlc);
                this.dlcError = new com.google.common.collect.ImmutableMap.Builder().putAll((java.util.Map)hashMap).build();
            }
        }

        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual com.minotec.chops.progress.Progress getDiscoveryProgress() => this.discoveryProgress;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
      159,
      162,
      168,
      171,
      129,
      106,
      129,
      106,
      171,
      129,
      106
    })]
        public MutableChopsState()
        {
            // Each field marked Nonnull starts with an empty collection or zero progress, so those
            // getters return non-null values from construction until a setter stores null. Only
            // discoveryResult starts as null.
            this.dlcInstallProgress = new java.util.TreeMap();
            this.dlcError = com.google.common.collect.ImmutableMap.of();
            this.dlcParents = com.google.common.collect.ImmutableMultimap.of();
            this.discoveryProgress = (com.minotec.chops.progress.Progress)com.minotec.chops.progress.SimpleProgress.ZeroProgress;
            this.targetDlcVersions = com.google.common.collect.ImmutableMap.of();
            this.currentDlcVersions = com.google.common.collect.ImmutableMap.of();
        }
    }
}
