/*
 * Turns a JSON token's text into a ResultType by looking the text up in TestDb as a Java constant
 * name. Two shared instances are built when the class loads: INSTANCE uses
 * getResultTypeByJavaConstantName, and INSTANCE_IGNORE_ERRORS uses
 * findResultTypeByJavaConstantName. The ignoreErrors flag only picks between those two lookups.
 * DeserializeUntyped hands the same result back as a plain object.
 */
#pragma warning disable 109, 1591, 108, 162

using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.json
{
    public class ResultTypeDeserializer : JsonDeserializer
    {
        private static ResultTypeDeserializer instance;

        private static ResultTypeDeserializer instanceIgnoreErrors;

        public static ResultTypeDeserializer INSTANCE
        {
            get { return instance; }
        }
        
        public static ResultTypeDeserializer INSTANCE_IGNORE_ERRORS
        {
            get { return instanceIgnoreErrors; }
        }
        
        private bool ignoreErrors;
        
        public virtual ResultType deserialize(com.fasterxml.jackson.core.JsonParser jsonParser, com.fasterxml.jackson.databind.DeserializationContext ctxt)
        {
            // The raw token text is used exactly as it appears, with no trimming or case change
            // before the lookup.
            string text = jsonParser.getText();
            if (ignoreErrors)
                return TestDb.findResultTypeByJavaConstantName(text);
            return TestDb.getResultTypeByJavaConstantName(text);
        }
        
        public ResultTypeDeserializer(bool ignoreErrors)
            : base()
        {
            this.ignoreErrors = ignoreErrors;
        }
        
        public virtual object DeserializeUntyped(com.fasterxml.jackson.core.JsonParser jp, com.fasterxml.jackson.databind.DeserializationContext dc)
        {
            return ((object)this.deserialize(jp, dc));
        }
        
        static ResultTypeDeserializer()
        {
            // Both variants are stateless apart from their flag, so one shared object of each kind
            // serves every caller.
            instance = new ResultTypeDeserializer(false);
            instanceIgnoreErrors = new ResultTypeDeserializer(true);
        }
    }
}
