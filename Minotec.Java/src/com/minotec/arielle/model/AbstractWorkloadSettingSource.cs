/*
 * Stores an ordered, immutable list of settings plus an optional parent SettingSource, so that
 * sources can form a chain. Mutators never change the list in place; each one builds a new
 * ImmutableList and replaces the field. Lookups by type and the typed getters pass both the local
 * list and the parent to SettingUtil, while getSettings merges this level with the parent's
 * result. Include resolution and mutability switching are refused with IllegalStateException.
 */
using System;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.structure;
using com.minotec.arielle.model.types;
using com.minotec.arielle.productdb;
using com.minotec.arielle.util;
using com.google.common.collect;
using java.lang;
using java.util;

namespace com.minotec.arielle.model
{
    public class AbstractWorkloadSettingSource
        : global::java.lang.Object, SettingSource
    {
		/// <summary>
		/// The interface's getSettingByType goes through GetBaseSettingByType to the public
		/// ConcreteSetting overload, so both views return the same lookup.
		/// </summary>
		Setting com.minotec.arielle.model.structure.SettingSource.getSettingByType(SettingType type)
		{
			return GetBaseSettingByType(type);
		}

        public AbstractWorkloadSettingSource()
        {
            AbstractWorkloadSettingSource abstractWorkloadSettingSource = this;
            settings = ImmutableList.of();
        }

		/// <summary>
		/// Local settings come first, followed by whatever the parent's getSettings returns; the
		/// ImmutableSet keeps the order in which items are first seen and drops any setting equal
		/// to one already added.
		/// </summary>
		[JsonIgnore]
		public virtual ImmutableList getSettings()
		{
			ImmutableSet.Builder builder = ImmutableSet.builder();
			builder.addAll(settings);
			bool flag = getParent() != null;
			if (flag)
			{
				builder.addAll(getParent().getSettings());
			}
			return ImmutableList.copyOf(builder.build());
		}

		public virtual bool getBooleanSetting(SettingType type, bool defaultValue)
		{
			bool defaultValue2 = defaultValue;
			return SettingUtil.getBooleanSetting(settings, parent, type, defaultValue2);
		}

		public virtual int getIntSetting(SettingType type, int defaultValue)
		{
			return SettingUtil.getIntSetting(settings, parent, type, defaultValue);
		}

		/// <summary>
		/// Drops every local setting of the given type, not just the first one, and reports whether
		/// any was dropped; the parent is left alone. Elements are cast to ConcreteSetting, so the
		/// list must hold only that type.
		/// </summary>
		public virtual bool removeSettingByType(SettingType type)
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			bool result = false;
			UnmodifiableIterator unmodifiableIterator = settings.iterator();
			while (((Iterator)unmodifiableIterator).hasNext())
			{
				ConcreteSetting setting = (ConcreteSetting)((Iterator)unmodifiableIterator).next();
				bool flag = setting.getType() != type;
				if (flag)
				{
					builder.add(setting);
				}
				else
				{
					result = true;
				}
			}
			settings = builder.build();
			return result;
		}

		[JsonIgnore]
		public virtual SettingSource getParent()
		{
			return parent;
		}

		/// <summary>
		/// The new setting is put first, so it replaces any local setting of the same type and ends
		/// up at the front. The other entries keep their order, but if two of them share a type,
		/// ImmutableMap's build throws IllegalArgumentException.
		/// </summary>
		public virtual void setSetting(ConcreteSetting setting)
		{
			ImmutableMap.Builder builder = ImmutableMap.builder();
			builder.put(setting.getType(), setting);
			UnmodifiableIterator unmodifiableIterator = settings.iterator();
			while (((Iterator)unmodifiableIterator).hasNext())
			{
				ConcreteSetting concreteSetting = (ConcreteSetting)((Iterator)unmodifiableIterator).next();
				bool flag = concreteSetting.getType() == setting.getType();
				if (!flag)
				{
					builder.put(concreteSetting.getType(), concreteSetting);
				}
			}
			settings = ImmutableList.copyOf(builder.build().values());
		}

		[JsonIgnore]
		public virtual ConcreteSetting getSettingByType(SettingType type)
		{
			return SettingUtil.findSettingByType(settings, parent, type);
		}

		public virtual void resolveIncludes(string absoluteRootPath, BenchmarkTestDefRepository repo)
		{
			string message = "Not allowed to resolve includes";
			throw new IllegalStateException(message);
		}

		public virtual bool areAllSettingsMutable()
		{
			return false;
		}

		public virtual void setMutable()
		{
			string message = "Not allowed to set mutable";
			throw new IllegalStateException(message);
		}

		[JsonIgnore]
		public virtual void setParent(SettingSource parent)
		{
			this.parent = parent;
		}

		public virtual ImmutableList getLocalSettings()
		{
			return settings;
		}

		public virtual void setSettings(ImmutableList settings)
		{
			this.settings = settings;
		}

		/// <summary>
		/// When nothing of this type was removed locally, the same call is passed to the parent, if
		/// there is one.
		/// </summary>
		public virtual void removeSettingByTypeWithParentResolution(SettingType type)
		{
			bool flag = !removeSettingByType(type);
			if (flag)
			{
				bool flag2 = getParent() != null;
				if (flag2)
				{
					getParent().removeSettingByTypeWithParentResolution(type);
				}
			}
		}

		/// <summary>
		/// The flag is ignored, and the result is the same merged list that getSettings() returns.
		/// </summary>
		public virtual ImmutableList getSettings(bool checkForMutability)
		{
			return getSettings();
		}

		/// <summary>
		/// Only the local settings list takes part in hashing and equality; the parent is not
		/// considered.
		/// </summary>
		public override int hashCode()
		{
			int i = 1;
			i = 31 * i + ((this.settings != null) ? this.settings.hashCode() : 0);
			return i;
		}

		public override bool equals(object obj)
		{
			AbstractWorkloadSettingSource abstractWorkloadSettingSource = this;
			if ((object)this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// Requires the exact same runtime type, so a subclass instance never equals a base
			// instance, even with identical settings.
			if (abstractWorkloadSettingSource.GetType() != obj.GetType())
			{
				return false;
			}
			AbstractWorkloadSettingSource abstractWorkloadSettingSource2 = (AbstractWorkloadSettingSource)obj;
			if (settings == null)
			{
				if (abstractWorkloadSettingSource2.settings != null)
				{
					return false;
				}
			}
			else if (!settings.equals(abstractWorkloadSettingSource2.settings))
			{
				return false;
			}
			return true;
		}

		public virtual string getStringSetting(SettingType type, string defaultValue)
		{
			return SettingUtil.getStringSetting(settings, parent, type, defaultValue);
		}

		public virtual void setSetting(Setting s)
		{
			this.setSetting((ConcreteSetting)s);
		}

		[JsonIgnore]
		public virtual Setting GetBaseSettingByType(SettingType st)
		{
			return this.getSettingByType(st);
		}

		private ImmutableList settings;

		private SettingSource parent;
	}
}
