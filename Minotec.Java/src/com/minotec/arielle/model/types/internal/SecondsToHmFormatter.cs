/*
 * Turns a duration in seconds into a short hours-and-minutes label such as "1 h 5 min", rounding
 * leftover seconds to the nearest minute and leaving out any part that is zero. The result is a
 * plain string with no separate unit: getUnit reports the source values as seconds, while
 * getUnitForUi reports the shown text as unitless.
 */
using com.minotec.arielle.util;
using java.lang;

namespace com.minotec.arielle.model.types.@internal
{
	public class SecondsToHmFormatter : Object, ResultValueFormatter
	{
		private static Unit unit;
		private static Unit unitForUi;

		public virtual string formatForUi(double value)
		{
			// The value is rounded to whole seconds first, so 89.6 becomes 90, which splits into 0
			// h, 1 min and 30 s.
			long totalSeconds = Math.round(value);
			long hours = totalSeconds / 3600L;
			long remainder = totalSeconds % 3600L;
			long minutes = remainder / 60L;
			long seconds = remainder % 60L;
			string hoursText = String.format("%s h", new object[1]
			{
				FormatUtil.toIntegerString(hours)
			});
			// Thirty or more leftover seconds round the minutes up; at 3599 s, 59 min plus 59 s
			// becomes 60 min, which carries into a full hour and gives "1 h". The hour text is
			// formatted again because it was built before the carry.
			if (seconds >= 30L)
			{
				++minutes;
				if (minutes == 60L)
				{
					minutes = 0L;
					++hours;
					hoursText = String.format("%s h", new object[1]
					{
						FormatUtil.toIntegerString(hours)
					});
				}
			}
			string minutesText = String.format("%s min", new object[1]
			{
				FormatUtil.toIntegerString(minutes)
			});
			StringBuilder stringBuilder = new StringBuilder();
			// Parts that are zero are skipped, so any total under 30 seconds yields an empty
			// string.
			if (hours > 0L)
				stringBuilder.append(hoursText);
			if (minutes > 0L)
			{
				if (hours > 0L)
					stringBuilder.append(" ");
				stringBuilder.append(minutesText);
			}
			return stringBuilder.toString();
		}

		public SecondsToHmFormatter()
		  : base()
		{
		}

		public virtual string formatNumberForUi(double value)
		{
			return FormatUtil.to2DecimalString(value);
		}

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
			return unitForUi;
		}

		static SecondsToHmFormatter()
		{
			unit = Unit.SecondsUnit;
			unitForUi = Unit.UnitlessUnit;
		}
	}
}
