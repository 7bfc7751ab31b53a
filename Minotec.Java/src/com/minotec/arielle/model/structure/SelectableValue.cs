/*
 * Wraps one selectable value with an optional key and display text, plus host and port strings
 * that only the five-argument constructor fills. Instances come from the constructors or from the
 * JSON creator factory, which chooses key and display text by the runtime type of its input or
 * unpacks a map. writeJson writes a bare value when neither key nor display text is set and an
 * object otherwise. writePrimitive picks the JSON form of the value by its runtime type, and
 * equality and hashing cover all five fields.
 */
namespace com.minotec.arielle.model.structure
{
    [global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
    public class SelectableValue : global::java.lang.Object
    {
        [global::IKVM.Attributes.Signature("TT;")]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private object value;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private string key;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private string uiValue;
        /// <summary>
        /// Host and port take part in equals and hashCode, but writeJson never writes them.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private string host;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private string port;
        [global::IKVM.Attributes.Signature("()TT;")]
        public virtual object getValue()
        {
            return value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 11, 112, 137, 102, 107, 135, 104, 177, 104, 177, 136 })]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
        public virtual void writeJson(global::com.fasterxml.jackson.core.JsonGenerator jgen)
        {
            // When both are null the value stands alone: value 3 with no key or display text is
            // written as just 3, not as an object.
            if (key == null && uiValue == null)
            {
                writePrimitive(jgen);
            }
            else
            {
                jgen.writeStartObject();
                jgen.writeFieldName("value");
                writePrimitive(jgen);
                // Key and display text are each written only when non-null, so an empty-string key
                // still appears as "key":"".
                if (key != null)
                {
                    jgen.writeStringField("key", key);
                }
                if (uiValue != null)
                {
                    jgen.writeStringField("uiValue", uiValue);
                }
                jgen.writeEndObject();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 161, 104, 103, 103, 103, 103, 103 })]
        [global::IKVM.Attributes.Signature("(TT;Ljava/lang/String;Ljava/lang/String;)V")]
        public SelectableValue(object value, string key, string uiValue)
        {
            this.value = value;
            this.key = key;
            this.uiValue = uiValue;
            host = null;
            port = null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 170, 104, 103, 103, 103, 104, 104 })]
        [global::IKVM.Attributes.Signature("(TT;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V")]
        public SelectableValue(object value, string key, string uiValue, string host, string port)
        {
            this.value = value;
            this.key = key;
            this.uiValue = uiValue;
            this.host = host;
            this.port = port;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 31, 109, 155, 109, 155, 109, 155, 109, 150, 109, 113, 102, 112, 45, 166, 102, 162, 142 })]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
        private void writePrimitive(global::com.fasterxml.jackson.core.JsonGenerator jgen)
        {
            // The checks run in this order and the first matching runtime type wins. Anything
            // unmatched, such as Long, Float or a list, falls through to writeObject.
            if (value is global::java.lang.Integer)
            {
                jgen.writeNumber(((global::java.lang.Integer)value).intValue());
            }
            else if (value is global::java.lang.Double)
            {
                jgen.writeNumber(((global::java.lang.Double)value).doubleValue());
            }
            else if (value is global::java.lang.Boolean)
            {
                jgen.writeBoolean(((global::java.lang.Boolean)value).booleanValue());
            }
            else if (value is string)
            {
                jgen.writeString(global::java.lang.Object.instancehelper_toString(value));
            }
            else if (value is global::java.lang.Double[])
            {
                // Each element is unboxed, so a null element fails here after the array has
                // already been opened.
                global::java.lang.Double[] numbers = (global::java.lang.Double[])value;
                jgen.writeStartArray();
                foreach (global::java.lang.Double number in numbers)
                {
                    jgen.writeNumber(number.doubleValue());
                }
                jgen.writeEndArray();
            }
            else
            {
                // Jackson writes a null value as JSON null and serializes any other object through
                // the generator's codec.
                jgen.writeObject(value);
            }
        }

        /// <summary>
        /// Jackson uses this factory as the creator for this class. A string such as "abc" becomes
        /// its own key with no display text, and an Integer 7 gets display text "7" with no key. A
        /// map supplies value, key and display text from entries of the same names, and also host
        /// and port when it has a host entry. Any other input keeps only the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 181, 104, 144, 104, 144, 107, 103, 109, 159, 52, 191, 20 })]
        [global::com.fasterxml.jackson.annotation.JsonCreator(Value = true)]
        public static global::com.minotec.arielle.model.structure.SelectableValue createWithValue(object value)
        {
            if (value is string)
            {
                return new global::com.minotec.arielle.model.structure.SelectableValue(value, global::java.lang.Object.instancehelper_toString(value), (string)null);
            }
            if (value is global::java.lang.Integer)
            {
                return new global::com.minotec.arielle.model.structure.SelectableValue(value, (string)null, global::java.lang.Object.instancehelper_toString(value));
            }
            if (value is global::java.util.Map)
            {
                global::java.util.Map map = (global::java.util.Map)value;
                // A host entry, even one mapped to null, selects the five-argument form. Entries
                // under key, uiValue, host or port must be strings or null, or the casts fail.
                if (map.containsKey((object)"host"))
                {
                    return new global::com.minotec.arielle.model.structure.SelectableValue(map.get((object)"value"), (string)map.get((object)"key"), (string)map.get((object)"uiValue"), (string)map.get((object)"host"), (string)map.get((object)"port"));
                }
                return new global::com.minotec.arielle.model.structure.SelectableValue(map.get((object)"value"), (string)map.get((object)"key"), (string)map.get((object)"uiValue"));
            }
            // Doubles, booleans and other types keep no key or display text, so writeJson later
            // writes them bare.
            return new global::com.minotec.arielle.model.structure.SelectableValue(value, (string)null, (string)null);
        }

        public virtual string getKey()
        {
            return key;
        }

        public virtual string getUiValue()
        {
            return uiValue;
        }

        public virtual string getHost()
        {
            return host;
        }

        public virtual string getPort()
        {
            return port;
        }

        /// <summary>
        /// Requires the exact same runtime class, so a subclass instance never equals a plain
        /// SelectableValue even when all fields match. After that, all five fields are compared
        /// null-safely, with two nulls counting as equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 79, 102, 147, 135, 127, 8, 127, 8, 127, 8, 127, 8 })]
        public override bool equals(object o)
        {
            if ((object)this == o)
            {
                return true;
            }
            if (o == null || (object)GetType() != (object)o.GetType())
            {
                return false;
            }
            global::com.minotec.arielle.model.structure.SelectableValue other = (global::com.minotec.arielle.model.structure.SelectableValue)o;
            if ((value != null) ? !global::java.lang.Object.instancehelper_equals(value, other.value) : other.value != null)
            {
                return false;
            }
            if ((key != null) ? !global::java.lang.String.instancehelper_equals(key, (object)other.key) : other.key != null)
            {
                return false;
            }
            if ((uiValue != null) ? !global::java.lang.String.instancehelper_equals(uiValue, (object)other.uiValue) : other.uiValue != null)
            {
                return false;
            }
            if ((host != null) ? !global::java.lang.String.instancehelper_equals(host, (object)other.host) : other.host != null)
            {
                return false;
            }
            return (port != null) ? global::java.lang.String.instancehelper_equals(port, (object)other.port) : other.port == null;
        }

        /// <summary>
        /// Combines the same five fields as equals, counting each null as 0, by multiplying the
        /// running result by 31 before adding the next field. An instance holding only the Integer
        /// 1 (hash 1) goes through four multiplications and hashes to 923521.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 94, 119, 124, 124, 124, 124 })]
        public override int hashCode()
        {
            int result = (value != null) ? global::java.lang.Object.instancehelper_hashCode(value) : 0;
            result = 31 * result + ((key != null) ? global::java.lang.String.instancehelper_hashCode(key) : 0);
            result = 31 * result + ((uiValue != null) ? global::java.lang.String.instancehelper_hashCode(uiValue) : 0);
            result = 31 * result + ((host != null) ? global::java.lang.String.instancehelper_hashCode(host) : 0);
            return 31 * result + ((port != null) ? global::java.lang.String.instancehelper_hashCode(port) : 0);
        }
    }
}
