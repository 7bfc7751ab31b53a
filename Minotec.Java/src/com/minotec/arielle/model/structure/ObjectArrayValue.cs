/*
 * Wraps a value that is an array of arbitrary objects, stored and exchanged as JSON arrays.
 * Writing walks the array and hands each element to the generator's writeObject. Reading asks the
 * ObjectMapper to convert a JSON tree into Object[], or into SelectableValue[] for allowed values.
 * String input is parsed as JSON by trySetString and then takes the same trySet path as typed
 * input, while the object-typed overrides at the end cast and forward to the typed methods.
 */
using com.google.common.collect;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using System;
using System.Runtime.CompilerServices;
using Exception = java.lang.Exception;
using System.ComponentModel;

namespace com.minotec.arielle.model.structure
{
	[Signature("Lcom/minotec/arielle/model/structure/AbstractValueSet<[Ljava/lang/Object;>;")]
	public partial class ObjectArrayValue : com.minotec.arielle.model.structure.AbstractValueSet
	{
		/// <summary>
		/// Starts with no value, no disabled value, not immutable, an empty multimap of allowed
		/// values, and null in the last slot, which copy fills from allowedValueSetInForce.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			160,
			113
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectArrayValue()
			: this((object[])null, (object[])null, false, ImmutableMultimap.of(), (string)null)
		{
		}

		/// <summary>
		/// The &amp;&amp; short-circuits, so setValue runs only for an array that isValid accepts;
		/// a rejected array is never set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(37)]
		public virtual bool trySet(object[] value)
		{
			return isValid((object)value) && setValue(value);
		}

		/// <summary>
		/// Emits a named array with each element serialised by writeObject; field "v" with {1, "a"}
		/// gives "v": [1, "a"]. The array must be non-null because its Length is read after the
		/// field has been opened.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			56,
			103,
			111,
			39,
			198,
			104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void writeValueField(string field, object[] value, com.fasterxml.jackson.core.JsonGenerator jgen)
		{
			jgen.writeArrayFieldStart(field);
			object[] array = value;
			int i = 0;
			int num = array.Length;
			while (i < num)
			{
				object value2 = array[i];
				jgen.writeObject(value2);
				i = checked(i + 1);
			}
			jgen.writeEndArray();
		}

		/// <summary>
		/// Runs the same loop as writeValueField but opens an unnamed array, for use as an element
		/// inside an enclosing JSON array.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			46,
			102,
			111,
			39,
			198,
			104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void writeArrayField(object[] o, com.fasterxml.jackson.core.JsonGenerator jgen)
		{
			jgen.writeStartArray();
			object[] array = o;
			int i = 0;
			int num = array.Length;
			while (i < num)
			{
				object value = array[i];
				jgen.writeObject(value);
				i = checked(i + 1);
			}
			jgen.writeEndArray();
		}

		/// <summary>
		/// The ObjectMapper turns the JSON node into an Object[], choosing each element's type
		/// itself.
		/// </summary>
		[LineNumberTable(91)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual object[] readValueField(com.fasterxml.jackson.databind.JsonNode valueNode, com.fasterxml.jackson.databind.ObjectMapper mapper)
		{
			return (object[])mapper.treeToValue((com.fasterxml.jackson.core.TreeNode)valueNode, ClassLiteral<object[]>.Value);
		}

		[Signature("([Ljava/lang/Object;)Lcom/minotec/arielle/model/structure/SelectableValue<[Ljava/lang/Object;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(76)]
		protected internal virtual com.minotec.arielle.model.structure.SelectableValue createAsSelectableValue(object[] v)
		{
			return new com.minotec.arielle.model.structure.SelectableValue(v, null, null);
		}

		/// <summary>
		/// Always refuses, whatever the array.
		/// </summary>
		public virtual bool tryAdd(object[] value)
		{
			return false;
		}

		/// <summary>
		/// Always false, even for JSON text that trySetString would accept and set.
		/// </summary>
		public override bool isValidString(string value)
		{
			return false;
		}

		[LineNumberTable(32)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override com.minotec.arielle.model.structure.ValuePrototype getValuePrototype()
		{
			return com.minotec.arielle.model.structure.ValuePrototype.ObjectPrototype;
		}

		[LineNumberTable(new byte[]
		{
			159,
			186,
			119,
			122,
			97
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool trySetString(string value)
		{
			try
			{
				// Any exception from deserialisation becomes false; otherwise trySet's result is
				// returned.
				return trySet((object[])com.minotec.arielle.util.JsonUtil.deserialize(value, ClassLiteral<object[]>.Value));
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Elements are joined with commas and null elements print as "null", so {1, null, "a"}
		/// prints as "1,null,a". The label comes from getSimpleName, so a subclass prints its own
		/// class name.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			3,
			152
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			string text = (value == null) ? "null" : com.google.common.@base.Joiner.on(',').useForNull("null").join((object[])value);
			return new StringBuilder().append(java.lang.Object.instancehelper_getClass(this).getSimpleName()).append(" [value=").append(text)
				.append(", immutable=")
				.append(isImmutable())
				.append("]")
				.toString();
		}

		/// <summary>
		/// Passes the current allowedValues and allowedValueSetInForce to the constructor along
		/// with value, disabledValue and immutability; copyMutable differs only by forcing
		/// immutability off.
		/// </summary>
		[LineNumberTable(66)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override com.minotec.arielle.model.structure.ValueSet copy()
		{
			return new com.minotec.arielle.model.structure.ObjectArrayValue((object[])getValue(), (object[])disabledValue, isImmutable(), allowedValues, allowedValueSetInForce);
		}

		[LineNumberTable(71)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override com.minotec.arielle.model.structure.ValueSet copyMutable()
		{
			return new com.minotec.arielle.model.structure.ObjectArrayValue((object[])getValue(), (object[])disabledValue, false, allowedValues, allowedValueSetInForce);
		}

		[Signature("(Lcom/fasterxml/jackson/databind/JsonNode;Lcom/fasterxml/jackson/databind/ObjectMapper;)[Lcom/minotec/arielle/model/structure/SelectableValue<[Ljava/lang/Object;>;")]
		[LineNumberTable(81)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.structure.SelectableValue[] readAllowedValueArray(com.fasterxml.jackson.databind.JsonNode value, com.fasterxml.jackson.databind.ObjectMapper mapper)
		{
			return (com.minotec.arielle.model.structure.SelectableValue[])mapper.treeToValue((com.fasterxml.jackson.core.TreeNode)value, ClassLiteral<com.minotec.arielle.model.structure.SelectableValue[]>.Value);
		}

		/// <summary>
		/// Arrays have no numeric bounds, so both arguments are ignored.
		/// </summary>
		protected internal override void initWithRange(java.lang.Number minValue, java.lang.Number maxValue)
		{
		}

		/// <summary>
		/// The object-typed overrides below cast to object[] and forward to the typed methods; an
		/// argument that is not an object array throws InvalidCastException.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(15)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void writeValueField(string field, object obj, com.fasterxml.jackson.core.JsonGenerator jg)
		{
			writeValueField(field, (object[])obj, jg);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(15)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void writeArrayField(object obj, com.fasterxml.jackson.core.JsonGenerator jg)
		{
			writeArrayField((object[])obj, jg);
		}

		/// <summary>
		/// Untyped entry point to readValueField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(15)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual object ReadValueFieldAsObject(com.fasterxml.jackson.databind.JsonNode jn, com.fasterxml.jackson.databind.ObjectMapper om)
		{
			return readValueField(jn, om);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(15)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.structure.SelectableValue createAsSelectableValue(object obj)
		{
			return createAsSelectableValue((object[])obj);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(15)]
		public override bool tryAdd(object obj)
		{
			return tryAdd((object[])obj);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(15)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool trySet(object obj)
		{
			return trySet((object[])obj);
		}
	}
}
