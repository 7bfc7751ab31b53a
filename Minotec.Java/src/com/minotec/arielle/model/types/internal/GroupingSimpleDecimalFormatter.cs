/*
 * Formats a value with a fixed number of decimals and spaces between thousands groups. It then
 * appends one space and the unit's English name, unless the unit is the unitless one. The
 * DecimalFormat is built once in the constructor and reused by every call.
 */
using java.text;
namespace com.minotec.arielle.model.types.@internal
{
	public class GroupingSimpleDecimalFormatter : object, ResultValueFormatter
	{
		private Unit unit;
		
		private DecimalFormat decimalFormat;
		
		public GroupingSimpleDecimalFormatter(Unit unit, int fractionDigits)
		{
			this.unit = unit;
			DecimalFormatSymbols decimalFormatSymbols = DecimalFormatSymbols.getInstance();
			decimalFormatSymbols.setGroupingSeparator(' ');
			decimalFormatSymbols.setDecimalSeparator('.');
			DecimalFormat decimalFormat = new DecimalFormat("###,###,###,###", decimalFormatSymbols);
			decimalFormat.setMaximumFractionDigits(fractionDigits);
			decimalFormat.setMinimumFractionDigits(fractionDigits);
			// At least one integer digit is kept, so 0.5 with two decimals prints "0.50" rather
			// than ".50". With fractionDigits 2 and HALF_UP, 1234567.125 gives "1 234 567.13".
			decimalFormat.setMinimumIntegerDigits(1);
			decimalFormat.setRoundingMode(global::java.math.RoundingMode.HALF_UP);
			this.decimalFormat = decimalFormat;
		}
		
		public virtual string formatForUi(double value)
		{
			if (this.unit == Unit.UnitlessUnit)
			{
				return formatNumberForUi(value);
			}
			return new java.lang.StringBuilder().append(formatNumberForUi(value)).append(" ").append(this.unit.getEnglishUnit()).toString();
		}
		
		public virtual string formatForUiWithoutSuffixUnit(double value)
		{
			return this.formatNumberForUi(value);
		}
		
		public virtual string formatNumberForUi(double value)
		{
			return this.decimalFormat.format(value);
		}
		
		public virtual Unit getUnit()
		{
			return this.unit;
		}
		
		public virtual Unit getUnitForUi()
		{
			return this.unit;
		}
	}

}
