/*
 * Shows a duration given in seconds as a bare number of minutes. The constructor flag picks
 * whole-number or two-decimal formatting. Both the source unit and the display unit report
 * minutes, but no unit text is added to the string.
 */
using com.minotec.arielle.util;
using java.lang;
using java.text;

namespace com.minotec.arielle.model.types.@internal
{
	public class SecondsToMinutesFormatter : Object, ResultValueFormatter
	{
		private Unit unit;
		private DecimalFormat decimalFormat;

		/// <summary>
		/// Initializes the arguments
		/// </summary>
		public SecondsToMinutesFormatter(bool rounded)
		  : base()
		{
			this.unit = Unit.MinutesUnit;
			// rounded picks 0 fraction digits; otherwise 2 are used. The chosen format is kept for
			// the life of the instance.
			if (rounded)
				this.decimalFormat = FormatUtil.decimalFormat(0);
			else
				this.decimalFormat = FormatUtil.decimalFormat(2);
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
			// The seconds value is divided by 60 before formatting, so 90 becomes 1.5 and 45
			// becomes 0.75.
			double minutes = value / 60.0;
			return formatNumberForUi(minutes);
		}

		/// <summary>
		/// formatForUi adds no unit text, so this returns exactly the same string.
		/// </summary>
		public virtual string formatForUiWithoutSuffixUnit(double value)
		{
			return formatForUi(value);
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
