/*
 * Describes a benchmark test definition: its product, version and family, its templates for
 * presets, workload sets, workloads and settings, and its top-level result types. As a
 * SettingSource of SettingTemplate, it also supplies setting templates. resolveIncludes takes a
 * path and a BenchmarkTestDefRepository, so includes are looked up through that repository.
 */
using System;
using com.minotec.arielle.model.types;
using com.minotec.arielle.productdb;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.minotec.arielle.model.structure
{
    [Implements(new[]
    {
        "com.minotec.arielle.model.structure.SettingSource"
    })]
    [Signature("Ljava/lang/Object;Lcom/minotec/arielle/model/structure/SettingSource" +
        "<Lcom/minotec/arielle/model/structure/SettingTemplate;>;")]
    public interface BenchmarkTest :
            SettingSource
    {
        Product getProduct();

        Version getBenchmarkTestVersion();

        BenchmarkTestFamily getBenchmarkTestFamily();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/model/structure/Preset" +
            "Template;>;")]
        List getPresetTemplates();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/model/structure/Worklo" +
            "adSetTemplate;>;")]
        List getWorkloadSetsTemplates();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/model/structure/Workl" +
            "oadTemplate;>;")]
        List getWorkloadTemplates();

        // Looks up a single preset template by type, next to getPresetTemplates, which returns
        // them all.
        PresetTemplate getPresetTemplate(
            TestAndPresetType type);

        SettingsTemplate getSettingsTemplate();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/model/types/ResultType" +
            ";>;")]
        List getTopLevelResultTypes();

        void resolveIncludes(
            string path,
            BenchmarkTestDefRepository repository);
    }
}
