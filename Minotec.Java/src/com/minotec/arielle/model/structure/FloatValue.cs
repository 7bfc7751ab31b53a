/*
 * Models a numeric setting that holds a Double within an inclusive min/max range. The bounds live
 * in the min and max fields, which initWithRange fills, putting sentinels in place of null bounds:
 * double.Epsilon for min and double.MaxValue for max. Writes go through trySet or trySetString,
 * which check isValid before they call setValue. Jackson uses the writeValueField, writeArrayField
 * and readValueField hooks, while toEncodedValue gives the whole object as one comma-joined
 * string. The object-typed overloads at the end cast to Double and forward to the typed methods.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.collect;
using ikvm.@internal;
using java.lang;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.minotec.arielle.model.structure
{
    [Signature("Lcom/minotec/arielle/model/structure/AbstractValueSet<Ljava/lang/Double;>;")]
    public partial class FloatValue : AbstractValueSet
    {
        /// <summary>
        /// 5E-324 is the same value as double.Epsilon, the smallest positive double. isValid and
        /// isRanged read that value as "no lower bound", so this instance has no bound on either
        /// side.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159, 166, 122
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FloatValue() : this(5E-324, double.MaxValue)
        {
        }

        /// <summary>
        /// Starts with a null value and an empty allowed-values list, keeping only the given
        /// bounds.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159, 171, 115
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FloatValue(double minValue, double maxValue) : this((Double)null, false, minValue, maxValue, ImmutableList.of())
        {
        }

        [LineNumberTable(105)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonIgnore]
        public virtual bool trySet(Double value)
        {
            // The && short-circuits, so setValue runs only for a value that isValid accepts, and
            // an invalid value leaves the current state as it was.
            return isValid(value) && setValue(value);
        }

        [LineNumberTable(new byte[]
        {
            23, 104, 143
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonIgnore]
        public virtual bool isValid(Double val)
        {
            // An immutable value accepts only its current value, compared with Double.equals, and
            // the bounds are ignored. A mutable value accepts the closed range [min, max], so both
            // bounds themselves pass. A min equal to the default sentinel sets no lower bound.
            return isImmutable() ? val.equals(getValue()) : !((min != double.Epsilon && val.doubleValue() < min) || val.doubleValue() > max);
        }

        [LineNumberTable(61)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Number getMinValue()
        {
            // Boxes the raw min field, which may be the Epsilon sentinel rather than a real bound.
            return Double.valueOf(min);
        }

        [LineNumberTable(67)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Number getMaxValue()
        {
            return Double.valueOf(max);
        }

        [Throws(new[]
        {
            "java.io.IOException"
        })]
        [LineNumberTable(new byte[]
        {
            84, 111
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal virtual void writeValueField(string field, Double value, com.fasterxml.jackson.core.JsonGenerator jgen)
        {
            // Writes a named numeric property, as in "field": 2.5.
            jgen.writeNumberField(field, value.doubleValue());
        }

        [Throws(new[]
        {
            "java.io.IOException"
        })]
        [LineNumberTable(new byte[]
        {
            79, 110
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal virtual void writeArrayField(Double o, com.fasterxml.jackson.core.JsonGenerator jgen)
        {
            // Writes a bare number with no name, for use inside a JSON array the caller has
            // already opened.
            jgen.writeNumber(o.doubleValue());
        }

        [Throws(new[]
        {
            "com.fasterxml.jackson.core.JsonProcessingException"
        })]
        [LineNumberTable(139)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal virtual Double readValueField(com.fasterxml.jackson.databind.JsonNode valueNode, com.fasterxml.jackson.databind.ObjectMapper mapper)
        {
            // Jackson's doubleValue returns 0.0 for a node that is not numeric, so such input
            // becomes 0.0 and does not throw.
            return Double.valueOf(valueNode.doubleValue());
        }

        [LineNumberTable(150)]
        [Signature("(Ljava/lang/Double;)Lcom/minotec/arielle/model/structure/SelectableValue<Ljava/lang/Double;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal virtual SelectableValue createAsSelectableValue(Double v)
        {
            // Wraps the number with its other two fields left null.
            return new SelectableValue(v, null, null);
        }

        [JsonIgnore]
        public virtual bool tryAdd(Double value)
        {
            // Rejects every value, so this type never grows its allowed-value list through tryAdd.
            return false;
        }

        [LineNumberTable(45)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override ValueSet copy()
        {
            Double value = (Double)getValue();
            Double disabledValue = (Double)this.disabledValue;
            // Keeps the immutability of the source, so the copy of an immutable value stays
            // immutable.
            return new FloatValue(value, disabledValue, this.isImmutable(), this.min, this.max, this.getAllAllowedValues());
        }

        [LineNumberTable(50)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override ValueSet copyMutable()
        {
            Double value = (Double)getValue();
            Double disabledValue = (Double)this.disabledValue;
            // Same as copy, except that it forces the flag to false, so the copy accepts any value
            // in range and not just its current one.
            return new FloatValue(value, disabledValue, false, this.min, this.max, this.getAllAllowedValues());
        }

        [LineNumberTable(55)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonValue]
        public virtual string toEncodedValue()
        {
            // Jackson serializes the object as this string because of JsonValue, giving value,
            // immutability, min and max in that order. For example, value 2.5, mutable, min 0 and
            // max 10 give "2.5,false,0.0,10.0".
            return new StringBuilder().append(getValue()).append(",").append(isImmutable()).append(",").append(min).append(
                    ",")
                .append(max).toString();
        }

        [LineNumberTable(81)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override ValuePrototype getValuePrototype()
        {
            // Returns the shared float prototype.
            return ValuePrototype.FloatPrototype;
        }

        [LineNumberTable(new byte[]
        {
            37, 127, 1, 97
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool trySetString(string value)
        {
            try
            {
                // parseDouble also accepts forms such as "1e3" and "NaN". The parsed value then
                // goes through the same range check as trySet.
                return trySet(Double.valueOf(Double.parseDouble(value)));
            }
            catch (NumberFormatException)
            {
                // Text that does not parse as a number counts as a rejected set, not as an error.
                return false;
            }
        }

        [LineNumberTable(new byte[]
        {
            46, 127, 1, 97
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool isValidString(string value)
        {
            try
            {
                // Checks the text without changing the stored value.
                return isValid(Double.valueOf(Double.parseDouble(value)));
            }
            catch (NumberFormatException)
            {
                return false;
            }
        }

        [LineNumberTable(117)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool isRanged()
        {
            // True only when both bounds are real. For example, (0, 10) is ranged, while the
            // default constructor and a one-sided (0, MaxValue) are not.
            return getMinValue().doubleValue() != double.Epsilon && getMaxValue().doubleValue() != double.MaxValue;
        }

        [LineNumberTable(new byte[]
        {
            73, 127, 27
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            return new StringBuilder().append("FloatValue [max=").append(max).append(", min=").append(min).append(
                    ", valueOrOverride()=")
                .append(getValue()).append(", isImmutable()=").append(isImmutable()).append("]").toString();
        }

        [LineNumberTable(new byte[]
        {
            94, 123, 123
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void initWithRange(Number minValue, Number maxValue)
        {
            // A null bound is stored as its sentinel, so later checks compare doubles and never
            // handle null.
            min = minValue != null ? minValue.doubleValue() : double.Epsilon;
            max = maxValue != null ? maxValue.doubleValue() : double.MaxValue;
        }

        [Throws(new[]
        {
            "com.fasterxml.jackson.core.JsonProcessingException"
        })]
        [Signature("(Lcom/fasterxml/jackson/databind/JsonNode;Lcom/fasterxml/jackson/databind/ObjectMapper;)[Lcom/minotec/arielle/model/structure/SelectableValue<Ljava/lang/Double;>;")]
        [LineNumberTable(155)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override SelectableValue[] readAllowedValueArray(com.fasterxml.jackson.databind.JsonNode value, com.fasterxml.jackson.databind.ObjectMapper mapper)
        {
            // Jackson builds the whole array from the JSON tree in one call.
            return (SelectableValue[])mapper.treeToValue(value, ClassLiteral<SelectableValue[]>.Value);
        }

        [LineNumberTable(new byte[]
        {
            110, 102, 106, 139, 135, 117
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }

            if (!(o is FloatValue))
            {
                return false;
            }

            if (!base.equals(o))
            {
                return false;
            }

            FloatValue floatValue = (FloatValue)o;
            // Double.compare treats NaN as equal to NaN and 0.0 as different from -0.0. This
            // matches the bit-based hashing in hashCode.
            return Double.compare(floatValue.max, max) == 0 && Double.compare(floatValue.min, min) == 0;
        }

        [LineNumberTable(new byte[]
        {
            123, 135, 108, 109, 108, 109
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int hashCode()
        {
            int num = base.hashCode();
            long num2 = Double.doubleToLongBits(max);
            // Folds the 64 bits of max into 32 by XOR-ing the high half with the low half, the
            // same way Double.hashCode does. The ulong cast gives a zero-filling shift.
            num = 31 * num + (int)(num2 ^ (long)((ulong)num2 >> 32));
            num2 = Double.doubleToLongBits(min);
            return 31 * num + (int)(num2 ^ (long)((ulong)num2 >> 32));
        }


        [Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
        [LineNumberTable(17)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Throws(new[]
        {
            "java.io.IOException"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void writeValueField(string str, object obj, com.fasterxml.jackson.core.JsonGenerator jg)
        {
            // The object-typed overloads from here to the end cast the argument to Double and call
            // the typed method. A non-Double argument fails at the cast.
            writeValueField(str, (Double)obj, jg);
        }

        [Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
        [LineNumberTable(17)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Throws(new[]
        {
            "java.io.IOException"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void writeArrayField(object obj, com.fasterxml.jackson.core.JsonGenerator jg)
        {
            writeArrayField((Double)obj, jg);
        }

        [Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
        [LineNumberTable(17)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Throws(new[]
        {
            "com.fasterxml.jackson.core.JsonProcessingException"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal virtual object ReadValueFieldAsObject(com.fasterxml.jackson.databind.JsonNode jn, com.fasterxml.jackson.databind.ObjectMapper om)
        {
            return readValueField(jn, om);
        }

        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [LineNumberTable(17)]
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool isValid(object obj)
        {
            return isValid((Double)obj);
        }

        [Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
        [LineNumberTable(17)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override SelectableValue createAsSelectableValue(object obj)
        {
            return createAsSelectableValue((Double)obj);
        }

        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [LineNumberTable(17)]
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool tryAdd(object obj)
        {
            return tryAdd((Double)obj);
        }

        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [LineNumberTable(17)]
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool trySet(object obj)
        {
            return trySet((Double)obj);
        }
    }
}
