/*
 * Extends the name/value row with a unit string, so a score can carry its unit separately from its
 * formatted value. Equality and hashing first apply the parent's name and value rules and then add
 * the unit, and toString prints the unit before the parent's text. Children are inherited and can
 * only be empty here, since both constructors chain to parent constructors that start with the
 * empty list.
 */
namespace com.minotec.arielle.benchmarkresult.impl
{
	public class FormattedNameValueUnit : com.minotec.arielle.benchmarkresult.impl.FormattedNameValue
	{
		private string unit;

		[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 156, 106, 103 })]
		public FormattedNameValueUnit(string name, string value, string unit) : 
			base(name, value)
		{
			this.unit = unit;
		}

		/// <summary>
		/// Implicitly runs the parent's no-argument constructor, so children is the empty list and
		/// name, value and unit are null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 152, 104 })]
		public FormattedNameValueUnit()
		{
		}

		public virtual string getUnit()
		{
			return this.unit;
		}

		public virtual void setUnit(string unit)
		{
			this.unit = unit;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 170, 100, 130, 104, 130, 105, 162,
			135, 127, 6, 162
		})]
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			if (!(o is com.minotec.arielle.benchmarkresult.impl.FormattedNameValueUnit))
			{
				return false;
			}
			// The parent check compares name and value; only after that is the unit compared,
			// again null-safely.
			if (!base.equals(o))
			{
				return false;
			}
			com.minotec.arielle.benchmarkresult.impl.FormattedNameValueUnit _object = (com.minotec.arielle.benchmarkresult.impl.FormattedNameValueUnit)o;
			return !(this.unit != null ? !this.unit.Equals(_object.unit) : _object.unit != null);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 191, 103, 124 })]
		public override int hashCode()
		{
			int result = base.hashCode();
			// Example: a parent hash of 5 and a null unit give 31 * 5 + 0 = 155.
			return 31 * result + (((this.unit == null) ? 0 : global::java.lang.String.instancehelper_hashCode(this.unit)));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 6, 159, 13 })]
		public override string toString()
		{
			// Produces for example FormattedNameValueUnit{unit='fps'} FormattedNameValue{name='x',
			// value='60'}.
			return new java.lang.StringBuilder().append("FormattedNameValueUnit{unit=\'").append(this.unit).append('\'').append("} ").append(base.toString()).toString();
		}
	}
}
