/*
 * Two Jackson serializers for score output. ScoreMapXmlExportSerializer writes a map from
 * PassResultTypeKey to FormattedNameValueUnit as one flat object of export name to formatted value
 * string, and refuses maps whose keys span more than one pass index. It first gathers the distinct
 * pass indices, throws before writing anything if there are several, and then writes the entries
 * for that single index. ScoreSerializer turns a Score into the string its score type's formatter
 * produces for the UI. It also reports a string type to Jackson's schema and format visitors.
 */
namespace com.minotec.arielle.benchmarkresult.impl
{
    [global::IKVM.Attributes.Signature("Lcom/fasterxml/jackson/databind/JsonSerializer<Ljava/util/Map<Lcom/minotec/arielle/mo" +
        "del/PassResultTypeKey;Lcom/minotec/arielle/benchmarkresult/impl/FormattedName" +
        "ValueUnit;>;>;")]
    public class ScoreMapXmlExportSerializer : global::com.fasterxml.jackson.databind.JsonSerializer
    {
        /// <summary>
        /// Used only to log the offending pass indices before the rejection is thrown.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static global::org.slf4j.Logger logger = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.benchmarkresult.impl.ScoreMapXmlExportSerializer>.Value);

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException", "com.fasterxml.jackson.core.JsonProcessingException" })]
        [global::IKVM.Attributes.Signature(
			"(Ljava/util/Map<Lcom/minotec/arielle/model/PassResultTypeKey;Lcom/futuremar" +
			"k/arielle/benchmarkresult/impl/FormattedNameValueUnit;>;Lcom/fasterxml/jackson/" +
			"core/JsonGenerator;Lcom/fasterxml/jackson/databind/SerializerProvider;)V")]
        [global::IKVM.Attributes.LineNumberTable(
			new byte[] {
			159, 169, 102, 127, 1, 124, 130, 105,
			112, 176, 102, 127, 5, 127, 5, 110,
			112, 130, 137, 121, 98, 101, 136})]
        public virtual void serialize(global::java.util.Map value, global::com.fasterxml.jackson.core.JsonGenerator jgen, global::com.fasterxml.jackson.databind.SerializerProvider serializerProvider)
        {
            // Collects distinct pass indices in first-seen order; keys with indices 0, 0 and 0
            // yield {0}, while 0 and 1 yield {0, 1}.
            global::java.util.LinkedHashSet linkedHashSet = new global::java.util.LinkedHashSet();
            global::java.util.Iterator iterator = value.entrySet().iterator();
            while (true)
            {
                if (!iterator.hasNext())
                    break;
                global::java.util.Map.Entry entry = (global::java.util.Map.Entry)iterator.next();
                linkedHashSet.add(global::java.lang.Integer.valueOf(((global::com.minotec.arielle.model.PassResultTypeKey)entry.getKey()).getPassIndex()));
            }
            // The check happens before writeStartObject, so a rejected map leaves the generator
            // untouched; an empty map passes, and only {} is written.
            if (linkedHashSet.size() > 1)
            {
				global::com.minotec.arielle.benchmarkresult.impl.ScoreMapXmlExportSerializer.logger.error("{}", (object)linkedHashSet);
				throw new global::java.lang.IllegalArgumentException("not allowed to serialize multiple passes");
            }

				jgen.writeStartObject();
				// After the check the set has at most one element, so the outer loop runs once, or
				// not at all for an empty map.
				global::com.google.common.collect.ImmutableSortedSet immutableSortedSet = global::com.google.common.collect.ImmutableSortedSet.copyOf(linkedHashSet);
				global::com.google.common.collect.UnmodifiableIterator iterator2 = immutableSortedSet.iterator();

				global::java.lang.Integer passIndex;

				while (iterator2.hasNext())
				{
					passIndex = (global::java.lang.Integer)iterator2.next();

					// Rescans every map entry and keeps those whose key has the current pass
					// index, writing them in the map's own iteration order.
					global::java.util.Iterator iterator3 = value.entrySet().iterator();
					while (iterator3.hasNext())
					{
						global::java.util.Map.Entry entry2 = (global::java.util.Map.Entry)iterator3.next();
						global::com.minotec.arielle.model.PassResultTypeKey passResultTypeKey = (global::com.minotec.arielle.model.PassResultTypeKey)entry2.getKey();
						if (passIndex.intValue() != passResultTypeKey.getPassIndex())
						{
							continue;
						}
						// Each entry becomes a string field named by the key's export name and
						// holding only the row's formatted value; the row's name and unit are not
						// written.
						string exportName = passResultTypeKey.getExportName();
						// The cast assumes every map value is a FormattedNameValueUnit, as the
						// generic signature declares.
						jgen.writeStringField(exportName, ((FormattedNameValueUnit)entry2.getValue()).getValue());
					}
				}
				// Closes the single object opened before the loops.
				jgen.writeEndObject();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(20)]
        public ScoreMapXmlExportSerializer() : base()
        {
        }

        /// <summary>
        /// Untyped entry point Jackson calls; it casts the value to java.util.Map and forwards it
        /// to the typed overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException", "com.fasterxml.jackson.core.JsonProcessingException" })]
        [global::IKVM.Attributes.LineNumberTable(20)]
        [global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void serialize(object obj, global::com.fasterxml.jackson.core.JsonGenerator jg, global::com.fasterxml.jackson.databind.SerializerProvider sp)
        {
            this.serialize((global::java.util.Map)obj, jg, sp);
        }
    }

    /// <summary>
    /// Handled type is Object, so Jackson can use it for any property, and the runtime check in
    /// serialize selects Score values.
    /// </summary>
    [global::com.fasterxml.jackson.databind.annotation.JacksonStdImplAttribute]
    [global::IKVM.Attributes.Signature("Lcom/fasterxml/jackson/databind/ser/std/StdSerializer<Ljava/lang/Object;>;")]
    public class ScoreSerializer : global::com.fasterxml.jackson.databind.ser.std.StdSerializer
    {
        /// <summary>
        /// Shared instance, created once in the static constructor and exposed through the instance
        /// property.
        /// </summary>
        internal static global::com.minotec.arielle.benchmarkresult.impl.ScoreSerializer DefaultInstance;

        [global::IKVM.Attributes.LineNumberTable(28)]
        static ScoreSerializer()
        {
            DefaultInstance = new global::com.minotec.arielle.benchmarkresult.impl.ScoreSerializer();
        }

        public static global::com.minotec.arielle.benchmarkresult.impl.ScoreSerializer instance
        {
            get
            {
                return DefaultInstance;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException", "com.fasterxml.jackson.core.JsonGenerationException" })]
        [global::IKVM.Attributes.LineNumberTable(
			new byte[] {
				4, 104, 135, 190
        })]
        public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator jgen, global::com.fasterxml.jackson.databind.SerializerProvider provider)
        {
			// Values that are not Score instances make this method write nothing at all.
			if (value is global::com.minotec.arielle.model.scores.Score)
			{
				global::com.minotec.arielle.model.scores.Score score = (global::com.minotec.arielle.model.scores.Score)value;
				// The score's type supplies the formatter, so the same raw value can render
				// differently for different score types.
				jgen.writeString(score.getScoreType().getFormatter().formatForUi(score.getValue()));
			}
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(38)]
        public ScoreSerializer() : base(global::ikvm.@internal.ClassLiteral<object>.Value)
        {
        }

		/// <summary>
		/// Jackson consults this for NON_EMPTY style inclusion: null, or a value whose Java
		/// toString is null or empty, counts as empty and can be omitted.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 184, 99, 130, 135 })]
        public override bool isEmpty(object value)
        {
            if (value == null)
                return true;

            string text = global::java.lang.Object.instancehelper_toString(value);
            return string.IsNullOrEmpty(text);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException", "com.fasterxml.jackson.core.JsonGenerationException" })]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 28, 105, 105, 107 })]
        public override void serializeWithType(object value, global::com.fasterxml.jackson.core.JsonGenerator jgen, global::com.fasterxml.jackson.databind.SerializerProvider provider, global::com.fasterxml.jackson.databind.jsontype.TypeSerializer typeSer)
        {
            // Wraps the scalar in the type serializer's prefix and suffix, so polymorphic type
            // information surrounds the written string.
            typeSer.writeTypePrefixForScalar(value, jgen);
            this.serialize(value, jgen, provider);
            typeSer.writeTypeSuffixForScalar(value, jgen);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "com.fasterxml.jackson.databind.JsonMappingException" })]
        [global::IKVM.Attributes.LineNumberTable(87)]
        public override global::com.fasterxml.jackson.databind.JsonNode getSchema(global::com.fasterxml.jackson.databind.SerializerProvider provider, global::java.lang.reflect.Type typeHint)
        {
            // Declares the schema as an optional string, the second argument being the optional
            // flag.
            return this.createSchemaNode("string", true);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "com.fasterxml.jackson.databind.JsonMappingException" })]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 44, 99, 136 })]
        public override void acceptJsonFormatVisitor(global::com.fasterxml.jackson.databind.jsonFormatVisitors.JsonFormatVisitorWrapper visitor, global::com.fasterxml.jackson.databind.JavaType typeHint)
        {
            // A null visitor is ignored; otherwise the visitor is told to expect a string format.
            if (visitor != null)
            {
                visitor.expectStringFormat(typeHint);
            }
        }
    }
}
