/*
 * Serializes a list of name/value pairs with Jackson as a single object whose field names are the
 * pair names with spaces removed. `serialize` copies the pairs into a `HashMap` keyed by the
 * stripped name and hands that map to the generator. The untyped override casts its argument to a
 * `List` and forwards to the typed method.
 */
#nullable enable
namespace com.minotec.arielle.benchmarkresult.impl
{
    using IKVM.Attributes;
    using global::java.lang;
    using global::java.util;
    using System = global::System;

    #pragma warning disable 1591

    [Signature("Lcom/fasterxml/jackson/databind/JsonSerializer<Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;>;")]
    public class SystemInfoXmlExportSerializer : global::com.fasterxml.jackson.databind.JsonSerializer
    {
        [LineNumberTable(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private global::System.String sanitize(global::System.String a)
        {
            // Removes every space as a literal replacement, not a regex; "Duty Cycle (%)" becomes
            // "DutyCycle(%)".
            global::System.String result = a;
            string y = " ";
            global::System.Object obj = "";
            global::System.Object obj2 = y;
            global::java.lang.CharSequence target = global::java.lang.CharSequence.Cast(obj2);
            obj2 = obj;
            global::java.lang.CharSequence replacement = global::java.lang.CharSequence.Cast(obj2);
            return global::java.lang.String.instancehelper_replace(result, target, replacement);
        }


        [LineNumberTable(new byte[] {
            159, 161, 102, 123, 121, 98, 137
        })]
        [Throws(new string[] {
            "java.io.IOException",
            "com.fasterxml.jackson.core.JsonProcessingException"
        })]
        [Signature("(Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;Lcom/fasterxml/jackson/core/JsonGenerator;Lcom/fasterxml/jackson/databind/SerializerProvider;)V")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void serialize(global::java.util.List formattedNameValues, global::com.fasterxml.jackson.core.JsonGenerator jsonGenerator, global::com.fasterxml.jackson.databind.SerializerProvider serializerProvider)
        {
            // Names that are equal after stripping spaces overwrite each other, so the later pair
            // wins; `HashMap` gives no defined field order in the output.
            global::java.util.HashMap hashMap = new global::java.util.HashMap();
            global::java.util.Iterator iterator = formattedNameValues.iterator();

            while (iterator.hasNext()) {
                global::com.minotec.arielle.benchmarkresult.impl.FormattedNameValue formattedNameValue = (global::com.minotec.arielle.benchmarkresult.impl.FormattedNameValue)iterator.next();
                ((global::java.util.Map)hashMap).put(sanitize(formattedNameValue.getName()), formattedNameValue.getValue());
            }
            // The generator writes the map as one object, with each value serialized by whatever
            // Jackson chooses for its runtime type.
            jsonGenerator.writeObject(hashMap);
        }


        [Throws(new string[] {
            "java.io.IOException",
            "com.fasterxml.jackson.core.JsonProcessingException"
        })]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Public)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [LineNumberTable(16)]
        public override void serialize(global::System.Object obj, global::com.fasterxml.jackson.core.JsonGenerator jg, global::com.fasterxml.jackson.databind.SerializerProvider sp)
        {
            // Forwards the untyped call to the typed overload; an argument that is not a `List`
            // fails the cast before anything is written.
            this.serialize((global::java.util.List)obj, jg, sp);
        }
    }
}
