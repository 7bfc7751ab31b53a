/*
 * Formats a number with a fixed count of fraction digits and, for any unit other than unitless,
 * adds the unit's English text after it. The unit and the digit count are fixed at construction.
 * The same unit is reported as both the source unit and the display unit.
 */
using com.minotec.arielle.util;
using java.lang;
using java.text;

namespace com.minotec.arielle.model.types.@internal
{
	public class SimpleDecimalFormatter : Object, ResultValueFormatter
	{
		private Unit unit;
		private DecimalFormat decimalFormat;

		/// <summary>
		/// Only the number is returned, with no unit text, whatever the unit.
		/// </summary>
		public virtual string formatForUiWithoutSuffixUnit(double value)
		{
			return formatNumberForUi(value);
		}

		/// <summary>Initializes the arguments</summary>
		public SimpleDecimalFormatter(Unit unit, int fractionDigits)
		  : base()
		{
			this.unit = unit;
			this.decimalFormat = FormatUtil.decimalFormat(fractionDigits);
		}

		/// <summary>
		/// Formats the given value with the given decimal format
		/// </summary>
		public virtual string formatNumberForUi(double value)
		{
			return decimalFormat.format(value);
		}

		public virtual string formatForUi(double value)
		{
			// The unitless unit has empty English text, so it is checked first to avoid a trailing
			// space. Any other unit gives the number, one space, then its text, for example "60
			// fps".
			if (unit == Unit.UnitlessUnit)
				return formatNumberForUi(value);
			else
				return new StringBuilder().append(formatNumberForUi(value)).append(" ").append(unit.getEnglishUnit()).toString();
		}

		public virtual Unit getUnit()
		{
			return unit;
		}

		public virtual Unit getUnitForUi()
		{
			return unit;
		}
	}
}
