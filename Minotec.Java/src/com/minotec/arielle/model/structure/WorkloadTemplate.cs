/*
 * A template layer for a single workload type. Jackson builds it from the "workloadType" and
 * "settings" properties. It usually gets a `WorkloadSetTemplate` as its parent, and it uses the
 * workload type's name for logging.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.arielle.productdb;
using com.minotec.arielle.util;
using com.google.common.collect;
using java.lang;
using String = System.String;
using java.util;
using IKVM.Attributes;
using WorkloadType = com.minotec.arielle.model.types.WorkloadType;
using com.fasterxml.jackson.annotation;
using Object = java.lang.Object;


namespace com.minotec.arielle.model.structure
{
	public class WorkloadTemplate : TemplateLayer
	{
        private WorkloadType workloadType;

        [LineNumberTable(new byte[]
        {
            159, 163, 105, 103
        })]
        [JsonCreator]
        public WorkloadTemplate([JsonProperty("workloadType")] WorkloadType type, [JsonProperty("settings")] SettingsTemplate settingTemplates): base(settingTemplates)
        {
            workloadType = type;
        }

        public virtual WorkloadType getType()
        {
            return this.workloadType;
        }

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/model/types/ResultType;>;")]
        public virtual List getResultTypes()
        {
            return null;
        }

        [LineNumberTable(new byte[]
        {
            159, 177, 104, 110
        })]
        public override void resolveIncludes(String absoluteRootPath, BenchmarkTestDefRepository repo)
        {
            // The base call rebuilds the parent first and then this layer's local list. Storing
            // `getSettings()` then copies the merged settings, including the parent's, into the
            // local list. They are sorted, and made mutable when all settings are mutable. Later
            // local lookups therefore see the set's settings without going through the parent.
            base.resolveIncludes(absoluteRootPath, repo);
            setSettings(getSettings());
        }

        [LineNumberTable(41)]
        public override String getLoggingName()
        {
            return workloadType.getName();
        }

        [LineNumberTable(46)]
        public override String toString()
        {
            return new StringBuilder().append("WorkloadTemplate{type=").append(workloadType).append('}').toString();
        }
	}
}
