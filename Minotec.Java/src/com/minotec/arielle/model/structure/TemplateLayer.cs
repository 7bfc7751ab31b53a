/*
 * An abstract layer in a chain of setting templates. Each layer holds its own list of
 * `SettingTemplate`s, filtered for the current platform from a `SettingsTemplate`. It can link to
 * a parent `SettingSource`, so lookups and merged listings fall back to, or include, the parent's
 * settings. Editing methods never change the stored list in place; they rebuild it as a new
 * `ImmutableList`. Callers must link parents through `setParent` before using merged lookups.
 * Calling `resolveIncludes` rebuilds the local list from the stored `SettingsTemplate`, so it
 * drops any earlier `setSetting`, `removeSettingByType` or `setMutable` edits.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using java.lang;
using java.util;
using com.minotec.arielle.productdb;
using IKVM.Attributes;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.collect;
using Exception = java.lang.Exception;
using com.fasterxml.jackson.annotation;
using Object = java.lang.Object;
using String = System.String;


namespace com.minotec.arielle.model.structure
{
    [Implements(new string[] {"com.minotec.arielle.model.structure.SettingSource"})]
    [Signature("Ljava/lang/Object;Lcom/minotec/arielle/model/structure/SettingSource<Lcom/minotec/arielle/model/structure/SettingTemplate;>;")]
	public abstract class TemplateLayer : Object, SettingSource
	{
		// The unfiltered source template, kept so that `resolveIncludes` can rebuild
		// `settingTemplates` after includes are resolved.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private SettingsTemplate originalSettingTemplates;
		// The local settings for the current platform, and the only settings list that is
		// serialized.
		[JsonProperty]
		private ImmutableList settingTemplates;
		// Kept out of JSON; a containing layer links it later through `setParent`.
		[JsonIgnore(true)]
		private SettingSource parent;

        [JsonIgnore(true)]
        public abstract String getLoggingName();

        public virtual SettingSource getParent()
        {
            return parent;
        }

        // Merges local settings with the parent chain's settings. Local settings are added first,
        // so for equal entries the set keeps the local one. The parent is always queried with
        // `false`, so mutable copies are made only once, at the outermost call. The result is
        // sorted with `SettingComparator`, so the order of the source lists does not matter.
        public virtual ImmutableList getSettings(bool checkForMutability)
        {
            ImmutableSet.Builder set = ImmutableSet.builder();
            set.addAll(settingTemplates);
            if (getParent() != null)
            {
                set.addAll(getParent().getSettings(false));
            }
            if (checkForMutability && areAllSettingsMutable())
            {
                ImmutableSet.Builder mutableSetBuilder = ImmutableSet.builder();
                UnmodifiableIterator i = set.build().iterator();

                while (i.hasNext())
                {
                    SettingTemplate setting = (SettingTemplate) i.next();
                    SettingTemplate mutableSetting = setting.copyMutable();
                    mutableSetBuilder.add(mutableSetting);
                }
                ArrayList mutableSetList = new ArrayList(mutableSetBuilder.build());
                Collections.sort(mutableSetList, SettingTemplate.SettingComparator);

                return ImmutableList.copyOf(mutableSetList);
            }
            else
            {
                ArrayList setList = new ArrayList(set.build());
                Collections.sort(setList, SettingTemplate.SettingComparator);

                return ImmutableList.copyOf(setList);
            }
        }

        // In this class, true only when a parent exists and it reports true; a layer with no
        // parent reports false.
        public virtual bool areAllSettingsMutable()
        {
            return parent != null && parent.areAllSettingsMutable();
        }

        [JsonIgnore(true)]
        public virtual ImmutableList getSettings()
        {
            return getSettings(true);
        }

        [JsonIgnore(true)]
        public virtual SettingTemplate getSettingByType(SettingType type)
        {
            // Returns a copy, so changes made by the caller do not reach the stored template.
            return SettingUtil.findStructureSettingByType(settingTemplates, parent, type).copy();
        }

        // A null argument is replaced by an empty `SettingsTemplate`, so the original template is
        // never null.
        public TemplateLayer(SettingsTemplate settingTemplates)
		{
			settingTemplates = settingTemplates != null ? settingTemplates : new SettingsTemplate();
			this.originalSettingTemplates = settingTemplates;
			this.settingTemplates = ImmutableList.copyOf(settingTemplates.getAllForPlatform(Version.Platform.currentPlatform()));
		}

		// The parent is resolved first, so its settings are current before this layer rebuilds its
		// own list from the original template.
		public virtual void resolveIncludes(String absoluteRootPath, BenchmarkTestDefRepository repo)
		{
			if (getParent() != null)
			{
				getParent().resolveIncludes(absoluteRootPath, repo);
			}
			originalSettingTemplates.resolveIncludes(absoluteRootPath, repo);
            settingTemplates = ImmutableList.copyOf(originalSettingTemplates.getAllForPlatform(Version.Platform.currentPlatform()));
		}

        [JsonIgnore(true)]
        public virtual ImmutableList getLocalSettings()
        {
            return this.settingTemplates;
        }

        // Recurses up the parent chain first, then replaces each local setting with its mutable
        // copy.
        public virtual void setMutable()
        {
            if (getParent() != null)
            {
                getParent().setMutable();
            }

            ImmutableList.Builder settingsBuilder = ImmutableList.builder();
            UnmodifiableIterator i = settingTemplates.iterator();
            while (i.hasNext())
            {
                SettingTemplate setting = (SettingTemplate) i.next();
                SettingTemplate mSetting = setting.copyMutable();
                settingsBuilder.add(mSetting);
            }
            this.settingTemplates = settingsBuilder.build();
        }

        public virtual void setSettings(ImmutableList settingTemplates)
        {
            this.settingTemplates = settingTemplates;
        }

        // The parent is asked to remove the type only when no local entry of that type was found.
        // That call uses the parent's own `removeSettingByType`, not this method, so it does not
        // recurse further up the chain.
        public virtual void removeSettingByTypeWithParentResolution(SettingType type)
        {
            if (!this.removeSettingByType(type))
            {
                if (getParent() != null)
                {
                    getParent().removeSettingByType(type);
                }
            }
        }

        // Removes every local entry of the type, not just the first one, and reports whether any
        // were found.
        public virtual bool removeSettingByType(SettingType type)
        {
            ImmutableList.Builder newSettingTemplatesBuilder = ImmutableList.builder();
            bool settingFound = false;
            UnmodifiableIterator i = settingTemplates.iterator();
            while (i.hasNext())
            {
                SettingTemplate setting = (SettingTemplate) i.next();
                if (setting.getType() != type)
                {
                    newSettingTemplatesBuilder.add(setting);
                }
                else
                {
                    settingFound = true;
                }
            }
            settingTemplates = newSettingTemplatesBuilder.build();
            return settingFound;
        }

        [JsonIgnore(true)]
        public virtual ImmutableList getModelSettings()
        {
            ImmutableList.Builder settings = ImmutableList.builder();
            UnmodifiableIterator i = settingTemplates.iterator();
            while (i.hasNext())
            {
                SettingTemplate template = (SettingTemplate) i.next();
                settings.add(template.toModelSetting());
            }
            return settings.build();
        }

        // Builds an ordered map keyed by type, with the new setting first and all other types
        // after it. This replaces any existing entry of the same type and puts the new setting at
        // the front of the list.
        public virtual void setSetting(SettingTemplate settingTemplate)
        {
            ImmutableMap.Builder settingBuilder = ImmutableMap.builder();
            settingBuilder.put(settingTemplate.getType(), settingTemplate);
            UnmodifiableIterator i = settingTemplates.iterator();
            while (i.hasNext())
            {
                SettingTemplate template = (SettingTemplate) i.next();
                if (template.getType() == settingTemplate.getType())
                {
                    continue;
                }
                settingBuilder.put(template.getType(), template);
            }
            settingTemplates = ImmutableList.copyOf(settingBuilder.build().values());
        }

        public virtual void setParent(SettingSource parent)
        {
            this.parent = parent;
        }

        [JsonIgnore(true)]
        public virtual int getIntSetting(SettingType type, int defaultValue)
        {
            return SettingUtil.getIntStructureSetting(settingTemplates, parent, type, defaultValue);
        }
        
        [JsonIgnore(true)]
        public virtual bool getBooleanSetting(SettingType type, bool defaultValue)
        {
            int i = defaultValue ? 1 : 0;
            // Looks up the local list and then the parent. The default passes through unchanged
            // after the bool-to-int-to-bool round trip.
            return SettingUtil.getBooleanStructureSetting(settingTemplates, parent, type, i != 0);
        }

        [JsonIgnore(true)]
        public virtual string getStringSetting(SettingType type, string defaultValue)
        {
		    // The merged list from `getSettings()` already holds the parent's settings, as mutable
		    // copies when all settings are mutable. That is why null is passed as the parent here.
		    return SettingUtil.getStringStructureSetting(getSettings(), null, type, defaultValue);
        }

		[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void setSetting(Setting settingValue)
		{
			// The cast fails for any `Setting` that is not a `SettingTemplate`.
			SettingTemplate template = (SettingTemplate) settingValue;
			setSetting(template);
		}

		[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JsonIgnore(true)]
		public virtual Setting GetSettingByTypeAsSetting(SettingType settingType)
		{
			return getSettingByType(settingType);
		}

		[HideFromJava]
		Setting SettingSource.getSettingByType(SettingType settingType)
		{
			// Routes interface calls through the virtual method, so overrides in subclasses apply.
			return GetSettingByTypeAsSetting(settingType);
		}
	}
}
