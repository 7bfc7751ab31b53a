/*
 * Models a preset made of workload-set templates, plus a settings template that is passed to the
 * base layer. Jackson builds it through the annotated constructor, which freezes the workload sets
 * into an immutable list and makes this template their parent. The test-and-preset type is not
 * part of that input, so setTestAndPresetType must be called afterwards; it stores that type and
 * overwrites the preset type with the one it carries. areAllSettingsMutable reads the stored type
 * and so depends on that call, while the logging name is built from the distinct workload set
 * types.
 */
namespace com.minotec.arielle.model.structure
{
    public class PresetTemplate : TemplateLayer
    {
        /// <summary>
        /// Collects each workload set's type into an immutable set, so repeats collapse and
        /// first-seen order is kept: sets typed X, Y, X yield [X, Y]. Because Jackson ignores this
        /// getter, the set is derived on each call and never serialized.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 24, 102, 127, 1, 109, 98 })]
        [global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/WorkloadSetType;>;")]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(Value = true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::com.google.common.collect.ImmutableSet getWorkloadSetTypes()
        {
            global::com.google.common.collect.ImmutableSet.Builder builder = new global::com.google.common.collect.ImmutableSet.Builder();
            global::java.util.Iterator iterator = workloadSets.iterator();
            while (iterator.hasNext())
            {
                global::com.minotec.arielle.model.structure.WorkloadSetTemplate workloadSet = (global::com.minotec.arielle.model.structure.WorkloadSetTemplate)iterator.next();
                builder.add((object)workloadSet.getType());
            }
            return builder.build();
        }

        /// <summary>
        /// Jackson maps the JSON properties presetType, testVersion, workloadSets and settings onto
        /// these parameters. The settings template reaches the base layer before any field here is
        /// set.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 185, 106, 103, 103, 140, 123, 103, 98 })]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/types/Preset;Lcom/minotec/arielle/model/Version;Ljava/util/Collection<Lcom/minotec/arielle/model/structure/WorkloadSetTemplate;>;Lcom/minotec/arielle/model/structure/SettingsTemplate;)V")]
        [global::com.fasterxml.jackson.annotation.JsonCreator(Value = true)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PresetTemplate([global::com.fasterxml.jackson.annotation.JsonProperty(Value = "presetType")] global::com.minotec.arielle.model.types.Preset type, [global::com.fasterxml.jackson.annotation.JsonProperty(Value = "testVersion")] global::com.minotec.arielle.model.Version testVersion, [global::com.fasterxml.jackson.annotation.JsonProperty(Value = "workloadSets")] global::java.util.Collection workloadSets, [global::com.fasterxml.jackson.annotation.JsonProperty(Value = "settings")] global::com.minotec.arielle.model.structure.SettingsTemplate settingTemplates)
            : base(settingTemplates)
        {
            presetType = type;
            this.testVersion = testVersion;
            // Guava's copyOf takes a snapshot, so later changes to the caller's collection do not
            // reach this template. A null collection or a null element throws NullPointerException
            // at this point.
            this.workloadSets = global::com.google.common.collect.ImmutableList.copyOf(workloadSets);
            // Walks the caller's collection rather than the snapshot, but both hold the same
            // template instances, so every listed set gets this template as its parent.
            global::java.util.Iterator iterator = workloadSets.iterator();
            while (iterator.hasNext())
            {
                global::com.minotec.arielle.model.structure.WorkloadSetTemplate workloadSet = (global::com.minotec.arielle.model.structure.WorkloadSetTemplate)iterator.next();
                workloadSet.setParent(this);
            }
        }
        [global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/structure/WorkloadSetTemplate;>;")]
        private global::com.google.common.collect.ImmutableList workloadSets;
        private global::com.minotec.arielle.model.Version testVersion;
        [global::java.lang.Deprecated]
        [global::System.Obsolete]
        private global::com.minotec.arielle.model.types.Preset presetType;
        /// <summary>
        /// Remains null until setTestAndPresetType runs, because the constructor never assigns it.
        /// </summary>
        private global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(55)]
        public override bool areAllSettingsMutable()
        {
            // Depends on setTestAndPresetType having run; before that, testAndPresetType is null
            // and this call fails.
            return testAndPresetType.isCustom();
        }

        public virtual global::com.minotec.arielle.model.Version getTestVersion()
        {
            return testVersion;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 13, 112, 108, 103 })]
        public virtual void setTestAndPresetType(global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType)
        {
            // Rejects the shared CachedTestAndPreset instance with IllegalArgumentException before
            // any field changes. A null argument passes this check but fails at getPreset, which
            // also leaves both fields as they were.
            global::com.google.common.@base.Preconditions.checkArgument(!((object)testAndPresetType == (object)com.minotec.arielle.model.testdbloaders.UnknownTestAndPresetType.CachedTestAndPreset));
            // Replaces the preset type given to the constructor, so getType reflects the last type
            // passed here.
            presetType = testAndPresetType.getPreset();
            this.testAndPresetType = testAndPresetType;
        }

        [global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/structure/WorkloadSetTemplate;>;")]
        public virtual global::com.google.common.collect.ImmutableList getWorkloadSets()
        {
            return workloadSets;
        }

        [global::java.lang.Deprecated]
        [global::System.Obsolete]
        public virtual global::com.minotec.arielle.model.types.Preset getType()
        {
            return presetType;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(92)]
        public override string getLoggingName()
        {
            // Uses the set's own text form, so two sets of type X and one of type Y are logged as
            // [X, Y].
            return getWorkloadSetTypes().toString();
        }

        public virtual global::com.minotec.arielle.model.types.TestAndPresetType getTestAndPresetType()
        {
            return testAndPresetType;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 51, 113, 112, 112, 101 })]
        public override string toString()
        {
            // Guava's helper renders PresetTemplate{workloadSets=..., presetType=...,
            // testAndPresetType=...}, leaving out testVersion and the settings.
            return global::com.google.common.@base.Objects.toStringHelper((object)this).add("workloadSets", (object)workloadSets).add("presetType", (object)presetType).add("testAndPresetType", (object)testAndPresetType).toString();
        }
    }
}
