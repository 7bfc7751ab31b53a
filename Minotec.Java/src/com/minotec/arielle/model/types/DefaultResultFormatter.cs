/*
 * Formats a result value as the plain Java decimal text of the double, with no unit and no
 * animation support. Each method ignores its boolean flag, so the short-unit and visibility
 * choices change nothing here.
 */
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.types
{
	[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static)]
	[global::IKVM.Attributes.EnclosingMethod("com.minotec.arielle.model.types.ResultFormatterProvider", null, null)]
	[global::IKVM.Attributes.SourceFile("ResultFormatterProvider.java")]
	internal sealed class DefaultResultFormatter : global::com.minotec.arielle.model.types.@internal.ResultFormatterLocal
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		internal DefaultResultFormatter()
		{
		}

		/// <summary>
		/// Builds the text with String.valueOf, so 1234.5 yields "1234.5", 2.0 yields "2.0" and
		/// 1.0E7 stays in exponent form; shortUnit is not read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(18)]
		[global::javax.annotation.Nonnull]
		public override global::java.lang.CharSequence format(double valueInPoints, bool shortUnit)
		{
			string valueText = global::java.lang.String.valueOf(valueInPoints);
			return global::java.lang.CharSequence.Cast(valueText);
		}

		/// <summary>
		/// Gives the same text as format for any input, so the two differ only in which flag they
		/// receive, and neither reads it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(24)]
		[global::javax.annotation.Nonnull]
		public override global::java.lang.CharSequence formatNoUnit(double valueInPoints, bool unitVisible)
		{
			string valueText = global::java.lang.String.valueOf(valueInPoints);
			return global::java.lang.CharSequence.Cast(valueText);
		}

		/// <summary>
		/// The unit text is empty for both values of shortUnit.
		/// </summary>
		[global::javax.annotation.Nonnull]
		public override global::java.lang.CharSequence formatOnlyUnit(bool shortUnit)
		{
			string unitText = "";
			return global::java.lang.CharSequence.Cast(unitText);
		}

		/// <summary>
		/// Reports every value, including NaN and infinities, as not animatable.
		/// </summary>
		public override bool isValueAnimatable(double valueInPoints)
		{
			return false;
		}
	}
}
