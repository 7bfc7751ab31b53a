/*
 * Jackson serializer for PassResultTypeKey that writes the key's export name as a field name
 * instead of a value. It fits map-key position, where the generator next expects a field name and
 * the map value follows it.
 */
namespace com.minotec.arielle.benchmarkresult.impl
{
	[IKVM.Attributes.Signature("Lcom/fasterxml/jackson/databind/JsonSerializer<Lcom/minotec/arielle/model/PassResultTypeKey;>;")]
	internal sealed class PassResultTypeKeyXmlExportSerializer : global::com.fasterxml.jackson.databind.JsonSerializer
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 163, 110 })]
        public void serialize(global::com.minotec.arielle.model.PassResultTypeKey passResultTypeKey, global::com.fasterxml.jackson.core.JsonGenerator jgen, global::com.fasterxml.jackson.databind.SerializerProvider serializerProvider)
		{
            // Jackson accepts a field name only inside an object where a name is expected, so this
            // serializer works for keys, not for plain values.
            jgen.writeFieldName(passResultTypeKey.getExportName());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 158, 104 })]
		public PassResultTypeKeyXmlExportSerializer() : base()
		{
		}

        /// <summary>
        /// Untyped entry point Jackson calls; it casts to PassResultTypeKey, so a value of any
        /// other type makes the cast fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException", "com.fasterxml.jackson.core.JsonProcessingException" })]
        [global::IKVM.Attributes.LineNumberTable(13)]
        public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator jgen, global::com.fasterxml.jackson.databind.SerializerProvider serializerProvider)
        {
            this.serialize((global::com.minotec.arielle.model.PassResultTypeKey)value, jgen, serializerProvider);
        }
	}
}
