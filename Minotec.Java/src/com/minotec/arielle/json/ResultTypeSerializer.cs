/*
 * Writes a result type as a JSON string holding its Java constant name, the same name the result
 * type key deserializer looks up.
 */
using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.json
{
    public class ResultTypeSerializer : JsonSerializer
    {

        internal static readonly ResultTypeSerializer Singleton = new ResultTypeSerializer();

        public static ResultTypeSerializer INSTANCE
        {
            get { return Singleton; }
        }

        public virtual void serialize(ResultType value, JsonGenerator jgen, SerializerProvider provider)
        {
            jgen.writeString(value.getJavaConstantName());
        }

        public override void serialize(object obj, JsonGenerator jgen, SerializerProvider provider)
        {
            // The cast throws InvalidCastException for any non-null object that is not a
            // ResultType.
            serialize((ResultType)obj, jgen, provider);
        }
    }
}
