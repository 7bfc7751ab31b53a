/*
 * Shows microsecond values as milliseconds. formatNumberForUi divides by 1000 before formatting
 * with five decimals, and formatForUi always appends the millisecond unit. Unit and format are
 * static, so every instance shares them.
 */
using com.minotec.arielle.util;
using java.text;
namespace com.minotec.arielle.model.types.@internal
{
	public class MicroSecondsToMilliSecondsFormatter : object, ResultValueFormatter
	{
		private static Unit unit;
		
		private static DecimalFormat decimalFormat;
		
		static MicroSecondsToMilliSecondsFormatter()
		{
			MicroSecondsToMilliSecondsFormatter.unit = Unit.MillisecondsUnit;
			MicroSecondsToMilliSecondsFormatter.decimalFormat = FormatUtil.decimalFormat(5);
		}
		
		public MicroSecondsToMilliSecondsFormatter()
		{
		}
		
		public virtual string formatForUi(double value)
		{
			return new java.lang.StringBuilder().append(formatNumberForUi(value)).append(" ").append(MicroSecondsToMilliSecondsFormatter.unit.getEnglishUnit()).toString();
		}
		
		public virtual string formatForUiWithoutSuffixUnit(double value)
		{
			return formatNumberForUi(value);
		}
		
		public virtual string formatNumberForUi(double value)
		{
			// For example, 1500 microseconds becomes 1.5 before formatting. Both unit getters
			// report milliseconds, the unit of this output.
			return MicroSecondsToMilliSecondsFormatter.decimalFormat.format(value / 1000.0);
		}
		
		public virtual Unit getUnit()
		{
			return MicroSecondsToMilliSecondsFormatter.unit;
		}
		
		public virtual Unit getUnitForUi()
		{
			return MicroSecondsToMilliSecondsFormatter.unit;
		}
	}

}
