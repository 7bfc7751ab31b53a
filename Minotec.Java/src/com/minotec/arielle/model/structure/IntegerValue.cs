/*
 * Holds an integer value bounded by an inclusive min and max, with an optional disabledValue that
 * is accepted even outside that range. The base class reaches the typed methods (trySet, isValid,
 * isAllowedValue and the JSON read and write helpers) through the object-typed overrides at the
 * end, which cast and forward. Validation runs the base class check first, then the disabled-value
 * exception, then the range test. The min and max fields are filled by initWithRange and carried
 * through copy, equals, hashCode and the encoded string form.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.util;
using System;
using System.Runtime.CompilerServices;
using Exception = java.lang.Exception;
using RuntimeException = java.lang.RuntimeException;
using System.ComponentModel;

namespace com.minotec.arielle.model.structure
{
	[Signature("Lcom/minotec/arielle/model/structure/AbstractValueSet<Ljava/lang/Integer;>;")]
	public partial class IntegerValue : com.minotec.arielle.model.structure.AbstractValueSet
	{
		/// <summary>
		/// The default range spans every int, so the range check rejects nothing and isRanged
		/// reports false.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			168,
			114
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegerValue()
		: this(int.MinValue, int.MaxValue)
		{
		}

		/// <summary>
		/// Starts with no value, not immutable, and an empty list of allowed values; only the
		/// bounds come from the caller.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			172,
			113
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegerValue(int minValue, int maxValue)
		: this((java.lang.Integer)null, false, minValue, maxValue, ImmutableList.of())
		{
		}

		/// <summary>
		/// Validation runs before setValue, so a rejected value is never set and false is returned;
		/// otherwise setValue's own result is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			75,
			105,
			98
		})]
		[JsonIgnore]
		public virtual bool trySet(java.lang.Integer value)
		{
			if (!isValid(value))
			{
				return false;
			}
			return setValue(value);
		}

		/// <summary>
		/// The base check runs first and can veto anything; a match with disabledValue then
		/// bypasses the range. Example: with min 0, max 10 and disabledValue -1, the value -1
		/// passes, 11 fails, and 10 passes because both bounds are inclusive.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			35,
			105,
			130,
			127,
			11,
			162
		})]
		[JsonIgnore]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isValid(java.lang.Integer val)
		{
			if (!base.isValid(val))
			{
				return false;
			}
			if (disabledValue != null && val.intValue() == ((java.lang.Integer)disabledValue).intValue())
			{
				return true;
			}
			return val.intValue() >= min && val.intValue() <= max;
		}

		/// <summary>
		/// Boxes the min field so callers receive the bound as a generic Number.
		/// </summary>
		[LineNumberTable(60)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override java.lang.Number getMinValue()
		{
			return java.lang.Integer.valueOf(min);
		}

		[LineNumberTable(65)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override java.lang.Number getMaxValue()
		{
			return java.lang.Integer.valueOf(max);
		}

		/// <summary>
		/// Writes the int as a named JSON number, for example "x": 5 when field is "x".
		/// </summary>
		[LineNumberTable(new byte[]
		{
			105,
			111
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void writeValueField(string field, java.lang.Integer value, com.fasterxml.jackson.core.JsonGenerator jgen)
		{
			jgen.writeNumberField(field, value.intValue());
		}

		/// <summary>
		/// Writes a bare number with no field name, for use as an element inside a JSON array.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			100,
			110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void writeArrayField(java.lang.Integer o, com.fasterxml.jackson.core.JsonGenerator jgen)
		{
			jgen.writeNumber(o.intValue());
		}

		[LineNumberTable(160)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual java.lang.Integer readValueField(com.fasterxml.jackson.databind.JsonNode valueNode, com.fasterxml.jackson.databind.ObjectMapper mapper)
		{
			return java.lang.Integer.valueOf(valueNode.intValue());
		}

		/// <summary>
		/// Applies the same three-step rule as isValid, but starts from the base class's
		/// allowed-value check instead of its validity check.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			20,
			137,
			162,
			127,
			11,
			162
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isAllowedValue(java.lang.Integer val)
		{
			if (!base.isAllowedValue(val))
			{
				return false;
			}
			if (disabledValue != null && val.intValue() == ((java.lang.Integer)disabledValue).intValue())
			{
				return true;
			}
			return val.intValue() >= min && val.intValue() <= max;
		}

		/// <summary>
		/// Wraps the integer, leaving both remaining SelectableValue arguments null.
		/// </summary>
		[Signature("(Ljava/lang/Integer;)Lcom/minotec/arielle/model/structure/SelectableValue<Ljava/lang/Integer;>;")]
		[LineNumberTable(176)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual com.minotec.arielle.model.structure.SelectableValue createAsSelectableValue(java.lang.Integer v)
		{
			return new com.minotec.arielle.model.structure.SelectableValue(v, null, null);
		}

		/// <summary>
		/// Always refuses, whatever the value.
		/// </summary>
		[JsonIgnore]
		public virtual bool tryAdd(java.lang.Integer value)
		{
			return false;
		}

		/// <summary>
		/// Rebuilds from the current value, disabledValue, immutability flag, bounds and allowed
		/// values; copyMutable differs only by forcing the immutable flag to false.
		/// </summary>
		[LineNumberTable(45)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override com.minotec.arielle.model.structure.ValueSet copy()
		{
			return new com.minotec.arielle.model.structure.IntegerValue((java.lang.Integer)getValue(), (java.lang.Integer)disabledValue, isImmutable(), min, max, getAllAllowedValues());
		}

		[LineNumberTable(50)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override com.minotec.arielle.model.structure.ValueSet copyMutable()
		{
			return new com.minotec.arielle.model.structure.IntegerValue((java.lang.Integer)getValue(), (java.lang.Integer)disabledValue, false, min, max, getAllAllowedValues());
		}

		/// <summary>
		/// Jackson serialises the whole object as this single string: value, immutability, min and
		/// max joined by commas, e.g. "5,false,0,10". Neither disabledValue nor the allowed values
		/// appear in it.
		/// </summary>
		[JsonValue]
		[LineNumberTable(55)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string toEncodedValue()
		{
			return new StringBuilder().append(getValue()).append(",").append(isImmutable()).append(",")
				.append(min)
				.append(",")
				.append(max)
				.toString();
		}

		[LineNumberTable(97)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override com.minotec.arielle.model.structure.ValuePrototype getValuePrototype()
		{
			return com.minotec.arielle.model.structure.ValuePrototype.IntegerPrototype;
		}

		/// <summary>
		/// Accepts only plain integer text. parseInt rejects "1.5" or a number beyond the int range
		/// with NumberFormatException, which becomes false before trySet is reached.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			53,
			127,
			1,
			97
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool trySetString(string value)
		{
			try
			{
				return trySet(java.lang.Integer.valueOf(java.lang.Integer.parseInt(value)));
			}
			catch (NumberFormatException)
			{
				return false;
			}
		}

		/// <summary>
		/// Parses through Double and truncates toward zero, so "1.9" is checked as 1 and "-2.7" as
		/// -2, even though trySetString rejects both strings because it uses parseInt.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			66,
			127,
			6,
			97
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isValidString(string value)
		{
			try
			{
				java.lang.Integer val = java.lang.Integer.valueOf(new java.lang.Double(value).intValue());
				return isValid(val);
			}
			catch (NumberFormatException)
			{
				return false;
			}
		}

		[LineNumberTable(new byte[]
		{
			89,
			127,
			27
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new StringBuilder().append("IntegerValue [max=").append(max).append(", min=").append(min)
				.append(", valueOrOverride()=")
				.append(getValue())
				.append(", isImmutable()=")
				.append(isImmutable())
				.append("]")
				.toString();
		}

		/// <summary>
		/// Both bounds must sit away from the int extremes. For example, min 0 with max
		/// int.MaxValue is not ranged, because one side is still open.
		/// </summary>
		[LineNumberTable(145)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isRanged()
		{
			return getMinValue().intValue() != int.MinValue && getMaxValue().intValue() != int.MaxValue;
		}

		/// <summary>
		/// A null bound leaves that side open by storing the matching int extreme; any other Number
		/// is converted with intValue.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			115,
			118,
			118
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void initWithRange(java.lang.Number minValue, java.lang.Number maxValue)
		{
			min = ((minValue != null) ? minValue.intValue() : int.MinValue);
			max = ((maxValue != null) ? maxValue.intValue() : int.MaxValue);
		}

		/// <summary>
		/// The ObjectMapper converts the JSON tree straight into a SelectableValue array.
		/// </summary>
		[LineNumberTable(171)]
		[Signature("(Lcom/fasterxml/jackson/databind/JsonNode;Lcom/fasterxml/jackson/databind/ObjectMapper;)[Lcom/minotec/arielle/model/structure/SelectableValue<Ljava/lang/Integer;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.structure.SelectableValue[] readAllowedValueArray(com.fasterxml.jackson.databind.JsonNode value, com.fasterxml.jackson.databind.ObjectMapper mapper)
		{
			return (com.minotec.arielle.model.structure.SelectableValue[])mapper.treeToValue((com.fasterxml.jackson.core.TreeNode)value, ClassLiteral<com.minotec.arielle.model.structure.SelectableValue[]>.Value);
		}

		/// <summary>
		/// Base class equality must also hold, and then both bounds must match. Two IntegerValues
		/// with the same value but different ranges are unequal.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160,
			67,
			102,
			106,
			139,
			135,
			112
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			if (!(o is com.minotec.arielle.model.structure.IntegerValue))
			{
				return false;
			}
			if (!base.equals(o))
			{
				return false;
			}
			com.minotec.arielle.model.structure.IntegerValue other = (com.minotec.arielle.model.structure.IntegerValue)o;
			if (max != other.max)
			{
				return false;
			}
			return min == other.min;
		}

		/// <summary>
		/// Folds max and then min into the base hash with factor 31, matching the fields equals
		/// compares. For base hash 1, max 10 and min 0: 31 * 1 + 10 = 41, then 31 * 41 + 0 = 1271.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			80,
			103,
			108,
			108
		})]
		public override int hashCode()
		{
			int num = 31 * base.hashCode() + max;
			return 31 * num + min;
		}

		/// <summary>
		/// The object-typed overrides below cast and forward to the typed overloads above. An
		/// argument that is not a java.lang.Integer throws InvalidCastException, while null passes
		/// through as null.
		/// </summary>
		[LineNumberTable(19)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void writeValueField(string field, object obj, com.fasterxml.jackson.core.JsonGenerator jg)
		{
			writeValueField(field, (java.lang.Integer)obj, jg);
		}

		[LineNumberTable(19)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void writeArrayField(object obj, com.fasterxml.jackson.core.JsonGenerator jg)
		{
			writeArrayField((java.lang.Integer)obj, jg);
		}

		/// <summary>
		/// Untyped entry point to readValueField, returning the boxed integer as object.
		/// </summary>
		[LineNumberTable(19)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual object ReadValueFieldAsObject(com.fasterxml.jackson.databind.JsonNode jn, com.fasterxml.jackson.databind.ObjectMapper om)
		{
			return readValueField(jn, om);
		}

		[JsonIgnore]
		[LineNumberTable(19)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isValid(object obj)
		{
			return isValid((java.lang.Integer)obj);
		}

		[LineNumberTable(19)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isAllowedValue(object obj)
		{
			return isAllowedValue((java.lang.Integer)obj);
		}

		[LineNumberTable(19)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.structure.SelectableValue createAsSelectableValue(object obj)
		{
			return createAsSelectableValue((java.lang.Integer)obj);
		}

		[JsonIgnore]
		[LineNumberTable(19)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool tryAdd(object obj)
		{
			return tryAdd((java.lang.Integer)obj);
		}

		[JsonIgnore]
		[LineNumberTable(19)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool trySet(object obj)
		{
			return trySet((java.lang.Integer)obj);
		}
	}
}
