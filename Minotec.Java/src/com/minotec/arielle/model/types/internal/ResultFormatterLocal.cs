/*
 * Defines an abstract formatting contract. Implementations return character sequences for a value
 * with its unit, for the value alone or for the unit alone, and report whether a value is
 * animatable. The concrete ToString helpers call those members with false as the flag and convert
 * the result.
 */
using javax.annotation;
namespace com.minotec.arielle.model.types.@internal
{
	public abstract class ResultFormatterLocal : object
	{
		public ResultFormatterLocal()
		{
		}
		
		[Nonnull(new object[] {
			(byte) 64, "Ljavax/annotation/Nonnull;"})]
		public abstract java.lang.CharSequence format(double d, bool b);
		
		[Nonnull(new object[] {
			(byte) 64, "Ljavax/annotation/Nonnull;"})]
		public abstract java.lang.CharSequence formatOnlyUnit(bool b);
		
		public string formatToString(double value)
		{
			// Relies on format keeping its non-null marking; a null result would throw on
			// toString.
			java.lang.CharSequence charSequence = this.format(value, false);
			return charSequence.toString();
		}
		
		/// <summary>
		/// Calls formatNoUnit, so its output omits the unit.
		/// </summary>
		public string formatNoUnitToString(double value)
		{
			java.lang.CharSequence charSequence = this.formatNoUnit(value, false);
			return charSequence.toString();
		}
		
		public string formatOnlyUnitToString()
		{
			java.lang.CharSequence charSequence = this.formatOnlyUnit(false);
			return charSequence.toString();
		}
		
		[Nonnull(new object[] {
			(byte) 64, "Ljavax/annotation/Nonnull;"})]
		public abstract java.lang.CharSequence formatNoUnit(double d, bool b);
		
		public abstract bool isValueAnimatable(double d);
	}
}
