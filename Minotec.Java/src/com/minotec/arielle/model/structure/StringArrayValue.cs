/*
 * A setting value that holds an array of strings, built on AbstractValueSet. It is read from JSON
 * by mapping the node to a string[] and written back as a JSON array. As text it travels as a
 * comma-separated list that is split into elements before validation or assignment. Adding single
 * elements is not supported, and range limits are ignored. The untyped overrides at the end cast
 * their argument to string[] and forward to the typed methods.
 */
using com.fasterxml.jackson.core;
using com.google.common.collect;
using com.fasterxml.jackson.databind;
using IKVM.Attributes;
using ikvm.lang;
using ikvm.@internal;
using java.lang;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace com.minotec.arielle.model.structure {
	[Signature("Lcom/minotec/arielle/model/structure/AbstractValueSet<[Ljava/lang/String;>;")]
	public partial class StringArrayValue : AbstractValueSet {
		/// <summary>
		/// Starts with no value and no disabled value, marked true for the immutability slot, with
		/// an empty allowed-value map and no allowed value set in force.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 160, 113})]
		public StringArrayValue()
			: this((string[]) null, (string[]) null, true, ImmutableMultimap.of(),
			       (string) null) {
		}

		/// <summary>
		/// Validation runs first, so setValue is reached only for arrays that isValid accepts, and
		/// the result is false otherwise.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(46)]
		public virtual bool trySet(string[] value) {
			return isValid((object) value) && setValue(value);
		}

		/// <summary>
		/// Writes the array under the given field name as a JSON array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"java.io.IOException"})]
		[LineNumberTable(new byte[] {58, 103, 111, 39, 198, 104})]
		protected internal virtual void writeValueField(string field, string[] value,
		                                                JsonGenerator jgen) {
			jgen.writeArrayFieldStart(field);
			string[] array = value;
			int length = array.Length;
			int i = 0;
			while (i < length) {
				string number = array[i];
				// writeNumber(String) emits the text unquoted as a number token, so each element
				// must already be numeric text for the output to parse back as valid JSON.
				jgen.writeNumber(number);
				i++;
			}
			jgen.writeEndArray();
		}

		/// <summary>
		/// Same element output as writeValueField, but with no field name, for use as an item of an
		/// enclosing array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {48, 102, 111, 39, 198, 104})]
		[Throws(new string[] {"java.io.IOException"})]
		protected internal virtual void writeArrayField(string[] o, JsonGenerator jgen) {
			jgen.writeStartArray();
			string[] array = o;
			int length = array.Length;
			int i = 0;
			while (i < length) {
				string number = array[i];
				jgen.writeNumber(number);
				i++;
			}
			jgen.writeEndArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"com.fasterxml.jackson.core.JsonProcessingException"})]
		[LineNumberTable(93)]
		protected internal virtual string[] readValueField(JsonNode valueNode, ObjectMapper mapper) {
			return (string[]) mapper.treeToValue((TreeNode) valueNode, ClassLiteral<string[]>.Value);
		}

		/// <summary>
		/// Only the value is set; the other two SelectableValue arguments are left null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("([Ljava/lang/String;)Lcom/minotec/arielle/model/structure/SelectableValue<[Ljava/lang/String;>;")]
		[LineNumberTable(78)]
		protected internal virtual SelectableValue createAsSelectableValue(string[] v) {
			return new SelectableValue(v, null, null);
		}

		/// <summary>
		/// Appending is unsupported, so every add is refused.
		/// </summary>
		public virtual bool tryAdd(string[] value) {
			return false;
		}

		/// <summary>
		/// Splits on commas and validates the resulting array without storing it. Java split drops
		/// trailing empty parts, so "1,2," gives ["1","2"] while "1,,2" keeps an empty middle
		/// element.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
								 {
										  159, 170, 102, 122, 41, 198, 127, 10,
										  97
								 })]
		public override bool isValidString(string value) {
			ImmutableList.Builder builder = ImmutableList.builder();
			string[] parts = String.instancehelper_split(value, ",");
			int length = parts.Length;
			int i = 0;
			while (i < length) {
				string part = parts[i];
				builder.add(part);
				i++;
			}
			bool flag;
			try {
				// A NumberFormatException thrown while validating counts as an invalid string
				// rather than escaping to the caller.
				flag = isValid((object) builder.build().toArray(new string[0]));
			} catch (NumberFormatException) {
				flag = false;
			}
			return flag;
		}

		[LineNumberTable(41)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ValuePrototype getValuePrototype() {
			return ValuePrototype.TextPrototype;
		}

		/// <summary>
		/// Uses the same comma split as isValidString, so a string that validates there produces
		/// the same array here. Whether it is stored depends on trySet's isValid check.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
								 {
										  1, 102, 122, 41, 166, 136
								 })]
		public override bool trySetString(string value) {
			ImmutableList.Builder builder = ImmutableList.builder();
			string[] parts = String.instancehelper_split(value, ",");
			int length = parts.Length;
			int i = 0;
			while (i < length) {
				string part = parts[i];
				builder.add(part);
				i++;
			}
			ImmutableList immutableList = builder.build();
			return trySet((string[]) immutableList.toArray(new string[immutableList.size()]));
		}

		/// <summary>
		/// Keeps the current immutability; copyMutable below differs only by forcing it to false.
		/// </summary>
		[LineNumberTable(68)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ValueSet copy() {
			return new StringArrayValue((string[]) getValue(), (string[]) disabledValue,
			                            isImmutable(), allowedValues,
			                            allowedValueSetInForce);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(73)]
		public override ValueSet copyMutable() {
			return new StringArrayValue((string[]) getValue(), (string[]) disabledValue,
			                            false, allowedValues,
			                            allowedValueSetInForce);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"com.fasterxml.jackson.core.JsonProcessingException"})]
		[Signature("(Lcom/fasterxml/jackson/databind/JsonNode;Lcom/fasterxml/jackson/databind/ObjectMapper;)[Lcom/minotec/arielle/model/structure/SelectableValue<[Ljava/lang/String;>;")]
		[LineNumberTable(83)]
		protected internal override SelectableValue[] readAllowedValueArray(JsonNode value, ObjectMapper mapper) {
			return (SelectableValue[]) mapper.treeToValue((TreeNode) value, ClassLiteral<SelectableValue[]>.Value);
		}

		/// <summary>
		/// Numeric min and max bounds have no meaning for this type and are ignored.
		/// </summary>
		protected internal override void initWithRange(Number minValue, Number maxValue) {
		}

		/// <summary>
		/// The untyped overrides from here down cast to string[], so passing any other type throws
		/// instead of reaching the typed method.
		/// </summary>
		[Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"java.io.IOException"})]
		[LineNumberTable(15)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal override void writeValueField(string str, object obj,
		                                                 JsonGenerator jg) {
			writeValueField(str, (string[]) obj, jg);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"java.io.IOException"})]
		[Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable(15)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal override void writeArrayField(object obj,
		                                                 JsonGenerator jg) {
			writeArrayField((string[]) obj, jg);
		}

		[Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable(15)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Throws(new string[] {"com.fasterxml.jackson.core.JsonProcessingException"})]
		protected internal virtual object ReadValueFieldUntyped(JsonNode jn,
		                                                        ObjectMapper om) {
			return readValueField(jn, om);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(15)]
		[Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
		protected internal override SelectableValue createAsSelectableValue(
		object obj) {
			// Routes the untyped call to the string[] overload above.
			return createAsSelectableValue((string[]) obj);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable(15)]
		public override bool tryAdd(object obj) {
			return tryAdd((string[]) obj);
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(15)]
		public override bool trySet(object obj) {
			return trySet((string[]) obj);
		}
	}
}
