/*
 * Declares the callback contract that an update run reports through, plus the two enums it passes
 * around. Every callback receives an immutable collection of ChopsDlcKey values naming the items
 * the event concerns, then one event-specific argument. That argument is an UpdateState with or
 * without a DlcError, a Progress snapshot, a failure, or a legacy File whose deletion was
 * attempted. UpdateState splits its nine constants into six working states, gathered in
 * WORKING_STATES, and three terminal ones flagged by isTerminalState(). DownloadProblem lists
 * three kinds of download failure, and both enums build all their constants and their values array
 * in a static constructor before any member can be read.
 */
namespace com.minotec.chops.engine {

/// <summary>
/// Implementers get six methods and no default bodies. UpdateCallbackAdapter supplies logging
/// bodies for all of them, so a class extending it can override only the events it cares about. The
/// Signature attributes record the ChopsDlcKey element type, which the raw ImmutableCollection
/// parameters do not carry.
/// </summary>
[global::IKVM.Attributes.SourceFile(@"UpdateCallback.java")]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
public interface UpdateCallback
{
    /// <summary>
    /// Reports a move to a new state for the given keys when there is no error to attach. A
    /// receiver can test state.isTerminalState() to learn whether the run has ended, or check
    /// membership in WORKING_STATES to learn that it is still in progress.
    /// </summary>
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>" +
        ";Lcom/minotec/chops/engine/UpdateCallback$UpdateState;)V")]
    void onStateChange(global::com.google.common.collect.ImmutableCollection ic, global::com.minotec.chops.engine.UpdateCallback.UpdateState ucus);
    
    /// <summary>
    /// Makes the same state report as the two-argument overload, with a DlcError attached that
    /// describes what went wrong. Nothing in the interface restricts which states may carry an
    /// error.
    /// </summary>
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKe" +
        "y;>;Lcom/minotec/chops/engine/UpdateCallback$UpdateState;Lcom/minotec/chops/constants/DlcError;)V")]
    void onStateChange(global::com.google.common.collect.ImmutableCollection ic, global::com.minotec.chops.engine.UpdateCallback.UpdateState ucus, global::com.minotec.chops.constants.DlcError de);
    
    /// <summary>
    /// Delivers a Progress snapshot for the keys. The adapter reads its percentage, seconds
    /// remaining and bytes per second, and it splits the download and install rates apart when the
    /// snapshot is a CombinedProgress.
    /// </summary>
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKe" +
        "y;>;Lcom/minotec/chops/progress/Progress;)V")]
    void onUpdateProgress(global::com.google.common.collect.ImmutableCollection ic, global::com.minotec.chops.progress.Progress p);
    
    /// <summary>
    /// The exception parameter corresponds to java.lang.Throwable in the recorded signature, so
    /// errors can arrive here as well as exceptions. The adapter walks its cause chain looking for
    /// an unknown-host error.
    /// </summary>
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKe" +
        "y;>;Ljava/lang/Throwable;)V")]
    void onUpdateFailed(global::com.google.common.collect.ImmutableCollection ic, global::System.Exception t);
    
    /// <summary>
    /// Called when a legacy file tied to the keys could not be deleted; the File names the path
    /// whose deletion failed.
    /// </summary>
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKe" +
        "y;>;Ljava/io/File;)V")]
    void onLegacyFileDeleteFailed(global::com.google.common.collect.ImmutableCollection ic, global::java.io.File f);
    
    /// <summary>
    /// Counterpart of onLegacyFileDeleteFailed for a successful deletion. The adapter logs it at
    /// trace level, whereas failures go to warn.
    /// </summary>
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKe" +
        "y;>;Ljava/io/File;)V")]
    void onLegacyFileDeleteSucceeded(global::com.google.common.collect.ImmutableCollection ic, global::java.io.File f);

    /// <summary>
    /// A Java-style enum of three download problems. Each constant is a single instance held in a
    /// static field and exposed through a read-only property, so constants are told apart by
    /// identity. ordinal() follows declaration order: LENGTH_MISMATCH is 0, CHECKSUM_MISMATCH is 1
    /// and DOWNLOAD_FAILED is 2.
    /// </summary>
    [global::System.Serializable()]
    [global::IKVM.Attributes.SourceFile(@"UpdateCallback.java")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/chops/engine/UpdateCallback$DownloadProblem;>;")]
    [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
    public sealed class DownloadProblem : global::java.lang.Enum
    {

        /// <summary>
        /// These backing fields are assigned only in the static constructor, which runs before any
        /// member of the class is reached, so readers never see them unset.
        /// </summary>
        internal static UpdateCallback.DownloadProblem LengthMismatchValue;

        internal static UpdateCallback.DownloadProblem ChecksumMismatchValue;

        internal static UpdateCallback.DownloadProblem DownloadFailedValue;

        /// <summary>
        /// Holds the master array in declaration order. It is never handed out directly, because
        /// values() returns a copy.
        /// </summary>
        private static global::com.minotec.chops.engine.UpdateCallback.DownloadProblem[] allValues;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public static void InitializeConstants() {
        }

        /// <summary>
        /// The constructor is private, so the three static instances are the only ones that exist.
        /// The name and ordinal go to java.lang.Enum, which backs name(), ordinal(), compareTo and
        /// the default toString.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()V")]
        [global::IKVM.Attributes.LineNumberTable(105)]
        private DownloadProblem(string name, int ordinal) : 
                base(name, ordinal) {
            global::System.GC.KeepAlive(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(105)]
        public static global::com.minotec.chops.engine.UpdateCallback.DownloadProblem[] values() {
            // Clones allValues so that a caller writing into the returned array cannot change what
            // later calls see. Each call therefore allocates a new three-element array.
            return ((global::com.minotec.chops.engine.UpdateCallback.DownloadProblem[])(global::com.minotec.chops.engine.UpdateCallback.DownloadProblem.allValues.Clone()));
        }

        /// <summary>
        /// Looks the name up through java.lang.Enum.valueOf for this class, so the name must match
        /// a constant exactly, including case. For example, "DOWNLOAD_FAILED" returns
        /// DOWNLOAD_FAILED, while "download_failed" or an unknown name throws
        /// IllegalArgumentException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(105)]
        public static global::com.minotec.chops.engine.UpdateCallback.DownloadProblem valueOf(string name) {
            return ((global::com.minotec.chops.engine.UpdateCallback.DownloadProblem)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.minotec.chops.engine.UpdateCallback.DownloadProblem>.Value, name));
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.chops.engine.UpdateCallback.DownloadProblem LENGTH_MISMATCH {
            // Returns the same instance on every read, so LENGTH_MISMATCH can be compared with ==
            // or used as a map key.
            [global::IKVM.Attributes.HideFromJava()]
            get { return LengthMismatchValue; }
        }

        /// <summary>
        /// Runs once, before first use of the class. The constants are created first and the array
        /// afterwards, because the array initializer reads the constant fields. Swapping the two
        /// steps would leave the array holding nulls.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            61, 240, 70, 240, 70, 240, 46})]
        static DownloadProblem() {
            // The string becomes what name() returns and what valueOf matches, and the integer
            // becomes ordinal(). Both must stay in step with the __Enum listing below.
            global::com.minotec.chops.engine.UpdateCallback.DownloadProblem.LengthMismatchValue = new UpdateCallback.DownloadProblem(@"LENGTH_MISMATCH", 0);
            global::com.minotec.chops.engine.UpdateCallback.DownloadProblem.ChecksumMismatchValue = new UpdateCallback.DownloadProblem(@"CHECKSUM_MISMATCH", 1);
            global::com.minotec.chops.engine.UpdateCallback.DownloadProblem.DownloadFailedValue = new UpdateCallback.DownloadProblem(@"DOWNLOAD_FAILED", 2);
            // Array positions equal the ordinals given above, so values()[i].ordinal() == i for
            // each i from 0 to 2.
            global::com.minotec.chops.engine.UpdateCallback.DownloadProblem.allValues = new global::com.minotec.chops.engine.UpdateCallback.DownloadProblem[] {
                    global::com.minotec.chops.engine.UpdateCallback.DownloadProblem.LengthMismatchValue, 
                    global::com.minotec.chops.engine.UpdateCallback.DownloadProblem.ChecksumMismatchValue, 
                    global::com.minotec.chops.engine.UpdateCallback.DownloadProblem.DownloadFailedValue};
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.chops.engine.UpdateCallback.DownloadProblem CHECKSUM_MISMATCH {
            [global::IKVM.Attributes.HideFromJava()]
            get { return ChecksumMismatchValue; }
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.chops.engine.UpdateCallback.DownloadProblem DOWNLOAD_FAILED {
            [global::IKVM.Attributes.HideFromJava()]
            get { return DownloadFailedValue; }
        }

        /// <summary>
        /// A plain .NET enum listing the same names in the same order, so
        /// (int)__Enum.CHECKSUM_MISMATCH is 1, matching CHECKSUM_MISMATCH.ordinal(). It is hidden
        /// from the Java view.
        /// </summary>
        [global::System.Serializable()]
        [global::IKVM.Attributes.HideFromJava()]
        public enum __Enum {
            LENGTH_MISMATCH,
            CHECKSUM_MISMATCH,
            DOWNLOAD_FAILED,
        }

    }


    /// <summary>
    /// The phases an update run passes through, as a Java-style enum that is also a ChopsTrigger.
    /// Each constant carries a terminal flag fixed at construction. The first six constants
    /// (ordinals 0 to 5) are non-terminal and form WORKING_STATES, while UPDATE_NOT_POSSIBLE,
    /// COMPLETED and CANCELLED (ordinals 6 to 8) are terminal. As a trigger, every constant reports
    /// the update engine as its event source and formats itself through ChopsTriggerCommon.
    /// </summary>
    [global::System.Serializable()]
    [global::IKVM.Attributes.SourceFile(@"UpdateCallback.java")]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "com.minotec.chops.clientmodel.ChopsTrigger" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/chops/engine/UpdateCallback$UpdateState;>;Lcom/minotec" +
        "/chops/clientmodel/ChopsTrigger;")]
    [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
    public sealed class UpdateState : global::java.lang.Enum, global::com.minotec.chops.clientmodel.ChopsTrigger
    {

        // Backing fields for the nine constant properties, each assigned once in the static
        // constructor.
        internal static UpdateCallback.UpdateState UpdateAboutToStartValue;

        internal static UpdateCallback.UpdateState AnalyzingInstallationValue;

        internal static UpdateCallback.UpdateState DownloadingAndUpdatingValue;

        internal static UpdateCallback.UpdateState AnalyzingUpdateJobsValue;

        internal static UpdateCallback.UpdateState UpdatingValue;

        internal static UpdateCallback.UpdateState RemovingOldFilesValue;

        internal static UpdateCallback.UpdateState UpdateNotPossibleValue;

        internal static UpdateCallback.UpdateState CompletedValue;

        internal static UpdateCallback.UpdateState CancelledValue;

        // A per-instance flag set by the constructor and never changed afterwards;
        // isTerminalState() returns it.
        private bool terminalState;

        // The set of non-terminal constants, built after all nine constants exist and exposed
        // through WORKING_STATES.
        [global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/engine/UpdateCallback$Up" +
            "dateState;>;")]
        internal static global::com.google.common.collect.ImmutableSet WorkingStateSet;

        // Holds all nine constants in ordinal order; values() hands out copies of it.
        private static global::com.minotec.chops.engine.UpdateCallback.UpdateState[] allValues;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public static void InitializeConstants() {
        }

        // The constructor is private, so only the nine static instances exist. Besides the name
        // and ordinal passed to java.lang.Enum, it takes the terminal flag.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Z)V")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 122, 162, 106, 103})]
        private UpdateState(string name, int ordinal, bool terminal) : 
                base(name, ordinal) {
            terminalState = terminal;
            global::System.GC.KeepAlive(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(17)]
        public static global::com.minotec.chops.engine.UpdateCallback.UpdateState[] values() {
            // Returns a fresh copy of the nine-element array on each call, so a caller may modify
            // or sort it without affecting other callers.
            return ((global::com.minotec.chops.engine.UpdateCallback.UpdateState[])(global::com.minotec.chops.engine.UpdateCallback.UpdateState.allValues.Clone()));
        }

        // Performs an exact, case-sensitive lookup through java.lang.Enum.valueOf. "COMPLETED"
        // yields COMPLETED, and any other spelling throws IllegalArgumentException.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(17)]
        public static global::com.minotec.chops.engine.UpdateCallback.UpdateState valueOf(string name) {
            return ((global::com.minotec.chops.engine.UpdateCallback.UpdateState)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.minotec.chops.engine.UpdateCallback.UpdateState>.Value, name));
        }

        // Returns true for UPDATE_NOT_POSSIBLE, COMPLETED and CANCELLED and false for the rest.
        // For every constant, this is the opposite of membership in WORKING_STATES.
        public bool isTerminalState() {
            return terminalState;
        }

        // Part of the ChopsTrigger contract. The result is the same UpdateEngineValue for every
        // state, so a listener can tell states apart only by the constant itself, not by its
        // source.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(92)]
        public global::com.minotec.chops.model.ChopsEventSource getEventSource() {
            return global::com.minotec.chops.model.ChopsEventSource.UpdateEngineValue;
        }

        // Delegates to ChopsTriggerCommon.toString, so this type's text is whatever the shared
        // trigger formatting produces and not necessarily name(). Code that needs the exact
        // constant name should call name().
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(97)]
        public override string toString() {
            return global::com.minotec.chops.clientmodel.ChopsTriggerCommon.toString(this);
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.chops.engine.UpdateCallback.UpdateState UPDATE_ABOUT_TO_START {
            [global::IKVM.Attributes.HideFromJava()]
            get { return UpdateAboutToStartValue; }
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.chops.engine.UpdateCallback.UpdateState ANALYZING_INSTALLATION {
            [global::IKVM.Attributes.HideFromJava()]
            get { return AnalyzingInstallationValue; }
        }

        // Builds every constant, then the values array, then WORKING_STATES. The array and the set
        // both read the constant fields, so they must come after the nine assignments; otherwise
        // they would contain nulls, and the Guava set builder rejects nulls.
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 163, 241, 71, 241, 71, 241, 78, 241, 70, 
            241, 70, 241, 70, 241, 70, 241, 70, 241, 2, 
            255, 53, 160, 85})]
        static UpdateState() {
            // The six working phases are all constructed with terminal false. Their ordinals, 0 to
            // 5, are also their positions in allValues.
            global::com.minotec.chops.engine.UpdateCallback.UpdateState.UpdateAboutToStartValue = new UpdateCallback.UpdateState(@"UPDATE_ABOUT_TO_START", 0, false);
            global::com.minotec.chops.engine.UpdateCallback.UpdateState.AnalyzingInstallationValue = new UpdateCallback.UpdateState(@"ANALYZING_INSTALLATION", 1, false);
            global::com.minotec.chops.engine.UpdateCallback.UpdateState.DownloadingAndUpdatingValue = new UpdateCallback.UpdateState(@"DOWNLOADING_AND_UPDATING", 2, false);
            global::com.minotec.chops.engine.UpdateCallback.UpdateState.AnalyzingUpdateJobsValue = new UpdateCallback.UpdateState(@"ANALYZING_UPDATE_JOBS", 3, false);
            global::com.minotec.chops.engine.UpdateCallback.UpdateState.UpdatingValue = new UpdateCallback.UpdateState(@"UPDATING", 4, false);
            global::com.minotec.chops.engine.UpdateCallback.UpdateState.RemovingOldFilesValue = new UpdateCallback.UpdateState(@"REMOVING_OLD_FILES", 5, false);
            // The three end states are constructed with terminal true, and isTerminalState()
            // reports true only for these.
            global::com.minotec.chops.engine.UpdateCallback.UpdateState.UpdateNotPossibleValue = new UpdateCallback.UpdateState(@"UPDATE_NOT_POSSIBLE", 6, true);
            global::com.minotec.chops.engine.UpdateCallback.UpdateState.CompletedValue = new UpdateCallback.UpdateState(@"COMPLETED", 7, true);
            global::com.minotec.chops.engine.UpdateCallback.UpdateState.CancelledValue = new UpdateCallback.UpdateState(@"CANCELLED", 8, true);
            // The order here must match the ordinals, so that values()[i].ordinal() == i for i
            // from 0 to 8.
            global::com.minotec.chops.engine.UpdateCallback.UpdateState.allValues = new global::com.minotec.chops.engine.UpdateCallback.UpdateState[] {
                    global::com.minotec.chops.engine.UpdateCallback.UpdateState.UpdateAboutToStartValue, 
                    global::com.minotec.chops.engine.UpdateCallback.UpdateState.AnalyzingInstallationValue, 
                    global::com.minotec.chops.engine.UpdateCallback.UpdateState.DownloadingAndUpdatingValue, 
                    global::com.minotec.chops.engine.UpdateCallback.UpdateState.AnalyzingUpdateJobsValue, 
                    global::com.minotec.chops.engine.UpdateCallback.UpdateState.UpdatingValue, 
                    global::com.minotec.chops.engine.UpdateCallback.UpdateState.RemovingOldFilesValue, 
                    global::com.minotec.chops.engine.UpdateCallback.UpdateState.UpdateNotPossibleValue, 
                    global::com.minotec.chops.engine.UpdateCallback.UpdateState.CompletedValue, 
                    global::com.minotec.chops.engine.UpdateCallback.UpdateState.CancelledValue};
            // ImmutableSet.of takes six leading elements plus a varargs array, so the empty array
            // adds nothing and the set holds exactly the six non-terminal states. Guava keeps
            // their insertion order when iterating. A new non-terminal constant must be listed
            // here as well, or it would be neither terminal nor working.
            global::com.minotec.chops.engine.UpdateCallback.UpdateState.WorkingStateSet = global::com.google.common.collect.ImmutableSet.of(
                    (object)global::com.minotec.chops.engine.UpdateCallback.UpdateState.UpdateAboutToStartValue, 
                    (object)global::com.minotec.chops.engine.UpdateCallback.UpdateState.AnalyzingInstallationValue, 
                    (object)global::com.minotec.chops.engine.UpdateCallback.UpdateState.DownloadingAndUpdatingValue, 
                    (object)global::com.minotec.chops.engine.UpdateCallback.UpdateState.AnalyzingUpdateJobsValue, 
                    (object)global::com.minotec.chops.engine.UpdateCallback.UpdateState.UpdatingValue, 
                    (object)global::com.minotec.chops.engine.UpdateCallback.UpdateState.RemovingOldFilesValue, 
                    new global::com.minotec.chops.engine.UpdateCallback.UpdateState[0]);
        }

        // An explicit implementation of ChopsTrigger.name() that forwards to
        // java.lang.Enum.name(), so code holding the trigger interface gets the constant's exact
        // name, such as "UPDATING".
        [global::IKVM.Attributes.HideFromJava()]
        string global::com.minotec.chops.clientmodel.ChopsTrigger.name() {
            return base.name();
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.chops.engine.UpdateCallback.UpdateState DOWNLOADING_AND_UPDATING {
            [global::IKVM.Attributes.HideFromJava()]
            get { return DownloadingAndUpdatingValue; }
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.chops.engine.UpdateCallback.UpdateState ANALYZING_UPDATE_JOBS {
            [global::IKVM.Attributes.HideFromJava()]
            get { return AnalyzingUpdateJobsValue; }
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.chops.engine.UpdateCallback.UpdateState UPDATING {
            [global::IKVM.Attributes.HideFromJava()]
            get { return UpdatingValue; }
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.chops.engine.UpdateCallback.UpdateState REMOVING_OLD_FILES {
            [global::IKVM.Attributes.HideFromJava()]
            get { return RemovingOldFilesValue; }
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.chops.engine.UpdateCallback.UpdateState UPDATE_NOT_POSSIBLE {
            // Returns the same terminal instance on every read; compare it by identity.
            [global::IKVM.Attributes.HideFromJava()]
            get { return UpdateNotPossibleValue; }
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.chops.engine.UpdateCallback.UpdateState COMPLETED {
            [global::IKVM.Attributes.HideFromJava()]
            get { return CompletedValue; }
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static global::com.minotec.chops.engine.UpdateCallback.UpdateState CANCELLED {
            [global::IKVM.Attributes.HideFromJava()]
            get { return CancelledValue; }
        }

        // field
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/engine/UpdateCallback$Up" +
            "dateState;>;")]
        public static global::com.google.common.collect.ImmutableSet WORKING_STATES {
            // Returns the same immutable set on every read. Attempts to add or remove elements
            // throw UnsupportedOperationException, as with any Guava immutable collection.
            [global::IKVM.Attributes.HideFromJava()]
            get { return WorkingStateSet; }
        }

        // A plain .NET mirror of the nine names in ordinal order, so (int)__Enum.COMPLETED is 7,
        // matching COMPLETED.ordinal(). It is hidden from the Java view.
        [global::System.Serializable()]
        [global::IKVM.Attributes.HideFromJava()]
        public enum __Enum {
            UPDATE_ABOUT_TO_START,
            ANALYZING_INSTALLATION,
            DOWNLOADING_AND_UPDATING,
            ANALYZING_UPDATE_JOBS,
            UPDATING,
            REMOVING_OLD_FILES,
            UPDATE_NOT_POSSIBLE,
            COMPLETED,
            CANCELLED,
        }

    }


}

}
