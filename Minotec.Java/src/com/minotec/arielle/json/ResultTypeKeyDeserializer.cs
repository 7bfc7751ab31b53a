/*
 * Turns Jackson map keys back into result types by their Java constant name. Two shared instances
 * are offered: a strict one and one meant to tolerate errors.
 */
using com.fasterxml.jackson.databind;

using com.minotec.arielle.model.testdb;

namespace com.minotec.arielle.json
{
    public class ResultTypeKeyDeserializer : KeyDeserializer
    {
        internal static readonly KeyDeserializer StrictInstance = new ResultTypeKeyDeserializer(false);
        internal static readonly KeyDeserializer IgnoreErrorsInstance = new ResultTypeKeyDeserializer(true);

        public static KeyDeserializer INSTANCE
        {
            get { return StrictInstance; }
        }

        public static KeyDeserializer INSTANCE_IGNORE_ERRORS
        {
            get { return IgnoreErrorsInstance; }
        }

        private readonly bool ignoreErrors;
        public ResultTypeKeyDeserializer(bool ignoreErrors)
        {
            this.ignoreErrors = ignoreErrors;
        }

        public override object deserializeKey(string key, DeserializationContext ctxt)
        {
            // The tolerant instance uses TestDb's find lookup and the strict one its get lookup;
            // TestDb decides what each returns or throws for an unknown name.
            if (ignoreErrors)
            {
                return TestDb.findResultTypeByJavaConstantName(key);
            }

            return TestDb.getResultTypeByJavaConstantName(key);
        }
    }
}
