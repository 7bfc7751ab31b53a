/*
 * Holds the data for one product version: DLC definitions indexed by DLC name, and preset
 * templates indexed by TestAndPresetType. DLC definitions are replaced as a whole set, while
 * templates are added one at a time. Readers get immutable maps.
 */
using com.minotec.arielle.model.structure;
using com.minotec.arielle.model.types;
using com.google.common.collect;

namespace com.minotec.arielle.productdb
{
    public class ProductDbEntry
    {
        private readonly ProductVersionKey entryKey;
        private ImmutableMap dlcDefinitions;
        private readonly java.util.HashMap benchmarkTestRunTemplates;

        public virtual void putBenchmarkTestRunTemplate(PresetTemplate benchmarkTestRunTemplate)
        {
            // A template whose TestAndPresetType is already present overwrites the earlier one.
            this.benchmarkTestRunTemplates.put(benchmarkTestRunTemplate.getTestAndPresetType(), benchmarkTestRunTemplate);
        }

        public virtual void setDlcDefinitions(ImmutableList dlcDefinitionsList)
        {
            // Guava's builder throws on duplicate keys at build(), so two definitions sharing a
            // DLC name fail the whole call. The field is assigned only after build, so the
            // previous map stays in place.
            ImmutableMap.Builder builder = ImmutableMap.builder();
            java.util.Iterator iterator = dlcDefinitionsList.iterator();
            while (iterator.hasNext())
            {
                DlcDefinition dlcDefinition = (DlcDefinition)iterator.next();
                builder.put(dlcDefinition.getDlcName(), dlcDefinition);
            }
            this.dlcDefinitions = builder.build();
        }

        public ProductDbEntry(ProductVersionKey entryKey)
        {
            this.dlcDefinitions = ImmutableMap.of();
            this.benchmarkTestRunTemplates = new java.util.HashMap();
            this.entryKey = entryKey;
        }

        public virtual ImmutableMap getDlcDefinitions()
        {
            return this.dlcDefinitions;
        }

        public virtual PresetTemplate getBenchmarkTestRunTemplate(TestAndPresetType testType)
        {
            return (PresetTemplate)this.benchmarkTestRunTemplates.get(testType);
        }

        public virtual ImmutableMap getBenchmarkTestRunTemplates()
        {
            // Copies the mutable map, so callers get a snapshot that later puts do not change.
            return ImmutableMap.copyOf(this.benchmarkTestRunTemplates);
        }

        public override string ToString()
        {
            // Reports only the sizes of the two collections, not their contents.
            return com.google.common.@base.Objects.toStringHelper(this).add("enryKey", this.entryKey).add("dlcDefinitions", this.dlcDefinitions.size()).add("benchmarkTestRunTemplates", this.benchmarkTestRunTemplates.size()).toString();
        }
    }
}
