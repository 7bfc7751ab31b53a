/*
 * Formats draw-call counts as bare whole numbers. formatForUi and formatForUiWithoutSuffixUnit
 * both fall through to formatNumberForUi, so no unit text is appended; the unit passed in is only
 * reported back by the two getters.
 */
using System;

namespace com.minotec.arielle.model.types.@internal
{
	public class ApiOverheadValueFormatter : object, ResultValueFormatter
	{
		private Unit unit;
		
		public ApiOverheadValueFormatter(Unit unit)
		{
			this.unit = unit;
		}
		
		public virtual string formatForUi(double value)
		{
			return formatNumberForUi(value);
		}
		
		public virtual string formatForUiWithoutSuffixUnit(double value)
		{
			return formatForUi(value);
		}
		
		public virtual string formatNumberForUi(double value)
		{
			// Math.round gives a long and rounds halves upward, so 1234.5 prints "1235" and -2.5
			// prints "-2"; "%d" adds no grouping.
			return java.lang.String.format("%d", new object[] {java.lang.Long.valueOf(java.lang.Math.round(value))});
		}
		
		public virtual string formatNumberForUiForReal(double value)
		{
			java.text.DecimalFormatSymbols decimalFormatSymbols = java.text.DecimalFormatSymbols.getInstance();
			decimalFormatSymbols.setGroupingSeparator(' ');
			java.text.DecimalFormat decimalFormat = new java.text.DecimalFormat("###,###,###,###", decimalFormatSymbols);
			return ((java.text.NumberFormat) decimalFormat).format(value);
		}
		
		public virtual Unit getUnit()
		{
			return this.unit;
		}
		
		public virtual string getSuffixEnglishUnit()
		{
			return "";
		}
		
		public virtual Unit getUnitForUi()
		{
			return this.unit;
		}
	}

}
