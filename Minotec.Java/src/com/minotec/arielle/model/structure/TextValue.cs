/*
 * A setting value that holds a single string, built on AbstractValueSet. JSON input reads the
 * node's text, and output writes it as a JSON string. Jackson serializes the whole object as the
 * encoded string produced by toEncodedValue. Text input is stored as is, without splitting, and
 * range limits and element adds are ignored. The untyped overrides at the end cast to string and
 * forward to the typed methods.
 */
using IKVM.Attributes;
using System.ComponentModel;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.core;
using com.google.common.collect;
using ikvm.lang;
using ikvm.@internal;
using java.lang;
using com.fasterxml.jackson.databind;
using com.google.common.@base;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.structure {
	[Signature("Lcom/minotec/arielle/model/structure/AbstractValueSet<Ljava/lang/String;>;")]
	public partial class TextValue : AbstractValueSet {
		/// <summary>
		/// Starts with a null value, false in the immutability slot and an empty list of allowed
		/// values.
		/// </summary>
		[LineNumberTable(new byte[] {159, 160, 111})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextValue()
			: this((string) null, false, ImmutableList.of()) {
		}

		/// <summary>
		/// Any non-null string goes straight to setValue without calling isValid, so the result is
		/// setValue's. A null is refused without touching the stored value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(67)]
		[JsonIgnore]
		public virtual bool trySet(string value) {
			return value != null && setValue(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {34, 106})]
		[Throws(new string[] {"java.io.IOException"})]
		protected internal virtual void writeValueField(string field, string value,
		                                                JsonGenerator jgen) {
			jgen.writeStringField(field, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
								 {
										  29, 105
								 })]
		[Throws(new string[] {"java.io.IOException"})]
		protected internal virtual void writeArrayField(string o, JsonGenerator jgen) {
			jgen.writeString(o);
		}

		/// <summary>
		/// Jackson's textValue yields null for a node that is not textual, so a number or object
		/// here reads as an unset value.
		/// </summary>
		[LineNumberTable(89)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"com.fasterxml.jackson.core.JsonProcessingException"})]
		protected internal virtual string readValueField(JsonNode valueNode,
		                                                 ObjectMapper mapper) {
			return valueNode.textValue();
		}

		/// <summary>
		/// The text serves as both the first and second SelectableValue arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(99)]
		[Signature("(Ljava/lang/String;)Lcom/minotec/arielle/model/structure/SelectableValue<Ljava/lang/String;>;")]
		protected internal virtual SelectableValue createAsSelectableValue(string v) {
			return new SelectableValue(v, v, null);
		}

		[JsonIgnore]
		public virtual bool tryAdd(string value) {
			return false;
		}

		/// <summary>
		/// Keeps the current immutability and copies the full allowed-value list; copyMutable below
		/// differs only by forcing immutability to false.
		/// </summary>
		[LineNumberTable(31)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ValueSet copy() {
			return new TextValue((string) getValue(), (string) disabledValue, isImmutable(),
			                     getAllAllowedValues(), allowedValueSetInForce);
		}

		[LineNumberTable(36)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ValueSet copyMutable() {
			return new TextValue((string) getValue(), (string) disabledValue, false,
			                     getAllAllowedValues(), allowedValueSetInForce);
		}

		/// <summary>
		/// Produces the value and the immutability flag joined by a comma, with commas inside the
		/// value escaped by a backslash so that the separator stays unambiguous. For example, value
		/// "a,b" with immutability true gives "a\,b,true".
		/// </summary>
		[LineNumberTable(new byte[]
								 {
										  159, 183, 108, 99, 191, 20
								 })]
		[JsonValue]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string toEncodedValue() {
			string string1 = (string) getValue();
			if (string1 != null) {
				string1 = string1.Replace(",", "\\,");
			}
			// An unset value is written as empty text before the comma.
			return Joiner.on(",").useForNull("").join(string1, Boolean.valueOf(isImmutable()), new object[0]);
		}

		[LineNumberTable(51)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ValuePrototype getValuePrototype() {
			return ValuePrototype.TextPrototype;
		}

		/// <summary>
		/// Text is taken verbatim, so commas are not split here as they are in StringArrayValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(56)]
		public override bool trySetString(string value) {
			return trySet(value);
		}

		/// <summary>
		/// Unlike trySet, this check does go through isValid.
		/// </summary>
		[LineNumberTable(61)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isValidString(string value) {
			return isValid((object) value);
		}

		/// <summary>
		/// Numeric min and max bounds have no meaning for text and are ignored.
		/// </summary>
		protected internal override void initWithRange(Number minValue, Number maxValue) {
		}

		[LineNumberTable(104)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/fasterxml/jackson/databind/JsonNode;Lcom/fasterxml/jackson/databind/ObjectMapper;)[Lcom/minotec/arielle/model/structure/SelectableValue<Ljava/lang/String;>;")]
		[Throws(new string[] {"com.fasterxml.jackson.core.JsonProcessingException"})]
		protected internal override SelectableValue[] readAllowedValueArray(
		JsonNode value, ObjectMapper mapper) {
			return (SelectableValue[]) mapper.treeToValue((TreeNode) value,
			                                              ClassLiteral<SelectableValue[]>.Value);
		}

		/// <summary>
		/// The untyped overrides from here down cast to string, so passing any other type throws
		/// instead of reaching the typed method.
		/// </summary>
		[Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(15)]
		[Throws(new string[] {"java.io.IOException"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void writeValueField(string str, object obj,
		                                                 JsonGenerator jg) {
			writeValueField(str, (string) obj, jg);
		}

		[LineNumberTable(15)]
		[Throws(new string[] {"java.io.IOException"})]
		[Modifiers(
		Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void writeArrayField(object obj,
		                                                 JsonGenerator jg) {
			writeArrayField((string) obj, jg);
		}

		[Modifiers(
		Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable(15)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Throws(new string[] {"com.fasterxml.jackson.core.JsonProcessingException"})]
		protected internal virtual object ReadValueFieldUntyped(JsonNode jn,
		                                                        ObjectMapper om) {
			return readValueField(jn, om);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(15)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
		protected internal override SelectableValue createAsSelectableValue(
		object obj) {
			return createAsSelectableValue((string) obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(15)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[JsonIgnore]
		public override bool tryAdd(object obj) {
			return tryAdd((string) obj);
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(15)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonIgnore]
		public override bool trySet(object obj) {
			return trySet((string) obj);
		}
	}
}
