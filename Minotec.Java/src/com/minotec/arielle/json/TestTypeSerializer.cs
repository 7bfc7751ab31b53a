/*
 * Writes a test or preset type as a JSON string holding its Java constant name, the same name the
 * test type key deserializer looks up.
 */
using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.json
{
    public class TestTypeSerializer : JsonSerializer
    {

        internal static readonly TestTypeSerializer Singleton = new TestTypeSerializer();

        public static TestTypeSerializer INSTANCE
        {
            get { return Singleton; }
        }

        public virtual void serialize(TestAndPresetType value, JsonGenerator jgen, SerializerProvider provider)
        {
            jgen.writeString(value.getJavaConstantName());
        }

        public override void serialize(object obj, JsonGenerator jgen, SerializerProvider provider)
        {
            // The cast throws InvalidCastException for any non-null object that is not a
            // TestAndPresetType.
            serialize((TestAndPresetType)obj, jgen, provider);
        }

    }
}
