/*
 * Holds one typed setting value with named lists of permitted choices, an optional disabled value
 * and an immutability flag, and reads and writes them as JSON. constructValueSetFrom uses
 * getAbstractValueSet to pick a concrete subclass from the shape of the value node, then readJson
 * fills it from the sibling fields and reads the value itself last. isValid and setValue check the
 * immutable flag and call isAllowedValue, which tests against the list named by
 * allowedValueSetInForce. writeJson writes the same keys readJson accepts, so min, max,
 * allowedValues and mutable round-trip.
 */
using com.minotec.arielle.model.structure;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using com.google.common.collect;
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.structure
{
	[Implements(new string[] { "com.minotec.arielle.model.structure.ValueSet" }), Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;Lcom/minotec/arielle/model/structure/ValueSet<TT;>;")]
	public abstract partial class AbstractValueSet : Object, ValueSet
	{
		// Maps a value-set name to its choices. readJson stores everything it reads under the key
		// "allowedValues", and writeJson writes each non-empty key as its own array field.
		[Signature("Lcom/google/common/collect/ImmutableMultimap<Ljava/lang/String;Lcom/minotec/arielle/model/structure/SelectableValue<TT;>;>;")]
		protected internal ImmutableMultimap allowedValues;
		// Key into allowedValues that getAllowedValues reads; writeJson records it as valueSetName
		// unless it equals "allowedValues".
		protected internal string allowedValueSetInForce;
		[Signature("TT;")]
		protected internal object value;
		// Written as a "disabledValue" field only when non-null, and not part of equals or
		// hashCode.
		[Signature("TT;")]
		protected internal object disabledValue;
		// Works as a one-way latch through setImmutable: once true, no setter on this instance
		// clears it.
		private bool immutable;

		// Wraps a raw value so isAllowedValue compares it the same way as the stored choices.
		[Signature("(TT;)Lcom/minotec/arielle/model/structure/SelectableValue<TT;>;")]
		protected internal abstract SelectableValue createAsSelectableValue(object obj);

		[ThrowsAttribute(new string[] { "java.io.IOException" }), Signature("(Ljava/lang/String;TT;Lcom/fasterxml/jackson/core/JsonGenerator;)V")]
		protected internal abstract void writeValueField(string str, object obj, JsonGenerator jg);

		// readJson calls this only when at least one of min or max was present; the other argument
		// may then be null.
		protected internal abstract void initWithRange(Number minValue, Number maxValue);

		[ThrowsAttribute(new string[] { "java.io.IOException" }), Signature("(TT;Lcom/fasterxml/jackson/core/JsonGenerator;)V")]
		protected internal abstract void writeArrayField(object obj, JsonGenerator jg);

		[HideFromReflection]
		public abstract bool isValidString(string p0);

		[HideFromReflection]
		public abstract ValuePrototype getValuePrototype();

		[HideFromReflection]
		public abstract bool trySet(object p0);

		[HideFromReflection]
		public abstract bool trySetString(string p0);

		[HideFromReflection]
		public abstract bool tryAdd(object p0);

		[HideFromReflection]
		public abstract ValueSet copy();

		[HideFromReflection]
		public abstract ValueSet copyMutable();

		[Signature("()TT;")]
		public virtual object getValue()
		{
			return this.value;
		}

		// Null is never valid. While the set is mutable any allowed value passes; while it is
		// immutable only the current value passes. Example: an immutable set holding 5 with
		// choices {5, 6} gives isValid(5) true and isValid(6) false.
		[Signature("(TT;)Z")]
		[LineNumberTable(new byte[]
		{
			35, 99, 162, 168, 113, 194, 107, 194
		}), MethodImpl(MethodImplOptions.NoInlining), JsonIgnore]
		public virtual bool isValid(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			bool flag = isAllowedValue(obj);
			bool result;
			if (AbstractValueSet.instancehelper_equals(obj, getValue()) && flag)
			{
				bool flag2 = true;
				result = flag2;
			}
			else
			{
				if (!isImmutable() && flag)
				{
					bool flag3 = true;
					result = flag3;
				}
				else
				{
					bool flag3 = false;
					result = flag3;
				}
			}
			return result;
		}

		// Copies the choices stored under the in-force name. A name with no entry gives an empty
		// list, which isAllowedValue treats as unrestricted.
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/structure/SelectableValue<TT;>;>;")]
		[LineNumberTable(57), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ImmutableList getAllowedValues()
		{
			return ImmutableList.copyOf((Collection)this.allowedValues.get(this.allowedValueSetInForce));
		}

		// An empty list allows every value. Otherwise obj is wrapped by createAsSelectableValue,
		// and its wrapped value is compared with each choice's value; the method returns true at
		// the first match and false if none matches.
		[Signature("(TT;)Z")]
		[LineNumberTable(new byte[]
		{
			15, 167, 104, 194, 104, 123,
			115, 98, 130
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isAllowedValue(object obj)
		{
			ImmutableList allowedValues = this.getAllowedValues();
			bool flag2;
			if (allowedValues.isEmpty())
			{
				bool flag = true;
				flag2 = flag;
			}
			else
			{
				SelectableValue selectableValue = createAsSelectableValue(obj);
				UnmodifiableIterator iterator = allowedValues.iterator();
				bool flag;
				while (true)
				{
					bool flag3 = ((Iterator)iterator).hasNext();
					if (!flag3)
					{
						break;
					}
					object next = ((Iterator)iterator).next();
					SelectableValue selectableValue2 = (SelectableValue)next;
					bool flag4 = AbstractValueSet.instancehelper_equals(selectableValue2.getValue(), selectableValue.getValue());
					if (flag4)
					{
						flag = true;
						return flag;
					}
				}
				flag = false;
				flag2 = flag;
			}
			return flag2;
		}

		public virtual bool isImmutable()
		{
			return this.immutable;
		}

		// Subclasses with a range override this together with getMinValue and getMaxValue;
		// writeJson writes min and max only when this returns true.
		public virtual bool isRanged()
		{
			return false;
		}

		public virtual Number getMinValue()
		{
			return null;
		}

		// Writes whole numbers as integers and others as doubles. For 3.0, intValue 3 equals 3.0,
		// so 3 is written; for 2.5, intValue 2 differs, so 2.5 is written. A value beyond int
		// range changes under intValue, so it also takes the double form.
		[LineNumberTable(new byte[]
		{
			160, 145, 111, 143, 143
		}), ThrowsAttribute(new string[] { "java.io.IOException" }), MethodImpl(MethodImplOptions.NoInlining)]
		private void writeNumberField(JsonGenerator jg, string str, Number number)
		{
			int intValue = number.intValue();
			double doubleValue = number.doubleValue();
			if (intValue == doubleValue)
			{
				int num = number.intValue();
				jg.writeNumberField(str, num);
			}
			else
			{
				double num2 = number.doubleValue();
				jg.writeNumberField(str, num2);
			}
		}

		public virtual Number getMaxValue()
		{
			return null;
		}

		// ORs the argument into the current flag, so passing false never makes an immutable set
		// mutable; returns the resulting state.
		public virtual bool setImmutable(bool immutable)
		{
			this.immutable = immutable || this.immutable;
			return this.immutable;
		}

		// Chooses the subclass by node kind in a fixed order: text, integral number,
		// floating-point number, boolean, then array. For arrays only the first element decides:
		// text gives StringArrayValue, a float node FloatArrayValue, an int node IntArrayValue,
		// and anything else or an empty array ObjectArrayValue. isFloat and isInt match only
		// single-precision and 32-bit nodes, so a double or long element ends as ObjectArrayValue.
		// Other kinds such as null or object return null.
		[LineNumberTable(new byte[]
		{
			160, 175, 130, 104, 203, 136,
			171, 136, 171, 136, 171, 104,
			103, 104, 140, 104, 136, 104,
			136, 104, 200, 200, 136
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public static AbstractValueSet getAbstractValueSet(JsonNode valueNode)
		{
			AbstractValueSet abstractValueSet = null;
			bool flag = valueNode.isTextual();
			AbstractValueSet result;
			if (flag)
			{
				abstractValueSet = new TextValue();
				result = abstractValueSet;
			}
			else
			{
				bool flag2 = valueNode.isIntegralNumber();
				if (flag2)
				{
					abstractValueSet = new IntegerValue();
					result = abstractValueSet;
				}
				else
				{
					bool flag3 = valueNode.isFloatingPointNumber();
					if (flag3)
					{
						abstractValueSet = new FloatValue();
						result = abstractValueSet;
					}
					else
					{
						bool flag4 = valueNode.isBoolean();
						if (flag4)
						{
							abstractValueSet = new BooleanValue();
							result = abstractValueSet;
						}
						else
						{
							bool flag5 = !valueNode.isArray();
							if (flag5)
							{
								result = abstractValueSet;
							}
							else
							{
								Iterator iterator = valueNode.elements();
								bool hasElements = ((Iterator)iterator).hasNext();
								if (hasElements)
								{
									Iterator iterator2 = iterator;
									object next = iterator2.next();
									JsonNode jsonNode = (JsonNode)next;
									bool flag6 = jsonNode.isTextual();
									if (flag6)
									{
										result = new StringArrayValue();
									}
									else
									{
										bool flag7 = jsonNode.isFloat();
										if (flag7)
										{
											result = new FloatArrayValue();
										}
										else
										{
											bool flag8 = jsonNode.isInt();
											if (flag8)
											{
												result = new IntArrayValue();
											}
											else
											{
												result = new ObjectArrayValue();
											}
										}
									}
								}
								else
								{
									result = new ObjectArrayValue();
								}
							}
						}
					}
				}
			}
			return result;
		}

		// Consumes the remaining entries of fields and skips unlisted keys silently. Range and
		// mutability are collected in locals and applied after the loop, so their position among
		// the fields does not matter. The value node is read last, after range, immutability and
		// allowed values are in place.
		[LineNumberTable(new byte[]
		{
			160, 90, 102, 98, 98, 130, 107, 109,
			110, 110, 255, 161, 24, 70, 130, 111,
			130, 104, 130, 104, 130, 104, 130, 114,
			194, 133, 102, 168, 142, 172, 110
		}), ThrowsAttribute(new string[] { "com.fasterxml.jackson.core.JsonProcessingException" }), Signature("(Ljava/util/Iterator<Ljava/util/Map$Entry<Ljava/lang/String;Lcom/fasterxml/jackson/databind/JsonNode;>;>;Lcom/fasterxml/jackson/databind/ObjectMapper;Lcom/fasterxml/jackson/databind/JsonNode;)V"), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void readJson(Iterator fields, ObjectMapper mapper, JsonNode valueNode)
		{
			ImmutableMultimap.Builder builder = ImmutableMultimap.builder();
			Number number = null;
			Number number2 = null;
			int num = 0;
			while (true)
			{
				bool flag2 = fields.hasNext();
				if (!flag2)
				{
					break;
				}
				object next = fields.next();
				Map.Entry entry = (Map.Entry)next;
				object key = entry.getKey();
				string text = (string)key;
				object value = entry.getValue();
				JsonNode jsonNode = (JsonNode)value;
				switch (text)
				{
				// Recognised keys that hold nothing to store in a value set.
				case "onChange":
				case "group":
				case "index":
				case "hidden":
					break;
				case "disabledValue":
					this.disabledValue = this.readValueField(jsonNode, mapper);
					break;
				case "mutable":
					num = jsonNode.booleanValue() ? 1 : 0;
					break;
				case "min":
					number2 = jsonNode.numberValue();
					break;
				case "max":
					number = jsonNode.numberValue();
					break;
				case "allowedValues":
					// Every allowed-values array goes under the literal key "allowedValues", so a
					// repeated key adds to the same entry instead of replacing it.
					builder.putAll(text, this.readAllowedValueArray(jsonNode, mapper));
					break;
				}
			}
			bool flag3 = number2 != null || number != null;
			if (flag3)
			{
				// One bound may be null here when only min or max was given.
				this.initWithRange(number2, number);
			}
			// A missing or false "mutable" leaves num at 0 and makes the set immutable. "mutable":
			// true passes false, which cannot undo an earlier immutable state.
			this.setImmutable(num == 0);
			this.allowedValues = builder.build();
			this.value = this.readValueField(valueNode, mapper);
		}

		// Stores the arguments as given, without checking value against the choices.
		[Signature("(TT;TT;ZLcom/google/common/collect/ImmutableMultimap<Ljava/lang/String;Lcom/minotec/arielle/model/structure/SelectableValue<TT;>;>;Ljava/lang/String;)V")]
		[LineNumberTable(new byte[]
		{
			159, 134, 130, 104, 103, 103, 103, 104,
			104
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractValueSet(object value, object disabledValue, bool immutable, ImmutableMultimap allowedValues, string allowedValueSetInForce)
		{
			this.value = value;
			this.disabledValue = disabledValue;
			this.immutable = immutable;
			this.allowedValues = allowedValues;
			this.allowedValueSetInForce = allowedValueSetInForce;
		}

		[LineNumberTable(52), JsonIgnore, MethodImpl(MethodImplOptions.NoInlining)]
		public bool isValid()
		{
			object value = this.getValue();
			return this.isValid(value);
		}

		[Signature("()Lcom/google/common/collect/ImmutableMultimap<Ljava/lang/String;Lcom/minotec/arielle/model/structure/SelectableValue<TT;>;>;")]
		public virtual ImmutableMultimap getAllAllowedValues()
		{
			return this.allowedValues;
		}

		// Refuses the change when the set is immutable or the value fails isValid(object). On
		// success it replaces value and returns true; a refusal returns false and throws nothing.
		[Signature("(TT;)Z")]
		[LineNumberTable(new byte[]
		{
			81, 113, 130, 103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual bool setValue(object value)
		{
			bool flag = this.immutable || !this.isValid(value);
			bool result;
			if (flag)
			{
				bool flag2 = false;
				result = flag2;
			}
			else
			{
				this.value = value;
				bool flag2 = true;
				result = flag2;
			}
			return result;
		}

		// Produces, for example, "IntegerValue [value=5, immutable=false]"; allowed values and the
		// disabled value are not shown.
		[LineNumberTable(145), MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			StringBuilder stringBuilder = new StringBuilder().append(AbstractValueSet.instancehelper_getClass(this).getSimpleName()).append(" [value=").append(this.value).append(", immutable=")
				.append(this.immutable).append("]");
			return stringBuilder.toString();
		}

		// Writes fields in a fixed order: the value under the given name, disabledValue when set,
		// each allowed-values key, valueSetName, min and max when ranged, and "mutable": true only
		// for mutable sets, since readJson treats a missing flag as immutable.
		[LineNumberTable(new byte[]
		{
			116, 110, 104, 210, 113, 139, 126, 109,
			105, 103, 127, 0, 104, 98, 134, 165,
			114, 209, 104, 114, 210, 104, 142
		}), ThrowsAttribute(new string[] { "java.io.IOException" }), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void writeJson(string name, JsonGenerator jgen)
		{
			this.writeValueField(name, this.value, jgen);
			bool flag = this.disabledValue != null;
			if (flag)
			{
				this.writeValueField("disabledValue", this.disabledValue, jgen);
			}
			ArrayList arrayList = Lists.newArrayList((Iterable)this.allowedValues.keySet());
			// Case-insensitive sorting makes the output order independent of the multimap's key
			// order; keys whose lists are empty are skipped below.
			Collections.sort(arrayList, String.CASE_INSENSITIVE_ORDER);
			Iterator iterator = ((List)arrayList).iterator();
			while (true)
			{
				bool flag2 = ((Iterator)iterator).hasNext();
				if (!flag2)
				{
					break;
				}
				object next = iterator.next();
				string text = (string)next;
				ImmutableCollection immutableCollection = this.allowedValues.get(text);
				bool flag3 = immutableCollection.size() > 0;
				if (flag3)
				{
					jgen.writeArrayFieldStart(text);
					UnmodifiableIterator unmodifiableIterator = immutableCollection.iterator();
					while (true)
					{
						bool flag4 = ((Iterator)unmodifiableIterator).hasNext();
						if (!flag4)
						{
							break;
						}
						object next2 = ((Iterator)unmodifiableIterator).next();
						SelectableValue selectableValue = (SelectableValue)next2;
						selectableValue.writeJson(jgen);
					}
					jgen.writeEndArray();
				}
			}
			bool flag5 = !String.instancehelper_equals("allowedValues", this.allowedValueSetInForce);
			if (flag5)
			{
				jgen.writeStringField("valueSetName", this.allowedValueSetInForce);
			}
			bool flag6 = this.isRanged();
			if (flag6)
			{
				this.writeNumberField(jgen, "min", this.getMinValue());
				this.writeNumberField(jgen, "max", this.getMaxValue());
			}
			bool flag7 = !this.isImmutable();
			if (flag7)
			{
				jgen.writeBooleanField("mutable", true);
			}
		}

		// Throws IllegalArgumentException when getAbstractValueSet cannot map the node, so a null
		// set is never returned.
		[LineNumberTable(new byte[]
		{
			160, 160, 98, 167, 99, 208, 137
		}), ThrowsAttribute(new string[] { "com.fasterxml.jackson.core.JsonProcessingException" }), Signature("(Ljava/util/Iterator<Ljava/util/Map$Entry<Ljava/lang/String;Lcom/fasterxml/jackson/databind/JsonNode;>;>;Lcom/fasterxml/jackson/databind/ObjectMapper;Lcom/fasterxml/jackson/databind/JsonNode;)Lcom/minotec/arielle/model/structure/AbstractValueSet;"), MethodImpl(MethodImplOptions.NoInlining)]
		public static AbstractValueSet constructValueSetFrom(Iterator fields, ObjectMapper mapper, JsonNode valueNode)
		{
			AbstractValueSet abstractValueSet = AbstractValueSet.getAbstractValueSet(valueNode);
			bool flag = abstractValueSet == null;
			if (flag)
			{
				string text = "could not decipher value set for the setting node";
				throw new IllegalArgumentException(text);
			}
			abstractValueSet.readJson(fields, mapper, valueNode);
			return abstractValueSet;
		}

		// Accepts any AbstractValueSet and compares only immutable, allowedValues and value.
		// disabledValue and allowedValueSetInForce are not compared.
		[LineNumberTable(new byte[]
		{
			160, 224, 102, 138, 135, 112, 127, 6,
			98
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object o)
		{
			bool flag = this == o;
			bool result;
			if (flag)
			{
				bool flag2 = true;
				result = flag2;
			}
			else
			{
				bool flag3 = !(o is AbstractValueSet);
				if (flag3)
				{
					bool flag2 = false;
					result = flag2;
				}
				else
				{
					AbstractValueSet abstractValueSet = (AbstractValueSet)o;
					bool flag4 = this.immutable != abstractValueSet.immutable;
					if (flag4)
					{
						bool flag2 = false;
						result = flag2;
					}
					else
					{
						bool flag5 = this.allowedValues != null;
						bool flag6;
						if (flag5)
						{
							ImmutableMultimap immutableMultimap = this.allowedValues;
							object obj = abstractValueSet.allowedValues;
							flag6 = immutableMultimap.equals(obj);
						}
						else
						{
							flag6 = (abstractValueSet.allowedValues == null);
						}
						bool flag7 = !flag6;
						if (flag7)
						{
							bool flag2 = false;
							result = flag2;
						}
						else
						{
							bool flag8 = this.value != null;
							bool flag9;
							if (flag8)
							{
								object value = this.value;
								object obj = abstractValueSet.value;
								flag9 = AbstractValueSet.instancehelper_equals(value, obj);
							}
							else
							{
								flag9 = (abstractValueSet.value == null);
							}
							bool flag2 = flag9;
							result = flag2;
						}
					}
				}
			}
			return result;
		}

		// Combines the same three fields as equals with the factor 31. With allowedValues hash a,
		// value hash v and immutable true, the result is 31*(31*a+v)+1, wrapping on int overflow;
		// null fields count as 0.
		[LineNumberTable(new byte[]
		{
			160, 238, 119, 124, 114
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			bool flag = this.allowedValues == null;
			int num;
			if (flag)
			{
				num = 0;
			}
			else
			{
				num = this.allowedValues.hashCode();
			}
			int num2 = 31 * num;
			bool flag2 = this.value == null;
			int num3;
			if (flag2)
			{
				num3 = 0;
			}
			else
			{
				num3 = ((this.value != null) ? AbstractValueSet.instancehelper_hashCode(this.value) : 0);
			}
			int num4 = num2 + num3;
			int num5 = 31 * num4;
			num = ((!this.immutable) ? 0 : 1);
			return num5 + num;
		}
	}
}
