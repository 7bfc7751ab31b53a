/*
 * A mutable JSON bean that holds a value, a target value and an immutable list of setting types.
 * Serialization writes only non-default properties, in alphabetical order. equals and hashCode
 * cover all three fields, and null matches only null.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

using com.fasterxml.jackson.annotation;
using com.google.common.collect;

namespace com.minotec.arielle.model.structure
{
	[JsonInclude(new object[]
	{
		(byte)64,
		"Lcom/fasterxml/jackson/annotation/JsonInclude;",
		"value",
		new object[]
		{
			(byte)101,
			"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, Banneker, Version=1/36/69/0, Culture=neutral, PublicKeyToken=null;",
			"NON_DEFAULT"
		}
	}), JsonPropertyOrder(new object[]
	{
		(byte)64,
		"Lcom/fasterxml/jackson/annotation/JsonPropertyOrder;",
		"alphabetic",
		true
	})]
	public sealed class IfEqualBehaviour : Object
	{
		private object value;

		private object targetValue;

		// ImmutableList equality follows list rules, so the same setting types in a different
		// order make two instances unequal.
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;")]
		private ImmutableList targets;

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			159, 183, 102, 147, 135,
			127, 8, 127, 8
		})]
		public override bool equals(object o)
		{
			IfEqualBehaviour ifEqualBehaviour = this;
			if (o == this)
			{
				return true;
			}
			// The class is sealed, so this runtime type check amounts to asking whether o is an
			// IfEqualBehaviour.
			if (o == null || ifEqualBehaviour.GetType() != o.GetType())
			{
				return false;
			}
			IfEqualBehaviour ifEqualBehaviour2 = (IfEqualBehaviour)o;
			if (value != null)
			{
				// value is the receiver, so the stored value's own equals decides whether the two
				// stored values match.
				if (!Object.instancehelper_equals(value, ifEqualBehaviour2.value))
				{
					return false;
				}
			}
			else if (ifEqualBehaviour2.value != null)
			{
				return false;
			}
			if (targetValue != null)
			{
				if (!Object.instancehelper_equals(targetValue, ifEqualBehaviour2.targetValue))
				{
					return false;
				}
			}
			else if (ifEqualBehaviour2.targetValue != null)
			{
				return false;
			}
			if (((targets == null) ? (ifEqualBehaviour2.targets != null) : (!targets.equals(ifEqualBehaviour2.targets))))
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			4, 119, 124, 124
		})]
		public override int hashCode()
		{
			// Each field is folded in as 31 times the running total plus its hash, with null
			// counting as 0, so an instance whose three fields are all null hashes to 0.
			int num = (value == null) ? 0 : Object.instancehelper_hashCode(value);
			num = 31 * num + ((targetValue == null) ? 0 : Object.instancehelper_hashCode(targetValue));
			num = 31 * num + ((targets == null) ? 0 : targets.hashCode());
			return num;
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(10)]
		public IfEqualBehaviour()
		{
		}

		public object getValue()
		{
			return value;
		}

		public object getTargetValue()
		{
			return targetValue;
		}

		// The setters change fields that the hash depends on, so an instance should not change
		// while it is held in a hash-based collection.
		public void setTargetValue(object targetValue)
		{
			this.targetValue = targetValue;
		}

		public void setValue(object value)
		{
			this.value = value;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;")]
		public ImmutableList getTargets()
		{
			return targets;
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;)V")]
		public void setTargets(ImmutableList targets)
		{
			this.targets = targets;
		}
	}
}
