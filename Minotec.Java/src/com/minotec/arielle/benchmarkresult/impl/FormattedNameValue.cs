/*
 * Holds one display row for benchmark results: a name, a formatted value string, and an immutable
 * list of child rows that Jackson can serialize as a tree. The two-argument and no-argument
 * constructors both leave children as the empty list, so only an explicit null passed to the
 * three-argument constructor leaves it null. The instance is mutable through the name and value
 * setters, but children can only be set at construction. Equality, hash code and toString look
 * only at name and value, so two rows with different children are equal and print the same.
 */
namespace com.minotec.arielle.benchmarkresult.impl
{
	public class FormattedNameValue : global::java.lang.Object
	{
			private string name;

			private string value;

			/// <summary>
			/// The Jackson NON_EMPTY inclusion rule leaves this field out of serialized output when
			/// the list is empty, which is the default state for rows built without children.
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "NON_EMPTY" } })]
			[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/benchmarkresult/impl/" +
				"FormattedNameValue;>;")]
			private global::com.google.common.collect.ImmutableList children;

			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 163, 111 })]
			public FormattedNameValue(string name, string value) : 
				this(name, value, global::com.google.common.collect.ImmutableList.of())
			{
			}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/benchmarkresult/impl/" +
			"FormattedNameValue;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 166, 232, 53, 97, 234, 75, 103,
			103, 103
		})]
		public FormattedNameValue(string name, string value, global::com.google.common.collect.ImmutableList children) : base()
		{
			// Children starts as the empty list and is then replaced by the argument, so whatever
			// the caller passes, including null, is what getChildren returns.
			this.children = global::com.google.common.collect.ImmutableList.of();
			this.name = name;
			this.value = value;
			this.children = children;
		}

		public virtual string getName()
		{
			return this.name;
		}

		public virtual string getValue()
		{
			return this.value;
		}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 158, 232, 61, 97, 202 })]
			public FormattedNameValue() : base()
			{
				this.children = global::com.google.common.collect.ImmutableList.of();
			}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		public virtual void setValue(string value)
		{
			this.value = value;
		}

		[return: global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/benchmarkresult/impl" +
			"/FormattedNameValue;>;")]
		public virtual global::com.google.common.collect.ImmutableList getChildren()
		{
			return this.children;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			2, 100, 130, 104, 162, 135, 127, 6,
			130, 127, 6, 162
		})]
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			if (!(o is com.minotec.arielle.benchmarkresult.impl.FormattedNameValue))
			{
				return false;
			}
			com.minotec.arielle.benchmarkresult.impl.FormattedNameValue _object = (com.minotec.arielle.benchmarkresult.impl.FormattedNameValue)o;
			// Null-safe name comparison: two null names count as equal, and a null name never
			// equals a non-null one.
			if (this.name != null ? !this.name.Equals(_object.name) : _object.name != null)
			{
				return false;
			}
			// Value uses the same null-safe rule; children are deliberately left out of the
			// comparison.
			return !(this.value != null ? !this.value.Equals(_object.value) : _object.value != null);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 23, 119, 124 })]
		public override int hashCode()
		{
			// A null name contributes 0, so a row with both fields null hashes to 0; children are
			// excluded here too, keeping the hash consistent with equals.
			int result = (this.name == null) ? 0 : global::java.lang.String.instancehelper_hashCode(this.name);
			return 31 * result + (((this.value == null) ? 0 : global::java.lang.String.instancehelper_hashCode(this.value)));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(80)]
		public override string toString()
		{
			// Produces for example FormattedNameValue{name='Score', value='1 234'}; children are
			// not printed.
			return new java.lang.StringBuilder().append("FormattedNameValue{name=\'").append(this.name).append('\'').append(", value=\'").append(this.value).append('\'').append('}').toString();
		}
	}
}
