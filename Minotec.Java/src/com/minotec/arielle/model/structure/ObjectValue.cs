/*
 * Holds one arbitrary object as a value set. Setting and adding both go through setValue, and
 * string input is always refused. Allowed values are read from JSON into SelectableValue arrays,
 * and each value is wrapped with an empty key. Both copy methods build a new ObjectValue from the
 * current value, the disabled value, the full allowed-value multimap and the allowed set in force.
 * On output, array elements go through the generator's object serialization, writeValueField emits
 * nothing, and initWithRange ignores its bounds.
 */
namespace com.minotec.arielle.model.structure
{
    [global::IKVM.Attributes.Signature("Lcom/minotec/arielle/model/structure/AbstractValueSet<Ljava/lang/Object;>;")]
    public partial class ObjectValue : AbstractValueSet
    {
        /// <summary>
        /// Starts with no value, no disabled value, true as the flag argument, an empty
        /// allowed-value multimap and no allowed set in force. The flag is the only argument that
        /// differs from what copy passes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 159, 113 })]
        public ObjectValue()
            : this((object)null, (object)null, true, global::com.google.common.collect.ImmutableMultimap.of(), (string)null)
        {
        }
        #region Methods

        [global::IKVM.Attributes.LineNumberTable(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::com.minotec.arielle.model.structure.ValueSet copy()
        {
            // Builds a new instance from the live getters and passes false as the flag.
            // copyMutable below builds from exactly the same arguments, so the two copies are
            // indistinguishable.
            return new global::com.minotec.arielle.model.structure.ObjectValue((object)getValue(), (object)disabledValue, false, getAllAllowedValues(), allowedValueSetInForce);
        }

        [global::IKVM.Attributes.LineNumberTable(31)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::com.minotec.arielle.model.structure.ValueSet copyMutable()
        {
            return new global::com.minotec.arielle.model.structure.ObjectValue((object)getValue(), (object)disabledValue, false, getAllAllowedValues(), allowedValueSetInForce);
        }

        public override bool isValidString(string value)
        {
            // Strings are never accepted, so this type cannot be filled from text through
            // isValidString or trySetString.
            return false;
        }

        public override global::com.minotec.arielle.model.structure.ValuePrototype getValuePrototype()
        {
            // Every instance returns null here, so callers must cope with a missing prototype.
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(48)]
        public override bool trySet(object value)
        {
            // Returns whatever setValue reports. tryAdd below takes the same path, so adding and
            // setting behave alike for this type.
            return setValue(value);
        }

        public override bool trySetString(string value)
        {
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(58)]
        public override bool tryAdd(object value)
        {
            return setValue(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(63)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/Object;)Lcom/minotec/arielle/model/structure/SelectableValue<Ljava/lang/Object;>;")]
        protected internal override global::com.minotec.arielle.model.structure.SelectableValue createAsSelectableValue(object v)
        {
            // The key is the empty string rather than null, so SelectableValue.writeJson takes its
            // object branch. Wrapping 4 therefore writes {"value":4,"key":""} instead of a bare 4.
            return new global::com.minotec.arielle.model.structure.SelectableValue(v, "", (string)null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(68)]
        [global::IKVM.Attributes.Signature("(Lcom/fasterxml/jackson/databind/JsonNode;Lcom/fasterxml/jackson/databind/ObjectMapper;)[Lcom/minotec/arielle/model/structure/SelectableValue<Ljava/lang/Object;>;")]
        [global::IKVM.Attributes.Throws(new string[] { "com.fasterxml.jackson.core.JsonProcessingException" })]
        protected internal override global::com.minotec.arielle.model.structure.SelectableValue[] readAllowedValueArray(global::com.fasterxml.jackson.databind.JsonNode value, global::com.fasterxml.jackson.databind.ObjectMapper mapper)
        {
            // Jackson converts the node tree into a SelectableValue array, building each element
            // through the factory that SelectableValue marks as its JSON creator. Malformed input
            // surfaces as JsonProcessingException.
            return (global::com.minotec.arielle.model.structure.SelectableValue[])mapper.treeToValue((global::com.fasterxml.jackson.core.TreeNode)value, global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.model.structure.SelectableValue[]>.Value);
        }

        /// <summary>
        /// The bounds are ignored, so giving this type a range has no effect.
        /// </summary>
        protected internal override void initWithRange(global::java.lang.Number minValue, global::java.lang.Number maxValue)
        {
        }

        [global::IKVM.Attributes.Throws(new string[] { "com.fasterxml.jackson.core.JsonProcessingException" })]
        protected internal override object readValueField(global::com.fasterxml.jackson.databind.JsonNode valueNode, global::com.fasterxml.jackson.databind.ObjectMapper mapper)
        {
            // Neither the JSON node nor the mapper is consulted; the value already visible from
            // this class is returned unchanged.
            return value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 33, 105 })]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
        protected internal override void writeArrayField(object o, global::com.fasterxml.jackson.core.JsonGenerator jgen)
        {
            // Each array element is written as a full object.
            jgen.writeObject(o);
        }

        /// <summary>
        /// Writes nothing for the given field, so this method never emits the current value.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
        protected internal override void writeValueField(string @field, object value, global::com.fasterxml.jackson.core.JsonGenerator jgen)
        {
        }

        #endregion
    }
}
