/*
 * A JSON bean that holds a value, a Boolean target value and an immutable list of setting types;
 * only non-default properties are written, in alphabetical order. The setter takes the target
 * value as a Boolean, but the getter returns it as object. equals and hashCode use all three
 * fields, and null matches only null.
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
	public sealed class InverseBooleanBehaviour : Object
	{
		private object value;

		// The field is boxed, so it can be unset (null) as well as true or false; a null target
		// equals only another null.
		private Boolean targetValue;

		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;")]
		private ImmutableList targets;

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			159, 183, 102, 147, 135,
			127, 8, 127, 8
		})]
		public override bool equals(object o)
		{
			InverseBooleanBehaviour inverseBooleanBehaviour = this;
			if (o == this)
			{
				return true;
			}
			if (o == null || inverseBooleanBehaviour.GetType() != o.GetType())
			{
				return false;
			}
			InverseBooleanBehaviour inverseBooleanBehaviour2 = (InverseBooleanBehaviour)o;
			if (value != null)
			{
				if (!Object.instancehelper_equals(value, inverseBooleanBehaviour2.value))
				{
					return false;
				}
			}
			else if (inverseBooleanBehaviour2.value != null)
			{
				return false;
			}
			if (targetValue != null)
			{
				if (!targetValue.equals(inverseBooleanBehaviour2.targetValue))
				{
					return false;
				}
			}
			else if (inverseBooleanBehaviour2.targetValue != null)
			{
				return false;
			}
			// targets are compared as lists, so the order of the elements counts.
			if (((targets == null) ? (inverseBooleanBehaviour2.targets != null) : (!targets.equals(inverseBooleanBehaviour2.targets))))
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
			// Each field is added to 31 times the running total, with null counting as 0.
			// Boolean.hashCode gives 1231 for true and 1237 for false, so with only targetValue
			// set to true the hash is 31 times 1231, which is 38161.
			int num = (value == null) ? 0 : Object.instancehelper_hashCode(value);
			num = 31 * num + ((targetValue == null) ? 0 : targetValue.hashCode());
			num = 31 * num + ((targets == null) ? 0 : targets.hashCode());
			return num;
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(10)]
		public InverseBooleanBehaviour()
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

		// Changing any field changes the hash, so an instance should not be modified while it is a
		// key in a hash-based collection.
		public void setTargetValue(Boolean targetValue)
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
