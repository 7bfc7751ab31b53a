/*
 * A template layer for a set of workloads, with a set type and an immutable list of
 * `WorkloadTemplate`s. Jackson builds it from the "setType", "workloads" and "settings"
 * properties. The constructor makes this set the parent of each workload, so a workload's setting
 * lookups fall back to the set's settings and then to whatever parent the set is given.
 */
using com.minotec.arielle.model.types;
using java.util;
using System;
using System.Runtime.CompilerServices;
using com.minotec.arielle.productdb;
using com.google.common.collect;
using java.lang;
using String = System.String;
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using Object = java.lang.Object;


namespace com.minotec.arielle.model.structure
{
	public class WorkloadSetTemplate : TemplateLayer
	{
        internal WorkloadSetType setType;
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/structure/WorkloadTemplate;>;")]
		private ImmutableList workloads;

        public virtual WorkloadSetType getType()
        {
            return this.setType;
        }

        [LineNumberTable(new byte[]
        {
            159, 167, 105, 103,
            140, 123, 103, 98
        })]
        [JsonCreator]
        [Signature("(Lcom/minotec/arielle/model/types/WorkloadSetType;Ljava/util/Collection<Lcom/minotec/arielle/model/structure/WorkloadTemplate;>;Lcom/minotec/arielle/model/structure/SettingsTemplate;)V")]
        public WorkloadSetTemplate([JsonProperty("setType")] WorkloadSetType type, [JsonProperty("workloads")] Collection workloads, [JsonProperty("settings")] SettingsTemplate settingTemplates): base(settingTemplates)
        {
            setType = type;
            // Keeps the same workload instances in an immutable list. A null collection or null
            // element makes Guava's `copyOf` throw.
            this.workloads = ImmutableList.copyOf(workloads);
            Iterator iterator = workloads.iterator();
            while (iterator.hasNext())
            {
                WorkloadTemplate workloadTemplate = (WorkloadTemplate) iterator.next();
                // Links each workload to this set, so its merged settings include the set's
                // settings.
                workloadTemplate.setParent(this);
            }
        }

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/model/structure/WorkloadTemplate;>;")]
        public virtual List getWorkloads()
        {
            // Returns the immutable list itself, so callers cannot add or remove workloads through
            // it.
            return this.workloads;
        }

        [LineNumberTable(44)]
        public override String getLoggingName()
        {
            return setType.getName();
        }

        [LineNumberTable(49)]
        public override String toString()
        {
            return new StringBuilder().append("WorkloadSetTemplate{type=").append(setType).append(", workloads=").append(workloads).append('}').toString();
        }
	}
}
