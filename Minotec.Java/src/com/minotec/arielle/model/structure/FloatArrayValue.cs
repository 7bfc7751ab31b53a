/*
 * Holds an array of java.lang.Double values with an optional lower and upper bound in the min and
 * max fields, and converts the array to and from comma-separated text and Jackson JSON.
 * double.Epsilon and double.MaxValue act as "no bound" sentinels: initWithRange maps null bounds
 * to them, isValid skips the lower check on the first, and isRanged reports false if either one is
 * present. Setting goes through trySet, which checks every element against the bounds before
 * calling setValue. The string methods first parse into a Double array, then hand it to trySet or
 * isValid. Copies carry the bounds along with the value, and the object-typed overrides at the end
 * cast to Double[] and forward.
 */
namespace com.minotec.arielle.model.structure
{
    [global::IKVM.Attributes.Signature("Lcom/minotec/arielle/model/structure/AbstractValueSet<[Ljava/lang/Double;>;")]
    public partial class FloatArrayValue : com.minotec.arielle.model.structure.AbstractValueSet
    {
        /// <summary>
        /// The default bounds are double.Epsilon, the smallest positive double, and
        /// double.MaxValue. A min equal to that sentinel sets no lower bound, so zero and negative
        /// numbers pass isValid, and isRanged reports false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 163, 122 })]
        public FloatArrayValue()
            : this(double.Epsilon, double.MaxValue)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 168, 115 })]
        public FloatArrayValue(double minValue, double maxValue)
            : this((global::java.lang.Double[])null, false, minValue, maxValue, com.google.common.collect.ImmutableList.of())
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(120)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(null)]
        public virtual bool trySet(global::java.lang.Double[] value)
        {
            // isValid runs first and short-circuits, so setValue is never called with an array
            // that has an out-of-range element. The result is true only when both calls succeed.
            return this.isValid(value) && this.setValue(value) ? true : false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            23, 104, 143, 111,
            124, 2, 230, 69
        })]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(null)]
        public virtual bool isValid(global::java.lang.Double[] val)
        {
            // An immutable set accepts only its current value. Java arrays inherit Object.equals,
            // so this is a reference comparison: an array with equal elements but a different
            // identity does not match.
            if (this.isImmutable())
            {
                return global::java.lang.Object.instancehelper_equals(val, this.getValue());
            }

            global::java.lang.Double[] doubleArray = val;
            int num2 = checked((int)doubleArray.Length);
            // The mutable case checks every element in turn. An empty array has nothing to fail,
            // so it is valid.
            for (int index = 0; index < num2; ++index)
            {
                // The lower bound is skipped when min is the Epsilon sentinel, but max is always
                // compared. At its MaxValue default, max is exceeded by no finite double. With min
                // 0.5 and max 2.0, [1.0, 3.0] fails on 3.0 > 2.0 and [0.2] fails on 0.2 < 0.5.
                // With the default bounds, [-5.0] passes.
                if ((this.min != double.Epsilon && doubleArray[index].doubleValue() < this.min) || doubleArray[index].doubleValue() > this.max)
                {
                    return false;
                }
            }

            return true;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(61)]
        public override global::java.lang.Number getMinValue()
        {
            // Returns the raw field, so an unset lower bound reports double.Epsilon rather than
            // null; isRanged compares against exactly this value.
            return global::java.lang.Double.valueOf(this.min);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(67)]
        public override global::java.lang.Number getMaxValue()
        {
            // Likewise reports double.MaxValue when no upper bound was given.
            return global::java.lang.Double.valueOf(this.max);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("java.io.IOException")]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            104, 103, 111, 44,
            198, 104
        })]
        protected internal virtual void writeValueField(string @field, global::java.lang.Double[] value, global::com.fasterxml.jackson.core.JsonGenerator jgen)
        {
            // Writes a named array field, e.g. field "scale" with [1.5, 2.0] gives
            // "scale":[1.5,2.0]. An empty array gives "scale":[].
            jgen.writeArrayFieldStart(@field);
            global::java.lang.Double[] doubleArray = value;
            int num2 = checked((int)doubleArray.Length);
            for (int index = 0; index < num2; ++index)
            {
                // Each element is unboxed and written as a JSON number.
                jgen.writeNumber(doubleArray[index].doubleValue());
            }

            jgen.writeEndArray();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("java.io.IOException")]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            94, 102, 111, 44,
            198, 104
        })]
        protected internal virtual void writeArrayField(global::java.lang.Double[] o, global::com.fasterxml.jackson.core.JsonGenerator jgen)
        {
            // Writes the same elements as an unnamed array, for when the generator is already
            // inside an enclosing array. This yields nested output such as [[1.5,2.0],[3.0]].
            jgen.writeStartArray();
            global::java.lang.Double[] doubleArray = o;
            int num2 = checked((int)doubleArray.Length);
            for (int index = 0; index < num2; ++index)
            {
                jgen.writeNumber(doubleArray[index].doubleValue());
            }

            jgen.writeEndArray();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("com.fasterxml.jackson.core.JsonProcessingException")]
        [global::IKVM.Attributes.LineNumberTable(164)]
        protected internal virtual global::java.lang.Double[] readValueField(global::com.fasterxml.jackson.databind.JsonNode valueNode, global::com.fasterxml.jackson.databind.ObjectMapper mapper)
        {
            // Conversion is left to Jackson's own Double[] mapping; no bound check happens here.
            return (global::java.lang.Double[])mapper.treeToValue((global::com.fasterxml.jackson.core.TreeNode)valueNode, ikvm.@internal.ClassLiteral<global::java.lang.Double[]>.Value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("([Ljava/lang/Double;)Lcom/minotec/arielle/model/structure/SelectableValue<[Ljava/lang/Double;>;")]
        [global::IKVM.Attributes.LineNumberTable(175)]
        protected internal virtual global::com.minotec.arielle.model.structure.SelectableValue createAsSelectableValue(global::java.lang.Double[] v)
        {
            // Wraps the array with null for both string arguments of SelectableValue.
            return new com.minotec.arielle.model.structure.SelectableValue(v, (string)null, (string)null);
        }

        [global::com.fasterxml.jackson.annotation.JsonIgnore(null)]
        public virtual bool tryAdd(global::java.lang.Double[] value)
        {
            // Always false; an array value is only replaced whole through trySet.
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(43)]
        public override global::com.minotec.arielle.model.structure.ValueSet copy()
        {
            // Copies the value, disabledValue, the immutable flag, both bounds and the allowed
            // values, so the copy validates against the same range.
            return new com.minotec.arielle.model.structure.FloatArrayValue((global::java.lang.Double[])this.getValue(), (global::java.lang.Double[])this.disabledValue, this.isImmutable(), this.min, this.max, this.getAllAllowedValues());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(48)]
        public override global::com.minotec.arielle.model.structure.ValueSet copyMutable()
        {
            // Same as copy but passes false for the immutable flag. The copy's isValid therefore
            // checks bounds instead of comparing against the current value.
            return new com.minotec.arielle.model.structure.FloatArrayValue((global::java.lang.Double[])this.getValue(), (global::java.lang.Double[])this.disabledValue, false, this.min, this.max, this.getAllAllowedValues());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(53)]
        [global::com.fasterxml.jackson.annotation.JsonValue(null)]
        public virtual string toEncodedValue()
        {
            // Joins the value, the immutable flag, min and max with commas. Arrays.toString
            // renders the array with its own brackets and ", " separators. For example, a mutable
            // [1.5, 2.0] with bounds 0.0 and 10.0 gives "[1.5, 2.0],false,0.0,10.0", and a null
            // array renders as "null".
            return new global::java.lang.StringBuilder().append(global::java.util.Arrays.toString((object[])this.getValue())).append(",").append(this.isImmutable()).append(",").append(this.min).append(",").append(this.max).toString();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(86)]
        public override global::com.minotec.arielle.model.structure.ValuePrototype getValuePrototype()
        {
            return com.minotec.arielle.model.structure.ValuePrototype.FloatPrototype;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            42, 102, 122, 51,
            198, 127, 15, 97
        })]
        public override bool trySetString(string value)
        {
            try
            {
                // Parsed numbers are collected in a Guava ImmutableList and turned into a Double[]
                // only after every token has parsed, so a bad token aborts before trySet runs.
                global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
                // Java's split drops trailing empty strings, so "1,2," yields two tokens. An empty
                // input "" yields one empty token, which then fails to parse.
                string[] strArray = global::java.lang.String.instancehelper_split(value, ",");
                int num2 = checked((int)strArray.Length);
                for (int index = 0; index < num2; ++index)
                {
                    // Double.parseDouble ignores surrounding whitespace, so "1.5, 2" parses to
                    // [1.5, 2.0]. Any other malformed token throws NumberFormatException.
                    builder.add(global::java.lang.Double.valueOf(global::java.lang.Double.parseDouble(strArray[index])));
                }

                // The new array goes through trySet, so the bounds and the immutable rule apply
                // exactly as for any other set.
                return this.trySet((global::java.lang.Double[])((global::com.google.common.collect.ImmutableCollection)builder.build()).toArray(new global::java.lang.Double[0]));
            }
            catch (global::java.lang.NumberFormatException)
            {
                // Text that does not parse returns false and leaves the stored value unchanged.
                return false;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            56, 102, 122, 51,
            198, 127, 15, 97
        })]
        public override bool isValidString(string value)
        {
            try
            {
                // Parses exactly as trySetString does, but the array only goes to isValid and is
                // never stored.
                global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
                string[] strArray = global::java.lang.String.instancehelper_split(value, ",");
                int num2 = checked((int)strArray.Length);
                for (int index = 0; index < num2; ++index)
                {
                    builder.add(global::java.lang.Double.valueOf(global::java.lang.Double.parseDouble(strArray[index])));
                }

                return this.isValid((global::java.lang.Double[])((global::com.google.common.collect.ImmutableCollection)builder.build()).toArray(new global::java.lang.Double[0]));
            }
            catch (global::java.lang.NumberFormatException)
            {
                // Text that does not parse counts as invalid.
                return false;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(132)]
        public override bool isRanged()
        {
            // True only when both bounds differ from their sentinels. Bounds 0 and 10 give true, 0
            // and double.MaxValue give false, and the no-argument constructor's bounds give false.
            return this.getMinValue().doubleValue() == double.Epsilon || this.getMaxValue().doubleValue() == double.MaxValue
                ? false : true;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 88, 127, 27 })]
        public override string toString()
        {
            // Diagnostic text that lists max before min, followed by the value and the immutable
            // flag, e.g. starting "FloatValue [max=10.0, min=0.0, ".
            return new global::java.lang.StringBuilder().append("FloatValue [max=")
                                                        .append(this.max)
                                                        .append(", min=")
                                                        .append(this.min)
                                                        .append(", valueOrOverride()=")
                                                        .append(this.getValue())
                                                        .append(", isImmutable()=")
                                                        .append(this.isImmutable())
                                                        .append("]")
                                                        .toString();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 119, 123, 123 })]
        protected internal override void initWithRange(global::java.lang.Number minValue, global::java.lang.Number maxValue)
        {
            // A null bound becomes its sentinel, so an unset side reads as unbounded in both
            // isValid and isRanged. Any non-null Number is widened with doubleValue, e.g. an
            // Integer 3 becomes 3.0.
            this.min = minValue == null ? double.Epsilon : minValue.doubleValue();
            // A null maxValue becomes double.MaxValue, which no finite element exceeds.
            this.max = maxValue == null ? double.MaxValue : maxValue.doubleValue();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("com.fasterxml.jackson.core.JsonProcessingException")]
        [global::IKVM.Attributes.Signature("(Lcom/fasterxml/jackson/databind/JsonNode;Lcom/fasterxml/jackson/databind/ObjectMapper;)[Lcom/minotec/arielle/model/structure/SelectableValue<[Ljava/lang/Double;>;")]
        [global::IKVM.Attributes.LineNumberTable(180)]
        protected internal override global::com.minotec.arielle.model.structure.SelectableValue[] readAllowedValueArray(global::com.fasterxml.jackson.databind.JsonNode value, global::com.fasterxml.jackson.databind.ObjectMapper mapper)
        {
            // Jackson maps the JSON array to SelectableValue[] through the given mapper, leaving
            // each element's shape to SelectableValue's own mapping.
            return (global::com.minotec.arielle.model.structure.SelectableValue[])mapper.treeToValue((global::com.fasterxml.jackson.core.TreeNode)value, ikvm.@internal.ClassLiteral<global::com.minotec.arielle.model.structure.SelectableValue[]>.Value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("java.io.IOException")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(14)]
        protected internal override void writeValueField(string str, object obj, global::com.fasterxml.jackson.core.JsonGenerator jg)
        {
            // Bridge from the untyped base signature: casts to Double[] and forwards to the
            // named-field writer.
            this.writeValueField(str, (global::java.lang.Double[])obj, jg);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("java.io.IOException")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(14)]
        protected internal override void writeArrayField(object obj, global::com.fasterxml.jackson.core.JsonGenerator jg)
        {
            // Bridge that casts to Double[] and forwards to the unnamed array writer.
            this.writeArrayField((global::java.lang.Double[])obj, jg);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("com.fasterxml.jackson.core.JsonProcessingException")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(14)]
        protected internal virtual object ReadValueFieldObject(global::com.fasterxml.jackson.databind.JsonNode jn, global::com.fasterxml.jackson.databind.ObjectMapper om)
        {
            // Returns the typed reader's Double[] as a plain object.
            return this.readValueField(jn, om);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(14)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(null)]
        public override bool isValid(object obj)
        {
            // Lets base-class callers reach the typed bound check and the immutable rule through a
            // cast to Double[].
            return this.isValid((global::java.lang.Double[])obj);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(14)]
        protected internal override global::com.minotec.arielle.model.structure.SelectableValue createAsSelectableValue(object obj)
        {
            // Bridge that casts to Double[] before wrapping it as a SelectableValue.
            return this.createAsSelectableValue((global::java.lang.Double[])obj);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(14)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(null)]
        public override bool tryAdd(object obj)
        {
            // Forwards to the typed tryAdd, so the answer is false for every argument that passes
            // the cast.
            return this.tryAdd((global::java.lang.Double[])obj);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(14)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(null)]
        public override bool trySet(object obj)
        {
            // Forwards to the typed trySet, so values set through the untyped base are
            // bound-checked too.
            return this.trySet((global::java.lang.Double[])obj);
        }
    }
}
