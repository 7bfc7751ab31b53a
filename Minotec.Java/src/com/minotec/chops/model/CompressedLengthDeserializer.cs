/*
 * Reads a JSON token's text as an int and returns it boxed. Any parsing failure gives 0 instead of
 * an error, so "42" yields 42 while "abc", null text, or "3000000000" yield 0.
 */
#pragma warning disable 109, 1591, 108, 162

using System;
using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using java.lang;

namespace com.minotec.chops.model
{
    public class CompressedLengthDeserializer : JsonDeserializer
    {
        public virtual Integer deserialize(com.fasterxml.jackson.core.JsonParser parser, com.fasterxml.jackson.databind.DeserializationContext context)
        {
            string text = parser.getText();
            try {
                // parseInt accepts only a plain decimal within int range, with an optional sign
                // and no spaces. For example, " 5" fails and falls through to 0.
                return Integer.valueOf(Integer.parseInt(text));
            }
            catch (java.lang.Exception) {
            }
            return Integer.valueOf(0);
        }
        
        public CompressedLengthDeserializer()
            : base()
        {
        }
        
        public virtual object DeserializeUntyped(com.fasterxml.jackson.core.JsonParser jp, com.fasterxml.jackson.databind.DeserializationContext dc)
        {
            return ((object)this.deserialize(jp, dc));
        }
    }
}
