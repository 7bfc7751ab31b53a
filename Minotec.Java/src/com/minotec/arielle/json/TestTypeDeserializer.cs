/*
 * Turns a JSON token's text into a TestAndPresetType by looking the text up in TestDb as a Java
 * constant name. The shared INSTANCE uses getTestByJavaConstantName. INSTANCE_IGNORE_ERRORS uses
 * findTestByJavaConstantName instead. Both are created in the static constructor. The flag set in
 * the constructor decides only which lookup runs, and DeserializeUntyped returns the same value
 * typed as object.
 */
#pragma warning disable 109, 1591, 108, 162

using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.json
{
    public class TestTypeDeserializer : JsonDeserializer
    {
        private static TestTypeDeserializer instance;

        private static TestTypeDeserializer instanceIgnoreErrors;

        public static TestTypeDeserializer INSTANCE
        {
            get { return instance; }
        }
        
        public static TestTypeDeserializer INSTANCE_IGNORE_ERRORS
        {
            get { return instanceIgnoreErrors; }
        }
        
        private bool ignoreErrors;
        
        public virtual TestAndPresetType deserialize(com.fasterxml.jackson.core.JsonParser jsonParser, com.fasterxml.jackson.databind.DeserializationContext ctxt)
        {
            // The token text goes to the lookup unchanged, so it must match the constant name
            // exactly.
            string text = jsonParser.getText();
            if (ignoreErrors)
                return TestDb.findTestByJavaConstantName(text);
            return TestDb.getTestByJavaConstantName(text);
        }
        
        public TestTypeDeserializer(bool ignoreErrors)
            : base()
        {
            this.ignoreErrors = ignoreErrors;
        }
        
        public virtual object DeserializeUntyped(com.fasterxml.jackson.core.JsonParser jp, com.fasterxml.jackson.databind.DeserializationContext dc)
        {
            return ((object)this.deserialize(jp, dc));
        }
        
        static TestTypeDeserializer()
        {
            // The two shared objects differ only in their ignoreErrors flag and hold no other
            // state.
            instance = new TestTypeDeserializer(false);
            instanceIgnoreErrors = new TestTypeDeserializer(true);
        }
    }
}
