/*
 * Groups a name with a mutable java.util.List of FormattedNameValue rows, forming a named section
 * of result rows. The constructor and the value setter store the list reference they are given, so
 * later changes the caller makes to that list show through this object. The no-argument
 * constructor leaves both fields null, so callers must allow for null from either getter. Equality
 * and hash code cover the name and the list, delegating the list part to the list's own equals and
 * hashCode.
 */
namespace com.minotec.arielle.benchmarkresult.impl
{
	public class FormattedNameValueObject : global::java.lang.Object
	{
        private string name;

        /// <summary>
        /// Element type is FormattedNameValue, as the generic signature records.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
        private global::java.util.List value;

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 159, 104, 103, 103 })]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/Formatt" +
            "edNameValue;>;)V")]
        public FormattedNameValueObject(string name, global::java.util.List value)
        {
            this.name = name;
            this.value = value;
        }

        /// <summary>
        /// Leaves name and value null, for use by a deserializer that fills the object through the
        /// setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 136 })]
        public FormattedNameValueObject()
        {
        }

        public virtual string getName()
		{
			return this.name;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		[return: global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
		public virtual global::java.util.List getValue()
		{
			return this.value;
		}

		[IKVM.Attributes.Signature("(Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;)V")]
		public virtual void setValue(global::java.util.List value)
		{
			this.value = value;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 182, 100, 130, 104, 162, 135, 127,
			6, 130, 127, 6, 162
		})]
        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }
            if (!(o is com.minotec.arielle.benchmarkresult.impl.FormattedNameValueObject))
            {
                return false;
            }
            com.minotec.arielle.benchmarkresult.impl.FormattedNameValueObject _object = (com.minotec.arielle.benchmarkresult.impl.FormattedNameValueObject)o;
            // Null-safe: two null names are equal, null against non-null is not.
            if (this.name != null ? !this.name.Equals(_object.name) : _object.name != null)
            {
                return false;
            }
            // List equality follows the java.util.List contract, comparing elements in order with
            // FormattedNameValue.equals, so the children of those elements do not affect the
            // result.
            return !(this.value != null ? !this.value.equals(_object.value) : _object.value != null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 11, 119, 124 })]
        public override int hashCode()
        {
            int result = (this.name == null) ? 0 : global::java.lang.String.instancehelper_hashCode(this.name);
            // Combines as 31 * hash(name) + list hash; a null name or a null list each contribute
            // 0.
            return 31 * result + (((this.value == null) ? 0 : this.value.hashCode()));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(68)]
        public override string toString()
        {
            // Unlike the name, the list is not quoted; its own toString supplies the brackets and
            // element text.
            return new java.lang.StringBuilder().append("FormattedNameValueObject{name=\'").append(this.name).append('\'').append(", value=").append((object)this.value).append('}').toString();
        }
	}
}
