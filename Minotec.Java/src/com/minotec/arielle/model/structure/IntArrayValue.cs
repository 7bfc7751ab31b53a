/*
 * Holds an array of Integer values bounded by a minimum and maximum, with the current value,
 * immutability flag, disabled value and allowed values kept by AbstractValueSet. Both object input
 * and text input pass through isValid. For an immutable instance isValid accepts only the held
 * array; otherwise it checks each element against the bounds inclusively, and trySet stores a
 * value only after that check passes. Values are written as JSON number arrays with a Jackson
 * JsonGenerator and read back through ObjectMapper.treeToValue. The object-typed overrides at the
 * end cast their argument to Integer[] and delegate to the typed methods, so an argument of
 * another runtime type throws a cast exception there.
 */
namespace com.minotec.arielle.model.structure
{
	[global::IKVM.Attributes.SignatureAttribute("Lcom/minotec/arielle/model/structure/AbstractValueSet<[Ljava/lang/Integer;>;")]
	public partial class IntArrayValue : global::com.minotec.arielle.model.structure.AbstractValueSet
	{
		/// <summary>
		/// Uses the full 32-bit int range as bounds, so any int element passes the range check in
		/// isValid.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 163, 122 })]
		public IntArrayValue() : this(-2.147483648e+09, 2.147483647e+09) { }

		/// <summary>
		/// Chains with a null value, false for the flag argument and an empty ImmutableList of
		/// allowed values, so callers supply only the two bounds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 168, 115 })]
		public IntArrayValue(double minValue, double maxValue) : this((global::java.lang.Integer[])null, false, minValue, maxValue, com.google.common.collect.ImmutableList.of()) { }

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(118)]
		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual bool trySet(global::java.lang.Integer[] value)
		{
			// isValid runs first and short-circuits, so setValue is never reached for a rejected
			// array; the result is true only when both the check and setValue accept.
			return (isValid(value) && setValue(value)) ? true : false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 21, 104, 143, 111, 126, 2, 230, 69 })]
		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual bool isValid(global::java.lang.Integer[] val)
        {
			// In the immutable branch, Java arrays keep Object.equals, which compares references,
			// so only the very array instance held as the current value passes, not an equal copy.
			if (isImmutable())
            {
				return global::java.lang.Object.instancehelper_equals(val, getValue());
            }
			else
            {
				// A null array throws here rather than returning false, and so does a null element
				// on intValue; an empty array passes. Example with min 0 and max 10: {3, 10} is
				// valid because both bounds are inclusive, while {3, 11} returns false at the
				// second element.
				foreach (global::java.lang.Integer i in val)
                {
					if (i.intValue() < min || i.intValue() > max)
                    {
						return false;
                    }
                }

				return true;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(59)]
		public override global::java.lang.Number getMinValue()
		{
			// The bound is boxed as a Double even though the elements are ints, so callers
			// comparing it must use doubleValue or intValue.
			return global::java.lang.Double.valueOf(min);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(65)]
		public override global::java.lang.Number getMaxValue()
		{
			// Mirrors getMinValue for the upper bound.
			return global::java.lang.Double.valueOf(max);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 102, 103, 111, 44, 198, 104 })]
		protected internal virtual void writeValueField(string field, global::java.lang.Integer[] value, global::com.fasterxml.jackson.core.JsonGenerator jgen)
		{
			// Produces a named array such as "field":[1,2,3]; a null array throws on Length, and a
			// null element throws on intValue before anything more is written.
			jgen.writeArrayFieldStart(field);
			global::java.lang.Integer[] array = value;
			int len = array.Length;

			for (int i = 0; i < len; i++)
			{
				global::java.lang.Integer v = array[i];
				jgen.writeNumber(v.intValue());
			}

			jgen.writeEndArray();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 92, 102, 111, 44, 198, 104 })]
		protected internal virtual void writeArrayField(global::java.lang.Integer[] o, global::com.fasterxml.jackson.core.JsonGenerator jgen)
        {
			// Writes the same number array as writeValueField but without a field name, for a
			// generator already positioned where a bare value is expected.
			jgen.writeStartArray();
			global::java.lang.Integer[] array = o;
			int len = array.Length;

			for (int i = 0; i < len; i++)
			{
				global::java.lang.Integer v = array[i];
				jgen.writeNumber(v.intValue());
			}

			jgen.writeEndArray();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "com.fasterxml.jackson.core.JsonProcessingException" })]
		[global::IKVM.Attributes.LineNumberTable(162)]
		protected internal virtual global::java.lang.Integer[] readValueField(global::com.fasterxml.jackson.databind.JsonNode valueNode, global::com.fasterxml.jackson.databind.ObjectMapper mapper)
		{
			// Jackson converts the node straight to Integer[], for example [4,5] to two elements;
			// no range check runs here, so callers must still go through isValid or trySet.
			return (global::java.lang.Integer[])mapper.treeToValue(valueNode, ikvm.@internal.ClassLiteral<global::java.lang.Integer[]>.Value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("([Ljava/lang/Integer;)Lcom/minotec/arielle/model/structure/SelectableValue<[Ljava/lang/Integer;>;")]
		[global::IKVM.Attributes.LineNumberTable(173)]
		protected internal virtual global::com.minotec.arielle.model.structure.SelectableValue createAsSelectableValue(global::java.lang.Integer[] v)
		{
			// Wraps the array with both remaining SelectableValue arguments null.
			return new global::com.minotec.arielle.model.structure.SelectableValue(v, null, null);
		}

		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public virtual bool tryAdd(global::java.lang.Integer[] value)
		{
			// Always returns false, so no element can be added one at a time; whole arrays are
			// replaced through trySet.
			return false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(43)]
		public override global::com.minotec.arielle.model.structure.ValueSet copy()
		{
			// Keeps the current immutability flag, bounds and allowed values, so an immutable
			// original yields an immutable copy.
			return new global::com.minotec.arielle.model.structure.IntArrayValue((global::java.lang.Integer[])getValue(), (global::java.lang.Integer[])disabledValue, isImmutable(), min, max, getAllAllowedValues());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(48)]
		public override global::com.minotec.arielle.model.structure.ValueSet copyMutable()
		{
			// Differs from copy only in passing false for immutability, so the copy's isValid uses
			// the range check instead of the identity comparison.
			return new global::com.minotec.arielle.model.structure.IntArrayValue((global::java.lang.Integer[])getValue(), (global::java.lang.Integer[])disabledValue, false, min, max, getAllAllowedValues());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(53)]
		[global::com.fasterxml.jackson.annotation.JsonValue]
		public virtual string toEncodedValue()
		{
			// Used by Jackson as this object's JSON value: the Arrays.toString form of the value,
			// then the flag and both bounds, all separated by commas. Example: value {1, 2} on a
			// mutable instance starts "[1, 2],false," followed by min and max. A null value is
			// rendered as "null".
			return ((((new global::java.lang.StringBuilder().append(global::java.util.Arrays.toString((global::java.lang.Integer[])getValue())).append(",").append(isImmutable()).append(",").append(min)).append(",").append(max)).toString()));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(84)]
		public override global::com.minotec.arielle.model.structure.ValuePrototype getValuePrototype()
		{
			return global::com.minotec.arielle.model.structure.ValuePrototype.FloatPrototype;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 40, 102, 122, 56, 198, 127, 25, 97 })]
		public override bool trySetString(string value)
		{
            // Splits on commas and parses each piece as a double, then truncates toward zero with
            // Java's d2i rules. Example: "1.9,-2.7" becomes {1, -2}, and "3e9" clamps to
            // 2147483647. An empty string splits to one empty piece, which fails to parse, so the
            // result is false. Any exception, including one thrown by trySet, also yields false.
            try
            {
				global::com.google.common.collect.ImmutableList.Builder builder = com.google.common.collect.ImmutableList.builder();
				string[] array = global::java.lang.String.instancehelper_split(value, ",");
				int len = array.Length;

				for (int i = 0; i < len; i++)
				{
					string str = array[i];
					builder.add(global::java.lang.Integer.valueOf(global::IKVM.Runtime.ByteCodeHelper.d2i(global::java.lang.Double.parseDouble(str))));
				}

				return trySet((global::java.lang.Integer[])(object)((global::com.google.common.collect.ImmutableCollection)builder.build()).toArray(new global::java.lang.Integer[0])) ? true : false;
			}
			catch (global::System.Exception)
			{
			}
						
			return false;
        }

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 54, 102, 122, 51, 198, 127, 15, 97 })]
		public override bool isValidString(string value)
		{
            // Unlike trySetString, pieces go through Integer.parseInt, so "1.5" or "1, 2" with a
            // space raises NumberFormatException and yields false. Only that exception is caught;
            // any other propagates to the caller. The parsed array is only checked, never stored.
            try
            {
				global::com.google.common.collect.ImmutableList.Builder builder = com.google.common.collect.ImmutableList.builder();
				string[] array = global::java.lang.String.instancehelper_split(value, ",");
				int len = array.Length;

				for (int i = 0; i < len; i++)
				{
					string str = array[i];
					builder.add(global::java.lang.Integer.valueOf(global::java.lang.Integer.parseInt(str)));
				}

				return isValid((global::java.lang.Integer[])(object)((global::com.google.common.collect.ImmutableCollection)builder.build()).toArray(new global::java.lang.Integer[0])) ? true : false;
			}
			catch (global::java.lang.NumberFormatException)
            {
            }

			return false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(130)]
		public override bool isRanged()
        {
			// Reports a range unless the minimum is exactly double.Epsilon or the maximum is
			// exactly double.MaxValue.
			return (getMinValue().doubleValue() == double.Epsilon || getMaxValue().doubleValue() == double.MaxValue) ? false : true;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 86, 127, 27 })]
		public override string toString()
		{
			// Lists max before min and appends the value through StringBuilder.append of the array
			// object.
			return ((global::java.lang.StringBuilder)(((((new global::java.lang.StringBuilder().append("IntArrayValue [max=").append(max)).append(", min=").append(min)).append(", valueOrOverride()=").append(getValue()))).append(", isImmutable()=").append(isImmutable()).append("]"))).toString();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 117, 124, 124 })]
		protected internal override void initWithRange(global::java.lang.Number minValue, global::java.lang.Number maxValue)
		{
			// Each Number is truncated through intValue, and a null bound falls back to the full
			// int range. Example: (1.5, null) gives min 1 and max 2147483647.
			min = ((minValue != null) ? minValue.intValue() : -2.147483648e+09);
			max = ((maxValue != null) ? maxValue.intValue() : 2.147483647e+09);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "com.fasterxml.jackson.core.JsonProcessingException" })]
		[global::IKVM.Attributes.Signature("(Lcom/fasterxml/jackson/databind/JsonNode;Lcom/fasterxml/jackson/databind/ObjectMapper;)[Lcom/minotec/arielle/model/structure/SelectableValue<[Ljava/lang/Integer;>;")]
		[global::IKVM.Attributes.LineNumberTable(178)]
		protected internal override global::com.minotec.arielle.model.structure.SelectableValue[] readAllowedValueArray(global::com.fasterxml.jackson.databind.JsonNode value, global::com.fasterxml.jackson.databind.ObjectMapper mapper)
		{
			// Jackson builds the allowed-value entries directly from the JSON node as a
			// SelectableValue array; their contents are not range-checked here.
			return (global::com.minotec.arielle.model.structure.SelectableValue[])mapper.treeToValue(value, ikvm.@internal.ClassLiteral<global::com.minotec.arielle.model.structure.SelectableValue[]>.Value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Protected | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		protected internal override void writeValueField(string str, object obj, global::com.fasterxml.jackson.core.JsonGenerator jg)
		{
			// Lets base-class serialization code holding an untyped value reach the Integer[]
			// writer; any other runtime type throws on the cast.
			writeValueField(str, (global::java.lang.Integer[])obj, jg);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Protected | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		protected internal override void writeArrayField(object obj, global::com.fasterxml.jackson.core.JsonGenerator jg)
		{
			// Same cast and delegation for the unnamed array writer.
			writeArrayField((global::java.lang.Integer[])obj, jg);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "com.fasterxml.jackson.core.JsonProcessingException" })]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Protected | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		protected internal virtual object ReadValueNode(global::com.fasterxml.jackson.databind.JsonNode jn, global::com.fasterxml.jackson.databind.ObjectMapper om)
		{
			// Returns the typed read result as an object so untyped callers can store it without
			// knowing the element type.
			return readValueField(jn, om);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public override bool isValid(object obj)
		{
			// Routes untyped validation to the Integer[] check, keeping the immutable identity
			// rule and the inclusive range rule in one place.
			return isValid((global::java.lang.Integer[])obj);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Protected | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		protected internal override global::com.minotec.arielle.model.structure.SelectableValue createAsSelectableValue(object obj)
		{
			// Casts and wraps through the typed createAsSelectableValue, so both nulls apply here
			// as well.
			return createAsSelectableValue((global::java.lang.Integer[])obj);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public override bool tryAdd(object obj)
		{
			// The cast still runs and can throw, but a successful call always returns false
			// because the typed tryAdd does.
			return tryAdd((global::java.lang.Integer[])obj);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		public override bool trySet(object obj)
		{
			// Untyped setting goes through the same validate-then-store path, so an out-of-range
			// array is rejected before setValue.
			return trySet((global::java.lang.Integer[])obj);
		}
	}
}
