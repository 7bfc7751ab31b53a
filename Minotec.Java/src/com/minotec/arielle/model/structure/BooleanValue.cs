/*
 * Holds a single java.lang.Boolean as one kind of AbstractValueSet and converts it to and from
 * text and Jackson JSON. Text input goes through trySetString or isValidString. Both map a small
 * set of case-insensitive tokens to true or false, then defer to trySet or to the inherited
 * isValid. JSON output writes the value as a native boolean, either as a named field or as a bare
 * array element, and reading takes the node's boolean value. The object-typed overrides at the end
 * cast their argument to Boolean and forward to the typed methods, so the untyped base class can
 * reach them. Adding values is never accepted, and no numeric range applies.
 */
namespace com.minotec.arielle.model.structure
{
    [global::IKVM.Attributes.Signature("Lcom/minotec/arielle/model/structure/AbstractValueSet<Ljava/lang/Boolean;>;")]
    public partial class BooleanValue : com.minotec.arielle.model.structure.AbstractValueSet
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 161, 111 })]
        public BooleanValue()
            : this((global::java.lang.Boolean)null, false, com.google.common.collect.ImmutableList.of())
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(85)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(null)]
        public virtual bool trySet(global::java.lang.Boolean value)
        {
            // A null argument is rejected before setValue is reached, which leaves the stored
            // value as it was. Otherwise the result is whatever setValue reports; the ternary only
            // passes that bool through.
            return (global::java.lang.Boolean)value != null && this.setValue(value) ? true : false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("java.io.IOException")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 52, 111 })]
        protected internal virtual void writeValueField(string @field, global::java.lang.Boolean value, global::com.fasterxml.jackson.core.JsonGenerator jgen)
        {
            // Unboxes the value and writes it as a JSON boolean under the given name, e.g. field
            // "enabled" with TRUE gives "enabled":true.
            jgen.writeBooleanField(@field, ((global::java.lang.Boolean)value).booleanValue());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("java.io.IOException")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 47, 110 })]
        protected internal virtual void writeArrayField(global::java.lang.Boolean o, global::com.fasterxml.jackson.core.JsonGenerator jgen)
        {
            // Writes only the boolean token with no field name, for when the generator is
            // positioned inside an array, producing output such as [true,false].
            jgen.writeBoolean(((global::java.lang.Boolean)o).booleanValue());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("com.fasterxml.jackson.core.JsonProcessingException")]
        [global::IKVM.Attributes.LineNumberTable(107)]
        protected internal virtual global::java.lang.Boolean readValueField(global::com.fasterxml.jackson.databind.JsonNode valueNode, global::com.fasterxml.jackson.databind.ObjectMapper mapper)
        {
            // Jackson's JsonNode.booleanValue returns false for any node that is not a JSON
            // boolean. A text node "true" or a number 1 therefore reads back as FALSE rather than
            // raising an error.
            return global::java.lang.Boolean.valueOf(valueNode.booleanValue());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/Boolean;)Lcom/minotec/arielle/model/structure/SelectableValue<Ljava/lang/Boolean;>;")]
        [global::IKVM.Attributes.LineNumberTable(117)]
        protected internal virtual global::com.minotec.arielle.model.structure.SelectableValue createAsSelectableValue(global::java.lang.Boolean v)
        {
            // Wraps the value with null for both string arguments of SelectableValue.
            return new com.minotec.arielle.model.structure.SelectableValue(v, (string)null, (string)null);
        }

        [global::com.fasterxml.jackson.annotation.JsonIgnore(null)]
        public virtual bool tryAdd(global::java.lang.Boolean value)
        {
            // Always returns false, so the object-typed tryAdd bridge below also reports false;
            // this set holds one value and takes no additions.
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(31)]
        public override global::com.minotec.arielle.model.structure.ValueSet copy()
        {
            // Carries the current value, disabledValue, the immutable flag and every allowed value
            // into a new instance, so the copy answers isImmutable the same way as the original.
            return new com.minotec.arielle.model.structure.BooleanValue((global::java.lang.Boolean)this.getValue(), (global::java.lang.Boolean)this.disabledValue, this.isImmutable(), this.getAllAllowedValues());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(36)]
        public override global::com.minotec.arielle.model.structure.ValueSet copyMutable()
        {
            // Same as copy except the third argument is false, so the result is mutable even when
            // this instance is immutable; the value and allowed values are carried over unchanged.
            return new com.minotec.arielle.model.structure.BooleanValue((global::java.lang.Boolean)this.getValue(), (global::java.lang.Boolean)this.disabledValue, false, this.getAllAllowedValues());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(41)]
        [global::com.fasterxml.jackson.annotation.JsonValue(null)]
        public virtual string toEncodedValue()
        {
            // As the JsonValue, this string is what Jackson writes for the whole object: the value
            // and the immutable flag joined by a comma, e.g. "true,false". A null value appends as
            // the text "null", giving "null,false".
            return new global::java.lang.StringBuilder().append(this.getValue()).append(",").append(this.isImmutable()).toString();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(46)]
        public override global::com.minotec.arielle.model.structure.ValuePrototype getValuePrototype()
        {
            return com.minotec.arielle.model.structure.ValuePrototype.BooleanPrototype;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            1, 223, 160, 138,
            207, 143
        })]
        public override bool trySetString(string value)
        {
            // Lower-casing with Locale.ROOT keeps the match independent of the default locale, so
            // "YES" becomes "yes" and maps to TRUE. No trimming is done, so " true" or "on" fall
            // through to the default branch.
            switch (global::java.lang.String.instancehelper_toLowerCase(value, global::java.util.Locale.ROOT))
            {
                case "yes":
                case "true":
                case "1":
                    // The boxed constant still goes through trySet, so the result also depends on
                    // setValue accepting it.
                    return this.trySet(global::java.lang.Boolean.valueOf(true));
                case "no":
                case "false":
                case "0":
                    return this.trySet(global::java.lang.Boolean.valueOf(false));
                default:
                    // Unrecognised text returns false without touching the current value.
                    return false;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            17, 223, 160, 138,
            207, 143
        })]
        public override bool isValidString(string value)
        {
            // Uses the same six tokens as trySetString. A string is valid only if it is one of
            // them and the inherited isValid accepts the mapped Boolean; nothing is stored.
            switch (global::java.lang.String.instancehelper_toLowerCase(value, global::java.util.Locale.ROOT))
            {
                case "yes":
                case "true":
                case "1":
                    return this.isValid((object)global::java.lang.Boolean.valueOf(true));
                case "no":
                case "false":
                case "0":
                    return this.isValid((object)global::java.lang.Boolean.valueOf(false));
                default:
                    return false;
            }
        }

        /// <summary>
        /// A boolean has no numeric range, so both bounds are ignored.
        /// </summary>
        protected internal override void initWithRange(global::java.lang.Number minValue, global::java.lang.Number maxValue)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("com.fasterxml.jackson.core.JsonProcessingException")]
        [global::IKVM.Attributes.Signature("(Lcom/fasterxml/jackson/databind/JsonNode;Lcom/fasterxml/jackson/databind/ObjectMapper;)[Lcom/minotec/arielle/model/structure/SelectableValue<Ljava/lang/Boolean;>;")]
        [global::IKVM.Attributes.LineNumberTable(122)]
        protected internal override global::com.minotec.arielle.model.structure.SelectableValue[] readAllowedValueArray(global::com.fasterxml.jackson.databind.JsonNode value, global::com.fasterxml.jackson.databind.ObjectMapper mapper)
        {
            // Jackson maps the JSON array to SelectableValue[] through the given mapper, so the
            // shape of each element is decided by SelectableValue's own Jackson mapping.
            return (global::com.minotec.arielle.model.structure.SelectableValue[])mapper.treeToValue((global::com.fasterxml.jackson.core.TreeNode)value, ikvm.@internal.ClassLiteral<global::com.minotec.arielle.model.structure.SelectableValue[]>.Value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("java.io.IOException")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(15)]
        protected internal override void writeValueField(string str, object obj, global::com.fasterxml.jackson.core.JsonGenerator jg)
        {
            // Bridge from the untyped base signature: casts to Boolean and forwards to the typed
            // writer above.
            this.writeValueField(str, (global::java.lang.Boolean)obj, jg);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("java.io.IOException")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(15)]
        protected internal override void writeArrayField(object obj, global::com.fasterxml.jackson.core.JsonGenerator jg)
        {
            // Bridge that casts to Boolean and forwards to the typed array-element writer.
            this.writeArrayField((global::java.lang.Boolean)obj, jg);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("com.fasterxml.jackson.core.JsonProcessingException")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(15)]
        protected internal virtual object ReadValueFieldObject(global::com.fasterxml.jackson.databind.JsonNode jn, global::com.fasterxml.jackson.databind.ObjectMapper om)
        {
            // Returns the typed reader's Boolean as a plain object.
            return this.readValueField(jn, om);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(15)]
        protected internal override global::com.minotec.arielle.model.structure.SelectableValue createAsSelectableValue(object obj)
        {
            // Bridge that casts to Boolean before wrapping it as a SelectableValue.
            return this.createAsSelectableValue((global::java.lang.Boolean)obj);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(15)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(null)]
        public override bool tryAdd(object obj)
        {
            // Forwards to the typed tryAdd, so the answer is false for every argument that passes
            // the cast.
            return this.tryAdd((global::java.lang.Boolean)obj);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(15)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(null)]
        public override bool trySet(object obj)
        {
            // Forwards to the typed trySet, so a null argument yields false there and leaves the
            // value unchanged.
            return this.trySet((global::java.lang.Boolean)obj);
        }
    }
}
