/*
 * Declares the notifications a discovery process sends to a listener: errors, state changes,
 * failure, the installed DLC map, progress and the final update analysis. Two nested Java-style
 * enums supply the values these notifications carry. DiscoveryState flags FAILED and COMPLETED as
 * terminal and groups all six states into an idle set and a working set; DiscoveryError has a
 * single value. DiscoveryState also implements ChopsTrigger, so each state names the discovery
 * engine as its event source and formats itself through ChopsTriggerCommon. In DiscoveryState's
 * static constructor, allValues must be built before the sets, because WORKING_STATES is derived
 * from values().
 */
namespace com.minotec.chops.engine
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Diagnostics.Contracts;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.Serialization;
    using global::System.Threading;
    using global::IKVM.Attributes;
    using global::IKVM.Runtime;
    using global::java.lang;
    
    
    public interface DiscoveryCallback {
        
        /// <summary>
        /// The only reason DiscoveryError defines is RESOURCE_NOT_FOUND.
        /// </summary>
        void onError(global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError reason);
        
        /// <summary>
        /// The argument is one of six DiscoveryState values; isTerminalState() on it is true only
        /// for FAILED and COMPLETED, and membership in IDLE_STATES or WORKING_STATES splits the six
        /// into two groups.
        /// </summary>
        void onStateChange(global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState state);
        
        void onFailed();
        
        /// <summary>
        /// The Signature attribute records the Java type as ImmutableMap from ChopsDlcKey to
        /// ChopsDlcManifest of DisembodiedChunk, while the .NET parameter is the raw ImmutableMap,
        /// so keys and values read from it arrive as object and need casts.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcKey;Lcom/fut" +
            "uremark/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;" +
            ">;)V")]
        void onInstalledDlcs(global::com.google.common.collect.ImmutableMap installedDlcs);
        
        /// <summary>
        /// Receives a Progress value; DiscoveryCallbackAdapter only writes it to the trace log.
        /// </summary>
        void onDiscoveryProgress(global::com.minotec.chops.progress.Progress progress);
        
        /// <summary>
        /// Delivers the DiscoveryResult; DiscoveryCallbackAdapter stores the most recent one so
        /// getResult can return it after the call.
        /// </summary>
        void onUpdateAnalysisCompleted(global::com.minotec.chops.enginemodel.DiscoveryResult result);
        
        /// <summary>
        /// Java-style enum of discovery phases with ordinals 0 to 5 in declaration order, each
        /// carrying a terminalState flag fixed at construction. Because it implements ChopsTrigger,
        /// a state can be passed wherever a trigger is accepted.
        /// </summary>
        [global::IKVM.Attributes.SourceFileAttribute("DiscoveryCallback.java")]
        [global::IKVM.Attributes.InnerClassAttribute(null, ((global::IKVM.Attributes.Modifiers)(16409)))]
        [global::System.Serializable()]
        [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16433)))]
        [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/minotec/chops/engine/DiscoveryCallback$DiscoveryState;>;Lcom/minotec" +
            "/chops/clientmodel/ChopsTrigger;")]
        [global::IKVM.Attributes.ImplementsAttribute(new string[] {
                "com.minotec.chops.clientmodel.ChopsTrigger"})]
        public sealed class DiscoveryState : global::java.lang.Enum, global::com.minotec.chops.clientmodel.ChopsTrigger {
            
            // Backing fields for the six public properties; each is assigned once, in the static
            // constructor, before any other static member of the type is set.
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            internal static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState NotStartedValue;
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            internal static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState DiscoveryAboutToStartValue;
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            internal static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState DiscoveringValue;
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            internal static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState InstalledCompletedValue;
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            internal static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState FailedValue;
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            internal static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState CompletedValue;
            
            // True only for FAILED and COMPLETED, as set in the static constructor; read by
            // isTerminalState.
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(18)))]
            private bool terminalState;
            
            // Contains NOT_STARTED, COMPLETED and FAILED, that is, the initial state plus both
            // terminal states.
            [global::IKVM.Attributes.SignatureAttribute("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/engine/DiscoveryCallba" +
                "ck$DiscoveryState;>;")]
            internal static global::com.google.common.collect.ImmutableSet IdleStateSet;
            
            // Contains every state not in IdleStateSet: DISCOVERY_ABOUT_TO_START, DISCOVERING and
            // INSTALLED_COMPLETED. The two sets share no element and together cover all six
            // values, so each state is in exactly one of them.
            [global::IKVM.Attributes.SignatureAttribute("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/engine/DiscoveryCallba" +
                "ck$DiscoveryState;>;")]
            internal static global::com.google.common.collect.ImmutableSet WorkingStateSet;
            
            // All six instances in ordinal order; values() clones it, and the static constructor
            // reads it through values() when building WorkingStateSet.
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(4122)))]
            private static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState[] allValues;

            // Empty body; all setup is done by the static constructor at the end of the class.
            [global::System.Runtime.CompilerServices.SpecialName()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void ClassInitialize() {
            }

            // name and ordinal go to java.lang.Enum; terminalState is the only extra value. Being
            // private, it limits the instances to those created in the static constructor.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(Z)V")]
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                    159,
                    127,
                    66,
                    106,
                    103})]
            private DiscoveryState(string name, int ordinal, bool terminalState) : 
                    base(name, ordinal) {
                this.terminalState = terminalState;
                global::System.GC.KeepAlive((object)(this));
            }
            
            // Returns a new array in ordinal order on each call, NOT_STARTED first and COMPLETED
            // last; changing it leaves the shared allValues untouched.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(26)]
            public static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState[] values() {
                return ((global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState[])(allValues.Clone()));
            }
            
            // Resolves the exact constant name, e.g. "DISCOVERING" yields DISCOVERING;
            // java.lang.Enum.valueOf throws IllegalArgumentException for an unknown name and
            // NullPointerException for null.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(26)]
            public static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState valueOf(string name) {
                return ((global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState)(global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState>.Value, name)));
            }
            
            // Returns the constructor flag, so INSTALLED_COMPLETED gives false despite its name;
            // only FAILED and COMPLETED give true.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool isTerminalState() {
                return terminalState;
            }
            
            // A reference comparison is enough because each constant has exactly one instance. The
            // result is true only for NOT_STARTED, which is also in IDLE_STATES but is not
            // terminal.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool isInitialState() {
                return ((object)(this)) == ((object)(global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.NotStartedValue));
            }

            // Every state returns the same source, DiscoveryEngineValue, whichever state it is.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(73)]
            public global::com.minotec.chops.model.ChopsEventSource getEventSource() {
                return global::com.minotec.chops.model.ChopsEventSource.DiscoveryEngineValue;
            }

            // Replaces java.lang.Enum's default, which returns the constant name, with
            // ChopsTriggerCommon.toString; name() still returns the plain name such as
            // "DISCOVERING".
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(81)]
            public override string toString() {
                return global::com.minotec.chops.clientmodel.ChopsTriggerCommon.toString(this);
            }

            // Explicit implementation of ChopsTrigger.name(); it forwards to
            // java.lang.Enum.name(), so it yields the constant name, e.g. "FAILED" for FAILED.
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            string global::com.minotec.chops.clientmodel.ChopsTrigger.name() {
                return this.name();
            }

            // The public properties return the shared instances, so comparing states by reference
            // gives the same answer as equals.
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            public static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState NOT_STARTED {
                [global::IKVM.Attributes.HideFromJavaAttribute()]
                get {
                    return global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.NotStartedValue;
                }
            }
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            public static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState DISCOVERY_ABOUT_TO_START {
                [global::IKVM.Attributes.HideFromJavaAttribute()]
                get {
                    return global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.DiscoveryAboutToStartValue;
                }
            }
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            public static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState DISCOVERING {
                [global::IKVM.Attributes.HideFromJavaAttribute()]
                get {
                    return global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.DiscoveringValue;
                }
            }
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            public static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState INSTALLED_COMPLETED {
                [global::IKVM.Attributes.HideFromJavaAttribute()]
                get {
                    return global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.InstalledCompletedValue;
                }
            }
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            public static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState FAILED {
                [global::IKVM.Attributes.HideFromJavaAttribute()]
                get {
                    return global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.FailedValue;
                }
            }
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            public static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState COMPLETED {
                [global::IKVM.Attributes.HideFromJavaAttribute()]
                get {
                    return global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.CompletedValue;
                }
            }

            // Returns the shared set itself rather than a copy; Guava's ImmutableSet throws
            // UnsupportedOperationException on any mutating call, so callers cannot alter it.
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(25)))]
            public static global::com.google.common.collect.ImmutableSet IDLE_STATES {
                [global::IKVM.Attributes.HideFromJavaAttribute()]
                get {
                    return global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.IdleStateSet;
                }
            }
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(25)))]
            public static global::com.google.common.collect.ImmutableSet WORKING_STATES {
                [global::IKVM.Attributes.HideFromJavaAttribute()]
                get {
                    return global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.WorkingStateSet;
                }
            }
            
            // Names in ordinal order, so (int)__Enum.FAILED is 4, equal to FAILED.ordinal().
            [global::System.Serializable()]
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            public enum __Enum {
                
                NOT_STARTED,
                
                DISCOVERY_ABOUT_TO_START,
                
                DISCOVERING,
                
                INSTALLED_COMPLETED,
                
                FAILED,
                
                COMPLETED,
            }
            
            // The order of steps matters: first the six instances, then allValues, then
            // IdleStateSet, and last WorkingStateSet. WorkingStateSet calls values(), which clones
            // allValues, and subtracts IdleStateSet, so moving it earlier would meet a null array
            // or set.
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                    159,
                    173,
                    241,
                    69,
                    209,
                    209,
                    241,
                    72,
                    209,
                    241,
                    34,
                    255,
                    28,
                    114,
                    127,
                    6})]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static DiscoveryState() {
                global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.NotStartedValue = new global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState("NOT_STARTED", 0, false);
                global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.DiscoveryAboutToStartValue = new global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState("DISCOVERY_ABOUT_TO_START", 1, false);
                global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.DiscoveringValue = new global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState("DISCOVERING", 2, false);
                global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.InstalledCompletedValue = new global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState("INSTALLED_COMPLETED", 3, false);
                // FAILED and COMPLETED are the only instances built with terminalState true; the
                // other four pass false.
                global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.FailedValue = new global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState("FAILED", 4, true);
                global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.CompletedValue = new global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState("COMPLETED", 5, true);
                global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.allValues = new global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState[] {
                        global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.NotStartedValue,
                        global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.DiscoveryAboutToStartValue,
                        global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.DiscoveringValue,
                        global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.InstalledCompletedValue,
                        global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.FailedValue,
                        global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.CompletedValue};
                // immutableEnumSet takes one element plus a varargs array, and its iteration
                // follows ordinal order, so this set iterates NOT_STARTED, FAILED, COMPLETED even
                // though COMPLETED is listed before FAILED.
                global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.IdleStateSet = global::com.google.common.collect.Sets.immutableEnumSet(((global::java.lang.Enum)(global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.NotStartedValue)), new global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState[] {
                            global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.CompletedValue,
                            global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.FailedValue});
                // Trace: values() gives all six states, ImmutableSet.copyOf wraps them,
                // Sets.difference removes the three idle states as a read-only view, and
                // immutableEnumSet copies the remaining three into a fixed set that no longer
                // depends on that view.
                global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.WorkingStateSet = global::com.google.common.collect.Sets.immutableEnumSet(((global::java.lang.Iterable)(global::com.google.common.collect.Sets.difference(global::com.google.common.collect.ImmutableSet.copyOf(((object[])(global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.values()))), global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.IdleStateSet))));
            }
        }
        
        /// <summary>
        /// Java-style enum with a single value, RESOURCE_NOT_FOUND at ordinal 0, and no extra data
        /// per instance.
        /// </summary>
        [global::IKVM.Attributes.SourceFileAttribute("DiscoveryCallback.java")]
        [global::IKVM.Attributes.InnerClassAttribute(null, ((global::IKVM.Attributes.Modifiers)(16409)))]
        [global::System.Serializable()]
        [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16433)))]
        [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/minotec/chops/engine/DiscoveryCallback$DiscoveryError;>;")]
        public sealed class DiscoveryError : global::java.lang.Enum {
            
            /// <summary>
            /// Backing field for RESOURCE_NOT_FOUND, assigned once in the static constructor.
            /// </summary>
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            internal static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError ResourceNotFoundValue;
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(4122)))]
            private static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError[] allValues;

            [global::System.Runtime.CompilerServices.SpecialName()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void ClassInitialize() {
            }

            /// <summary>
            /// Carries only name and ordinal; being private, it limits the type to the one instance
            /// made in the static constructor.
            /// </summary>
            [global::IKVM.Attributes.SignatureAttribute("()V")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(17)]
            private DiscoveryError(string name, int ordinal) : 
                    base(name, ordinal) {
                global::System.GC.KeepAlive((object)(this));
            }
            
            /// <summary>
            /// Returns a new one-element array holding RESOURCE_NOT_FOUND on each call.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(17)]
            public static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError[] values() {
                return ((global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError[])(allValues.Clone()));
            }
            
            /// <summary>
            /// Only "RESOURCE_NOT_FOUND" resolves; any other name makes java.lang.Enum.valueOf
            /// throw IllegalArgumentException, and null makes it throw NullPointerException.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(17)]
            public static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError valueOf(string name) {
                return ((global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError)(global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError>.Value, name)));
            }
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
            public static global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError RESOURCE_NOT_FOUND {
                [global::IKVM.Attributes.HideFromJavaAttribute()]
                get {
                    return global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError.ResourceNotFoundValue;
                }
            }
            
            [global::System.Serializable()]
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            public enum __Enum {
                
                RESOURCE_NOT_FOUND,
            }
            
            /// <summary>
            /// The instance must be created before allValues, or the array would hold null.
            /// </summary>
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                    159,
                    165,
                    240,
                    58})]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static DiscoveryError() {
                global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError.ResourceNotFoundValue = new global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError("RESOURCE_NOT_FOUND", 0);
                global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError.allValues = new global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError[] {
                        global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError.ResourceNotFoundValue};
            }
        }
    }
}
