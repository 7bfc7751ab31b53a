/*
 * Reads the current JSON value using DeviceJsonLite's mapping and returns the result typed as
 * DeviceJson. This lets a DeviceJson-typed field be filled through the lighter model.
 */
#pragma warning disable 109, 1591, 108, 162

using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using com.minotec.sereia.model;

namespace com.minotec.sereia.service.impl
{
    public class DeviceJsonLiteDeserializer : JsonDeserializer
    {
        public virtual DeviceJson deserialize(JsonParser jp, DeserializationContext ctxt)
        {
            // readValueAs binds the whole current value to DeviceJsonLite. The cast then relies on
            // that object being a DeviceJson.
            return (DeviceJson)jp.readValueAs(ikvm.@internal.ClassLiteral<DeviceJsonLite>.Value);
        }
        
        public DeviceJsonLiteDeserializer()
            : base()
        {
        }
        
        public virtual object DeserializeUntyped(com.fasterxml.jackson.core.JsonParser jp, com.fasterxml.jackson.databind.DeserializationContext dc)
        {
            return ((object)this.deserialize(jp, dc));
        }
    }
}
