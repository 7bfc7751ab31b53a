/*
 * Holds one immutable snapshot of client install state: an overall state, per-key maps of install
 * state, progress, error text, target and current versions, a multimap of parent keys, and an
 * overall progress. The main constructor runs Guava null checks, stores its arguments and never
 * changes them afterwards. The parameterless constructor fills every slot with an unknown state,
 * empty collections and zero progress, and the static EMPTY property hands out one shared instance
 * built that way. Per-key lookups fall back to defaults when a key is absent, while the version
 * lookups pass the map's null through. The boolean queries delegate to the overall state or to a
 * key's install state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using com.minotec.arielle.model;
using com.minotec.chops.progress;
using com.minotec.chops.values;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using javax.annotation;
using Object = java.lang.Object;

namespace com.minotec.chops.clientmodel
{
    [Implements(new[] { "com.minotec.chops.clientmodel.ChopsState" })]
    public class ChopsStateImpl : Object, ChopsState
    {
        // Shared default snapshot, created once in the static constructor; EMPTY returns this same
        // reference, while equals also matches any other instance whose compared fields are equal.
        internal static ChopsStateImpl EmptyInstance;
        
        #pragma warning disable 0169
        // Aggregate state of the client; isDiscovering, isWorking, isIdle, isBroken and
        // isBrokenIdle all read it.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        private OverallState overallState;

        // Install state per binding key; getDlcInstallState returns InstallState.UnknownState for
        // keys missing here.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/clientmodel/InstallState;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        private ImmutableMap dlcInstallStates;

        // Progress per binding key; getDlcProgress returns SimpleProgress.ZeroProgress for keys
        // missing here.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/progress/Progress;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        private ImmutableMap dlcInstallProgress;

        // Error message per binding key; getDlcError returns an empty message for keys missing
        // here.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Ljava/lang/String;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        private ImmutableMap dlcError;

        // Multimap from a binding key to its parent keys, so one key can map to several parents;
        // exposed as is through getChainedDlcParentMap.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        private ImmutableMultimap dlcParents;

        // Overall progress, returned by getProgress and included in toString, equals and hashCode.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        private com.minotec.chops.progress.Progress progress;

        // Target version per binding key, read by getDlcVersion and getTargetDlcVersions.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/arielle/model/Version;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        private ImmutableMap targetDlcVersions;

        // Current version per binding key, read by getCurrentDlcVersion and getCurrentDlcVersions.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/arielle/model/Version;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        private ImmutableMap currentDlcVersions;
        #pragma warning restore 0169

        // Runs once before the type is first used, so EmptyInstance is set before EMPTY can be
        // read.
        [LineNumberTable(24)]
        static ChopsStateImpl()
        {
            EmptyInstance = new ChopsStateImpl();
        }

        // Each read returns the same shared instance rather than building a new default snapshot.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsStateImpl EMPTY
        {
            [HideFromJava]
            get => EmptyInstance;
        }

        // Stores the eight values as given; since the collections are Guava immutable types and
        // the fields are final, the snapshot cannot change after construction.
        [Signature("(Lcom/minotec/chops/clientmodel/OverallState;Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/clientmodel/InstallState;>;Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/progress/Progress;>;Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Ljava/lang/String;>;Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/arielle/model/Version;>;Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/arielle/model/Version;>;Lcom/minotec/chops/progress/Progress;)V")]
        [LineNumberTable(new byte[] { 16, 104, 104, 103, 103, 103, 104, 104, 104, 103, 103, 103, 104,
            104, 104, 104 })]
        public ChopsStateImpl(
            [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] OverallState overallState,
            [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] ImmutableMap dlcInstallStates,
            [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] ImmutableMap dlcInstallProgress,
            [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] ImmutableMap dlcError,
            [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] ImmutableMultimap dlcParents,
            [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] ImmutableMap targetDlcVersions,
            [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] ImmutableMap currentDlcVersions,
            [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })] com.minotec.chops.progress.Progress progress)
        {
            this.dlcParents = dlcParents;
            // Guava checkNotNull throws NullPointerException on a null argument, so a failing
            // check aborts construction and no instance is returned.
            Preconditions.checkNotNull((Object)overallState);
            Preconditions.checkNotNull((Object)dlcInstallStates);
            Preconditions.checkNotNull((Object)dlcInstallProgress);
            Preconditions.checkNotNull((Object)dlcError);
            Preconditions.checkNotNull((Object)targetDlcVersions);
            Preconditions.checkNotNull((Object)progress);
            this.overallState = overallState;
            this.dlcInstallStates = dlcInstallStates;
            this.dlcInstallProgress = dlcInstallProgress;
            this.dlcError = dlcError;
            this.targetDlcVersions = targetDlcVersions;
            this.currentDlcVersions = currentDlcVersions;
            this.progress = progress;
        }

        // Default snapshot: UnknownState overall, every map and the multimap empty, and
        // ZeroProgress; this is the value EMPTY holds.
        [LineNumberTable(new byte[] { 1, 107, 101, 101, 101, 101, 234, 59, 231, 70 })]
        public ChopsStateImpl()
            : this(OverallState.UnknownState, ImmutableMap.of(), ImmutableMap.of(), ImmutableMap.of(), ImmutableMultimap.of(),
            ImmutableMap.of(), ImmutableMap.of()
            , (com.minotec.chops.progress.Progress)SimpleProgress.ZeroProgress)
        {
        }

        // Has no body; calling it only makes sure the static constructor has run, because invoking
        // any static method of a class with a static constructor triggers it first.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void InitializeStatics()
        {
        }

        // Compares the error map, progress map, install-state map, parent multimap, overall state
        // and overall progress in that order, returning false at the first mismatch.
        [LineNumberTable(new byte[] { 160, 98, 100, 130, 113, 162, 135, 115, 130, 115, 130, 115, 130, 115, 130, 110, 130, 115, 162 })]
        public override bool equals(object o)
        {
            // The same reference is equal without comparing any field.
            if ((object)this == o) return true;
            // Requires the exact same runtime type, so an instance of a subclass never equals a
            // ChopsStateImpl even with identical fields.
            if (o == null || GetType() != o.GetType()) return false;
            ChopsStateImpl other = (ChopsStateImpl)o;
            if (!dlcError.equals(other.dlcError))
            {
                return false;
            }
            else if (!dlcInstallProgress.equals(other.dlcInstallProgress))
            {
                return false;
            }
            else if (!dlcInstallStates.equals(other.dlcInstallStates))
            {
                return false;
            }
            else if (!dlcParents.equals(other.dlcParents))
            {
                return false;
            }
            else if (overallState != other.overallState)
            {
                return false;
            }
            else
            {
                // Overall progress is compared last, using its own equals.
                return Object.instancehelper_equals(progress, (Object)other.progress);
            }
        }

        // Never returns null for a missing key.
        [LineNumberTable(new byte[] { 76, 110, 146 })]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual InstallState getDlcInstallState(ChopsDlcToProductBindingKey key)
        {
            // containsKey is checked first because get returns null for a missing key; an absent
            // key yields InstallState.UnknownState.
            return dlcInstallStates.containsKey((Object)key)
                ? (InstallState)dlcInstallStates.get((Object)key)
                : InstallState.UnknownState;
        }

        public virtual com.minotec.chops.progress.Progress getProgress() => progress;

        // Builds text with Guava toStringHelper from only the install states, the overall state
        // and the overall progress; the other maps are left out of the output.
        [LineNumberTable(new byte[] { 160, 89, 113, 112, 107, 106 })]
        public override string toString()
        {
            var a = Objects.toStringHelper((Object)this)
                .add("dlcInstallStates", (Object)dlcInstallStates)
                .add("overallState", (Object)overallState)
                .add("progress", (Object)getProgress()).toString();
            return a;
        }

        // Folds the same six fields that equals compares, so equal snapshots give equal hashes;
        // each step multiplies the running value by 31 and adds the next field's hash.
        [LineNumberTable(new byte[]
        {
            160, 131, 108, 113, 113, 113, 113, 113
        })]
        public override int hashCode()
        {
            var num1 = overallState.hashCode();
            // Example: field hashes 1, 2 and 3 give 31*1+2 = 33, then 31*33+3 = 1026; int
            // arithmetic wraps silently on overflow in C#'s default unchecked context.
            var num2 = 31 * num1 + dlcInstallStates.hashCode();
            var num3 = 31 * num2 + dlcInstallProgress.hashCode();
            var num4 = 31 * num3 + dlcError.hashCode();
            var num5 = 31 * num4 + dlcParents.hashCode();
            var num6 = 31 * num5 + Object.instancehelper_hashCode((Object)progress);
            return num6;
        }

        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/clientmodel/InstallState;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual ImmutableMap getDlcInstallStates() => dlcInstallStates;

        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/arielle/model/Version;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual ImmutableMap getCurrentDlcVersions() => currentDlcVersions;

        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual OverallState getOverallState() => overallState;

        // Looks up the target version; Guava ImmutableMap.get returns null for a missing key, so
        // absent keys give null rather than a default.
        [LineNumberTable(100)]
        public virtual com.minotec.arielle.model.Version getDlcVersion(ChopsDlcToProductBindingKey key) =>
            (com.minotec.arielle.model.Version)targetDlcVersions.get((Object)key);

        // Same lookup against the current versions; an absent key gives null.
        [LineNumberTable(105)]
        public virtual com.minotec.arielle.model.Version getCurrentDlcVersion(ChopsDlcToProductBindingKey key) =>
            (com.minotec.arielle.model.Version)currentDlcVersions.get((Object)key);

        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/progress/Progress;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual ImmutableMap getDlcInstallProgress() => dlcInstallProgress;

        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Ljava/lang/String;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual ImmutableMap getDlcError() => dlcError;

        // Returns the very same map as getDlcInstallStates.
        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/clientmodel/InstallState;>;")]
        public virtual ImmutableMap getDlcInstallStateMap() => dlcInstallStates;

        [LineNumberTable(141)]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual com.minotec.chops.progress.Progress getDlcProgress(string dlcToWaitFor) =>
            throw new RuntimeException("not implemented");

        // Never returns null for a missing key.
        [LineNumberTable(new byte[] { 98, 110, 146 })]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual com.minotec.chops.progress.Progress getDlcProgress(ChopsDlcToProductBindingKey key)
        {
            // An absent key yields SimpleProgress.ZeroProgress, so callers can read progress for
            // keys that have not started.
            return dlcInstallProgress.containsKey((Object)key)
                ? (com.minotec.chops.progress.Progress)dlcInstallProgress.get((Object)key)
                : SimpleProgress.ZeroProgress;
        }

        // Never returns null for a missing key.
        [LineNumberTable(new byte[] { 108, 110, 146 })]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual string getDlcError(ChopsDlcToProductBindingKey key)
        {
            // An absent key yields an empty message, so a key without a recorded error reads as
            // having no error text.
            return dlcError.containsKey((Object)key)
                ? (string)dlcError.get((Object)key)
                : "";
        }

        // Returns the stored multimap; a key with no parents has no entries in it.
        [Signature("()Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual ImmutableMultimap getChainedDlcParentMap() => dlcParents;

        // Goes through getDlcInstallState, so a key with no entry is judged by
        // InstallState.UnknownState.isWorking().
        [LineNumberTable(173)]
        public virtual bool isWorkingOnDlc(ChopsDlcToProductBindingKey dlcBindingKey) =>
            getDlcInstallState(dlcBindingKey).isWorking();

        // This query and the three that follow each delegate to the matching method on
        // overallState.
        [LineNumberTable(178)]
        public virtual bool isDiscovering() => overallState.isDiscovering();

        [LineNumberTable(183)]
        public virtual bool isWorking() => overallState.isWorking();

        [LineNumberTable(188)]
        public virtual bool isIdle() => overallState.isIdle();

        [LineNumberTable(193)]
        public virtual bool isBroken() => overallState.isBroken();

        // Unlike the queries above, this checks for one specific OverallState value by identity
        // instead of calling a method on overallState.
        [LineNumberTable(198)]
        public virtual bool isBrokenIdle() => overallState == OverallState.ChopsBrokenIdleState;

        // Returns the map that getDlcVersion reads from.
        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/arielle/model/Version;>;")]
        [Nonnull(new object[] { (byte)64, "Ljavax/annotation/Nonnull;" })]
        public virtual ImmutableMap getTargetDlcVersions() => targetDlcVersions;
    }
}
