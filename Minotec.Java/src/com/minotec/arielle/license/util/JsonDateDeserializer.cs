/*
 * Parses a JSON token's text as a date written as two-digit day, two-digit month and four-digit
 * year separated by dots. The date is read in the JVM default time zone. Text that cannot be
 * parsed makes deserialize throw an unchecked RuntimeException that wraps the ParseException.
 */
#pragma warning disable 109, 1591, 108, 162

using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using java.lang;
using java.text;
using java.util;

namespace com.minotec.arielle.license.util
{
    public class JsonDateDeserializer : JsonDeserializer
    {
        public virtual Date deserialize(com.fasterxml.jackson.core.JsonParser jsonparser, com.fasterxml.jackson.databind.DeserializationContext deserializationcontext)
        {
            string text = jsonparser.getText();
            try {
                // A new SimpleDateFormat is made on each call because that class is not
                // thread-safe. Its default lenient mode rolls out-of-range parts over, for example
                // day 32 of January becomes 1 February.
                var date = new SimpleDateFormat("dd.MM.yyyy").parse(text);
                return date;
            }
            catch (ParseException error) {
                throw new RuntimeException(error);
            }
        }
        
        public JsonDateDeserializer()
            : base()
        {
        }
        
        public virtual object DeserializeUntyped(com.fasterxml.jackson.core.JsonParser jp, com.fasterxml.jackson.databind.DeserializationContext dc)
        {
            return ((object)this.deserialize(jp, dc));
        }
    }
}
