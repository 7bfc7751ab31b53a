/*
 * Holds a grouping key made of a set of TestAndPresetType values and a Preset, which Jackson can
 * build from JSON through the annotated constructor. Two keys with the same preset and the same
 * type set compare equal and hash alike, so the key works in hash-based maps and sets.
 */
using System;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.model.testdb.json
{
	[global::IKVM.Attributes.Signature("Ljava/lang/Object;")]
	public class TestDbResultTypeGroupKey : global::java.lang.Object
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
		private global::com.google.common.collect.ImmutableSet testAndPresetTypes;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private global::com.minotec.arielle.model.types.Preset preset;

		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
		public virtual global::com.google.common.collect.ImmutableSet getTestAndPresetTypes()
		{
			return testAndPresetTypes;
		}

		public virtual global::com.minotec.arielle.model.types.Preset getPreset()
		{
			return preset;
		}

		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/minotec/arielle/model/types/TestAndPresetType;>;Lcom/minotec/arielle/model/types/Preset;)V")]
		[JsonCreatorAttribute()]
		public TestDbResultTypeGroupKey([JsonPropertyAttribute("testAndPresetTypes")] global::java.util.List testAndPresetTypesAndPossiblyNulls, [JsonPropertyAttribute("preset")] global::com.minotec.arielle.model.types.Preset preset)
		{
			// Null entries are skipped, and the set builder collapses duplicates, so the list [A,
			// null, A, B] yields the set {A, B}.
			global::com.google.common.collect.ImmutableSet.Builder builder = new global::com.google.common.collect.ImmutableSet.Builder();
			global::java.util.Iterator iterator = testAndPresetTypesAndPossiblyNulls.iterator();
			while (iterator.hasNext())
			{
				TestAndPresetType type = (TestAndPresetType)iterator.next();
				if (type != null)
				{
					builder.add(type);
				}
			}
			// The set is built once here and never changed, so the hash code computed from it
			// stays stable.
			testAndPresetTypes = builder.build();
			this.preset = preset;
		}

		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			if (!(o is TestDbResultTypeGroupKey))
			{
				return false;
			}
			TestDbResultTypeGroupKey other = (TestDbResultTypeGroupKey)o;
			// Presets are compared by reference, not with equals.
			if ((object)preset != (object)other.preset)
			{
				return false;
			}
			// Set equality ignores element order, so keys built from [A, B] and [B, A] are equal.
			if (!testAndPresetTypes.equals(other.testAndPresetTypes))
			{
				return false;
			}
			return true;
		}

		public override int hashCode()
		{
			int result = testAndPresetTypes.hashCode();
			// Mixes in the preset hash with the usual factor of 31, using the same two fields that
			// equals compares.
			result = 31 * result + preset.hashCode();
			return result;
		}
	}
}
