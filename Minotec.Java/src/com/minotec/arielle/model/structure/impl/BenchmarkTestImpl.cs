/*
 * Holds a map from test-and-preset type to preset template, read from JSON together with its
 * settings, and acts as the root of that template tree. The constructor stamps each preset with
 * its map key and links it back to this object as parent. The flattening accessors walk down from
 * presets to workload sets to workloads, and each builds a new immutable list. Product, version,
 * family and top-level result type queries throw instead of answering.
 */
using System;

namespace com.minotec.arielle.model.structure.impl
{
	public class BenchmarkTestImpl : TemplateLayer, BenchmarkTest, SettingSource
	{
		private com.google.common.collect.ImmutableMap tests;

		private SettingsTemplate settings;

		/// <summary>
		/// Jackson fills both arguments from the "tests" and "settings" properties, and settings is
		/// also handed to the base layer.
		/// </summary>
		[com.fasterxml.jackson.annotation.JsonCreator]
		public BenchmarkTestImpl([com.fasterxml.jackson.annotation.JsonProperty("tests")] com.google.common.collect.ImmutableMap tests, [com.fasterxml.jackson.annotation.JsonProperty("settings")] SettingsTemplate settings)
			: base(settings)
		{
			this.tests = tests;
			this.settings = settings;
			// Each preset receives its own key, so the entry under key K gets
			// setTestAndPresetType(K). After this loop, every preset has this object as its
			// parent.
			java.util.Iterator keys = tests.keySet().iterator();
			while (keys.hasNext())
			{
				com.minotec.arielle.model.types.TestAndPresetType testAndPresetType = (com.minotec.arielle.model.types.TestAndPresetType)keys.next();
				PresetTemplate preset = (PresetTemplate)tests.get(testAndPresetType);
				preset.setTestAndPresetType(testAndPresetType);
				preset.setParent(this);
			}
		}

		public virtual java.util.List getPresetTemplates()
		{
			return com.google.common.collect.ImmutableList.copyOf((java.util.Collection)tests.values());
		}

		/// <summary>
		/// Concatenates each preset's workload sets in the map's value order. An empty map yields
		/// an empty list.
		/// </summary>
		public virtual java.util.List getWorkloadSetsTemplates()
		{
			com.google.common.collect.ImmutableList.Builder builder = com.google.common.collect.ImmutableList.builder();
			java.util.Iterator presets = getPresetTemplates().iterator();
			while (presets.hasNext())
			{
				PresetTemplate preset = (PresetTemplate)presets.next();
				builder.addAll(preset.getWorkloadSets());
			}
			return builder.build();
		}

		/// <summary>
		/// Calls the workload-set accessor, so every call walks all presets again.
		/// </summary>
		public virtual java.util.List getWorkloadTemplates()
		{
			com.google.common.collect.ImmutableList.Builder builder = com.google.common.collect.ImmutableList.builder();
			java.util.Iterator workloadSets = getWorkloadSetsTemplates().iterator();
			while (workloadSets.hasNext())
			{
				WorkloadSetTemplate workloadSet = (WorkloadSetTemplate)workloadSets.next();
				builder.addAll(workloadSet.getWorkloads());
			}
			return builder.build();
		}

		public virtual SettingsTemplate getSettingsTemplate()
		{
			return settings;
		}

		public override string getLoggingName()
		{
			return "shared-root";
		}

		/// <summary>
		/// Always throws IllegalAccessError, like the version, family and result-type methods
		/// below.
		/// </summary>
		public virtual com.minotec.arielle.model.types.Product getProduct()
		{
			throw new java.lang.IllegalAccessError("na-na-naa, you did not say the magic word!");
		}

		public virtual Version getBenchmarkTestVersion()
		{
			throw new java.lang.IllegalAccessError("na-na-naa, you did not say the magic word!");
		}

		public virtual com.minotec.arielle.model.types.BenchmarkTestFamily getBenchmarkTestFamily()
		{
			throw new java.lang.IllegalAccessError("na-na-naa, you did not say the magic word!");
		}

		public virtual PresetTemplate getPresetTemplate(com.minotec.arielle.model.types.TestAndPresetType test)
		{
			return (PresetTemplate)tests.get(test);
		}

		public virtual java.util.List getTopLevelResultTypes()
		{
			throw new java.lang.IllegalAccessError("na-na-naa, you did not say the magic word!");
		}

		/// <summary>
		/// Reachable only through a SettingSource reference. It delegates to
		/// GetSettingByTypeAsSetting.
		/// </summary>
		Setting SettingSource.getSettingByType(com.minotec.arielle.model.types.SettingType settingType)
		{
			return GetSettingByTypeAsSetting(settingType);
		}
	}
}
