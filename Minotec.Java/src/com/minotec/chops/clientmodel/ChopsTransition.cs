/*
 * Represents the change from a previous ChopsState to a new one and answers questions about what
 * changed between the two. The constructor stores both states; they are never reassigned. Every
 * plain ChopsState query is forwarded to the new state, so a transition can be used wherever the
 * current state is expected. The edge predicates (the isStart*, isStop*, isEnter* and isFromTo
 * methods) compare the previous and new state, so they are true only in the transition where the
 * change happens. EMPTY pairs the shared empty state with itself, so none of the DLC and
 * overall-state edge predicates that compare the two states can be true for it.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.minotec.chops.clientmodel {
    [Implements(new string[]{"com.minotec.chops.clientmodel.ChopsState"})]
    public sealed class ChopsTransition : java.lang.Object, ChopsState {
        // Created once by the static constructor from ChopsStateImpl.EmptyInstance on both sides,
        // and exposed through the EMPTY property.
        internal static com.minotec.chops.clientmodel.ChopsTransition EmptyTransition;

        public static void InitializeStatics() {
        }

        [LineNumberTable(new byte[]{159, 182, 104, 103, 103, 103, 103})]
        public ChopsTransition(ChopsState prevState, ChopsState newState) : base() {
            // Guava's checkNotNull throws NullPointerException on a null argument, so both fields
            // are always non-null once construction succeeds.
            com.google.common.@base.Preconditions.checkNotNull(prevState);
            com.google.common.@base.Preconditions.checkNotNull(newState);
            this.prevState = prevState;
            this.newState = newState;
        }

        [LineNumberTable(new byte[]{40, 102, 159, 1, 102, 123, 109, 130})]
        [Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/values/ChopsDlc" +
            "ToProductBindingKey;>;")]
        public com.google.common.collect.ImmutableSet getChangedInstallStates() {
            // Returns the keys whose install-state entry differs between the two states: a key
            // added, a key removed, or a key whose value changed.
            com.google.common.collect.Sets.SetView details_view;
            java.util.Iterator enumerator;
            java.util.Map.Entry entry;
            com.google.common.collect.ImmutableSet.Builder builder;

            // The symmetric difference of the entry sets holds an entry for each key whose
            // key/value pair appears in only one map. A changed value yields two entries with the
            // same key. For example, prev {A:Idle, B:Installed} and new {A:Installing,
            // B:Installed, C:Idle} give A:Idle, A:Installing and C:Idle.
            details_view = com.google.common.collect.Sets.symmetricDifference(prevState.getDlcInstallStateMap().entrySet(), newState.getDlcInstallStateMap().entrySet());
            // ImmutableSet.Builder drops duplicate elements, so a key with a changed value appears
            // once; the example above yields {A, C}.
            builder = com.google.common.collect.ImmutableSet.builder();
            enumerator = details_view.iterator();
            while (enumerator.hasNext()) {
                entry = (java.util.Map.Entry) enumerator.next();
                builder.add(entry.getKey());
            }
            return builder.build();
        }

        [LineNumberTable(new byte[]{160, 203, 109, 109})]
        public bool isStopWorkingOnDlc(com.minotec.chops.values.ChopsDlcToProductBindingKey dlcBindingKey) {
            bool result;
            InstallState prevInstall;
            InstallState newInstall;
            
            // Compares only this one key's install state in the two snapshots, so the result is
            // true only in the transition where the DLC goes from working to idle.
            prevInstall = prevState.getDlcInstallState(dlcBindingKey);
            newInstall = newState.getDlcInstallState(dlcBindingKey);
            result = (prevInstall.isWorking() && newInstall.isIdle());
            return result;
        }

        [LineNumberTable((ushort)284)]
        public bool isWorkingOnDlc(com.minotec.chops.values.ChopsDlcToProductBindingKey dlcBindingKey) {
            bool result;
            
            // Asks only the new state, so this describes where the DLC stands now and not whether
            // it changed.
            result = newState.isWorkingOnDlc(dlcBindingKey);
            return result;
        }

        [LineNumberTable(191)]
        public OverallState getOverallState() {
            return newState.getOverallState();
        }

        [LineNumberTable(new byte[]{160, 197, 109, 109})]
        public bool isStartWorkingOnDlc(com.minotec.chops.values.ChopsDlcToProductBindingKey dlcBindingKey) {
            bool result;
            InstallState prevInstall;
            InstallState newInstall;
            
            // The mirror image of isStopWorkingOnDlc: idle in the previous state and working in
            // the new one.
            prevInstall = prevState.getDlcInstallState(dlcBindingKey);
            newInstall = newState.getDlcInstallState(dlcBindingKey);
            result = (prevInstall.isIdle() && newInstall.isWorking());
            return result;
        }

        [LineNumberTable(new byte[]{3, 139, 120, 119, 108, 183, 127, 3, 108, 119, 108, 119, 172, 127, 4, 108, 109, 108, 115, 108, 115, 133, 140})]
        public override string toString() {
            com.minotec.chops.values.ChopsDlcToProductBindingKey dlcKey;
            java.util.Iterator enumerator;
            java.lang.StringBuilder stringBuilder;
            
            // Builds text such as "{A -> B, 10% -> 40%, key:X -> Y}". The overall-state part and
            // the percentage part are added only when that value differs, and there is one part
            // for each key from getChangedInstallStates.
            stringBuilder = new java.lang.StringBuilder("{");
            if (prevState.getOverallState() != newState.getOverallState()) {
                stringBuilder.append(prevState.getOverallState().toString());
                stringBuilder.append(" -> ");
                stringBuilder.append(newState.getOverallState().toString());
            }
            // The percentage part begins with ", " whether or not the overall-state part was
            // written before it.
            if (prevState.getProgress().getPercentage() != newState.getProgress().getPercentage()) {
                stringBuilder.append(", ");
                stringBuilder.append(prevState.getProgress().getPercentage());
                stringBuilder.append("% -> ");
                stringBuilder.append(newState.getProgress().getPercentage());
                stringBuilder.append("%");
            }
            enumerator = getChangedInstallStates().iterator();
            while (enumerator.hasNext()) {
                dlcKey = (com.minotec.chops.values.ChopsDlcToProductBindingKey) enumerator.next();
                stringBuilder.append(", ");
                stringBuilder.append(dlcKey.toString());
                stringBuilder.append(":");
                // For a key that exists in only one of the maps, this shows whatever
                // getDlcInstallState returns for it from the other state.
                stringBuilder.append(prevState.getDlcInstallState(dlcKey));
                stringBuilder.append(" -> ");
                stringBuilder.append(newState.getDlcInstallState(dlcKey));
            }
            stringBuilder.append("}");
            return stringBuilder.toString();
        }

        public ChopsState getNewState() {
            return newState;
        }

        public ChopsState getPrevState() {
            return prevState;
        }

        [LineNumberTable((ushort)130)]
        public com.minotec.chops.progress.Progress getProgress() {
            // This getter and the ones below it forward to the new state, so the transition
            // reports the current values.
            return newState.getProgress();
        }

        [LineNumberTable((ushort)136)]
        public InstallState getDlcInstallState(com.minotec.chops.values.ChopsDlcToProductBindingKey dkcKey) {
            return newState.getDlcInstallState(dkcKey);
        }

        [LineNumberTable((ushort)141)]
        public com.minotec.arielle.model.Version getDlcVersion(com.minotec.chops.values.ChopsDlcToProductBindingKey key) {
            return newState.getDlcVersion(key);
        }

        [LineNumberTable((ushort)146)]
        public com.minotec.arielle.model.Version getCurrentDlcVersion(com.minotec.chops.values.ChopsDlcToProductBindingKey key) {
            return newState.getCurrentDlcVersion(key);
        }

        [LineNumberTable((ushort)155)]
        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlc" +
            "ToProductBindingKey;Lcom/minotec/chops/clientmodel/InstallState;>;")]
        public com.google.common.collect.ImmutableMap getDlcInstallStateMap() {
            return newState.getDlcInstallStateMap();
        }

        [LineNumberTable((ushort)161)]
        public com.minotec.chops.progress.Progress getDlcProgress(string dlcName) {
            return newState.getDlcProgress(dlcName);
        }

        [LineNumberTable((ushort)167)]
        public com.minotec.chops.progress.Progress getDlcProgress(com.minotec.chops.values.ChopsDlcToProductBindingKey dkcKey) {
            return newState.getDlcProgress(dkcKey);
        }

        [LineNumberTable((ushort)176)]
        public string getDlcError(com.minotec.chops.values.ChopsDlcToProductBindingKey dkcKey) {
            return newState.getDlcError(dkcKey);
        }

        [LineNumberTable((ushort)182)]
        [Signature("()Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/chops/values/Chop" +
            "sDlcToProductBindingKey;Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;")]
        public com.google.common.collect.ImmutableMultimap getChainedDlcParentMap() {
            return newState.getChainedDlcParentMap();
        }

        [LineNumberTable((ushort)198)]
        public bool isStopDiscovery() {
            // True only when the previous overall state was discovering and the new one is not.
            return prevState.getOverallState().isDiscovering() && !newState.getOverallState().isDiscovering();
        }

        [LineNumberTable(new byte[]{160, 92, 120})]
        public bool isStartWorkingOnDlcs() {
            return !prevState.getOverallState().isWorkingOnDlcs() && newState.getOverallState().isWorkingOnDlcs();
        }

        [LineNumberTable((ushort)214)]
        public bool isFromTo(OverallState from, OverallState to) {
            // Compares the overall states by reference, so it matches exactly one pair of
            // OverallState instances.
            return prevState.getOverallState() == from && newState.getOverallState() == to;
        }

        [LineNumberTable(new byte[]{160, 108, 120})]
        public bool isStopWorkingOnDlcs() {
            return prevState.getOverallState().isWorkingOnDlcs() && !newState.getOverallState().isWorkingOnDlcs();
        }

        [LineNumberTable((ushort)231)]
        public bool isStopWorkOnDlc(com.minotec.chops.values.ChopsDlcToProductBindingKey dlc) {
            // Narrower than isStopWorkingOnDlc: it matches only a move from installing to
            // installed.
            return prevState.getDlcInstallState(dlc).isInstalling() && newState.getDlcInstallState(dlc).isInstalled();
        }

        [LineNumberTable((ushort)238)]
        public bool isWorkingOnDlcs() {
            return newState.getOverallState().isWorkingOnDlcs();
        }

        [LineNumberTable(new byte[]{160, 131, 120})]
        public bool isStartIdle() {
            return !prevState.getOverallState().isIdle() && newState.getOverallState().isIdle();
        }

        [LineNumberTable(new byte[]{160, 139, 120})]
        public bool isStopIdle() {
            return prevState.getOverallState().isIdle() && !newState.getOverallState().isIdle();
        }

        [LineNumberTable(new byte[]{160, 150, 98, 130, 123, 105, 102, 105, 132, 162})]
        [Signature("(Ljava/util/Collection<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;)Z")]
        public bool isStopWorkingOnDlcs(java.util.Collection queryDlcBindingKeys) {
            // Each key is sorted into one of two groups. It counts as stopped if its state went
            // from working to idle. Otherwise it counts as still working if the new state reports
            // work on it. Keys in neither group are ignored.
            int stillWorkingCount = 0;
            int stoppedCount = 0;
            java.util.Iterator enumerator = queryDlcBindingKeys.iterator();
            while (enumerator.hasNext()) {
                com.minotec.chops.values.ChopsDlcToProductBindingKey dlcKey = (com.minotec.chops.values.ChopsDlcToProductBindingKey) enumerator.next();
                if (isStopWorkingOnDlc(dlcKey)) {
                    stoppedCount++;
                } else if (isWorkingOnDlc(dlcKey)) {
                    stillWorkingCount++;
                }
            }
            // The result is true only when at least one queried DLC stopped and no other queried
            // DLC is still working. For example, X stopped and Y idle gives true, but X stopped
            // and Y still working gives false. An empty collection gives false.
            return stoppedCount > 0 && stillWorkingCount == 0;
        }

        [LineNumberTable((ushort)289)]
        public bool isDiscovering() {
            return getOverallState().isDiscovering();
        }

        [LineNumberTable((ushort)299)]
        public bool isWorking() {
            return getOverallState().isWorking();
        }

        [LineNumberTable((ushort)307)]
        public bool isIdle() {
            return getOverallState().isIdle();
        }

        [LineNumberTable((ushort)330)]
        public bool isCancelled() {
            // Recognises a cancel that has completed: the previous overall state was canceling and
            // the new one is idle.
            return newState.getOverallState().isIdle() && prevState.getOverallState().isCanceling();
        }

        [LineNumberTable(new byte[]{160, 226, 115})]
        public bool isEnterBrokenIdle() {
            // True only in the single transition that enters the broken-idle state, not while the
            // state stays there.
            return !prevState.isBrokenIdle() && newState.isBrokenIdle();
        }

        [LineNumberTable((ushort)352)]
        public bool isBroken() {
            return newState.isBroken();
        }

        [LineNumberTable((ushort)362)]
        public bool isBrokenIdle() {
            return newState.isBrokenIdle();
        }

        [LineNumberTable(new byte[]{161, 2, 98, 130, 123, 105, 102, 105, 132, 162})]
        [Signature("(Ljava/util/Collection<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;)Z")]
        public bool isStartWorkingOnDlcs(java.util.Collection queryDlcBindingKeys) {
            // Uses the same rule as isStopWorkingOnDlcs(Collection), but counts DLCs that started
            // work. It returns true only when at least one queried DLC started and no other
            // queried DLC was already working.
            int stillWorkingCount = 0;
            int startedCount = 0;
            java.util.Iterator enumerator = queryDlcBindingKeys.iterator();
            while (enumerator.hasNext()) {
                com.minotec.chops.values.ChopsDlcToProductBindingKey dlcKey = (com.minotec.chops.values.ChopsDlcToProductBindingKey) enumerator.next();
                if (isStartWorkingOnDlc(dlcKey)) {
                    startedCount++;
                } else if (isWorkingOnDlc(dlcKey)) {
                    stillWorkingCount++;
                }
            }
            return startedCount > 0 && stillWorkingCount == 0;
        }

        [LineNumberTable(new byte[]{161, 21, 123, 109, 104, 130, 98})]
        [Signature("(Ljava/util/Collection<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;)Z")]
        public bool isWorkingOnDlcs(java.util.Collection queryDlcBindingKeys) {
            // Returns at the first key whose install state in the new state is working. An empty
            // collection, or keys that are all idle, give false; the previous state is never
            // consulted.
            java.util.Iterator enumerator = queryDlcBindingKeys.iterator();
            while (enumerator.hasNext()) {
                com.minotec.chops.values.ChopsDlcToProductBindingKey dlcKey = (com.minotec.chops.values.ChopsDlcToProductBindingKey) enumerator.next();
                InstallState installState = newState.getDlcInstallState(dlcKey);
                if (installState.isWorking()) {
                    return true;
                }
            }
            return false;
        }

        [LineNumberTable(new byte[]{161, 33, 100, 130, 113, 162, 135})]
        public override bool equals(object o) {
            if ((object) this == o) {
                return true;
            }
            // Comparing runtime types instead of using instanceof means only another
            // ChopsTransition can be equal to this one.
            if (o == null || GetType() != o.GetType()) {
                return false;
            }
            ChopsTransition other = (ChopsTransition) o;
            // Uses the states' own equals, so two transitions built from equal but separate state
            // objects compare equal; this matches hashCode below.
            return java.lang.Object.instancehelper_equals(newState, other.newState)
                && java.lang.Object.instancehelper_equals(prevState, other.prevState);
        }

        [LineNumberTable(new byte[]{161, 48, 108, 113})]
        public override int hashCode() {
            int result = java.lang.Object.instancehelper_hashCode(prevState);
            // The usual 31-multiplier combination, which makes the hash depend on order. Swapping
            // prev and new gives a different value, which is consistent with equals.
            result = 31 * result + java.lang.Object.instancehelper_hashCode(newState);
            return result;
        }

        [LineNumberTable((ushort)424)]
        public bool didOverallStateChange() {
            return newState.getOverallState() != prevState.getOverallState();
        }

        [LineNumberTable((ushort)428)]
        public bool didInstallStateChange() {
            // Map equality compares all keys and values, so this is true exactly when
            // getChangedInstallStates would be non-empty.
            return !newState.getDlcInstallStateMap().equals(prevState.getDlcInstallStateMap());
        }

        [LineNumberTable((ushort)432)]
        public bool isNowWorkingOnDlcs() {
            // Checks for the single WorkingOnDlcsState constant, unlike isWorkingOnDlcs(), which
            // asks the overall state's own isWorkingOnDlcs predicate.
            return newState.getOverallState() == OverallState.WorkingOnDlcsState;
        }

        [LineNumberTable(new byte[]{161, 66, 103, 119})]
        public bool isDlcInstallStateTransition(string dlcName, InstallState fromState, InstallState toState) {
            // Builds a lookup key from the name alone. The install states are then compared with
            // == against the given from and to values, so these must be the same instances the
            // states return.
            com.minotec.chops.values.ChopsDlcToProductBindingKey dlcKey = new com.minotec.chops.values.ChopsDlcToProductBindingKey(dlcName);
            return fromState == prevState.getDlcInstallState(dlcKey) && toState == newState.getDlcInstallState(dlcKey);
        }

        [LineNumberTable((ushort)33)]
        static ChopsTransition() {
            // Both sides are the same empty instance, so didOverallStateChange and
            // didInstallStateChange are false for EMPTY.
            EmptyTransition = new com.minotec.chops.clientmodel.ChopsTransition(com.minotec.chops.clientmodel.ChopsStateImpl.EmptyInstance, com.minotec.chops.clientmodel.ChopsStateImpl.EmptyInstance);
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsTransition EMPTY {
            [HideFromJava]
            get {
                return EmptyTransition;
            }
        }

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private ChopsState prevState;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private ChopsState newState;
    }
}
