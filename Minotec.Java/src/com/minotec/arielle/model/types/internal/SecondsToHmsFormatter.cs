/*
 * Turns a duration in seconds into a label such as "1 h 5 min 3 s", leaving out any part that is
 * zero. The constructor flag decides whether seconds may appear. Seconds are never rounded into
 * minutes here; they are shown or dropped. Source values are in seconds, and the shown text
 * reports itself as unitless.
 */
using com.minotec.arielle.util;
using java.lang;

namespace com.minotec.arielle.model.types.@internal
{
	public class SecondsToHmsFormatter : Object, ResultValueFormatter
	{
		private static Unit unit;
		private static Unit unitForUi;
		/// <summary>
		/// Fixed at construction; when false, leftover seconds are dropped, so 3605 s becomes "1 h"
		/// and anything under 60 s becomes an empty string.
		/// </summary>
		private bool showSeconds;

		/// <summary>Initializes a new instance of SecondsToHmsFormatter</summary>
		public SecondsToHmsFormatter(bool showSeconds)
		  : base()
		{
			this.showSeconds = showSeconds;
		}

		public virtual string formatForUi(double value)
		{
			// The value is rounded to whole seconds; 3605 splits into 1 h, 0 min and 5 s.
			long totalSeconds = Math.round(value);
			long hours = totalSeconds / 3600L;
			long remainder = totalSeconds % 3600L;
			long minutes = remainder / 60L;
			long seconds = remainder % 60L;
			string str1 = String.format("%s h", new object[1]
			{
				FormatUtil.toIntegerString(hours)
			});
			string str2 = String.format("%s min", new object[1]
			{
				FormatUtil.toIntegerString(minutes)
			});
			string str3 = String.format("%s s", new object[1]
			{
				FormatUtil.toIntegerString(seconds)
			});
			StringBuilder stringBuilder = new StringBuilder();
			if (hours > 0L)
				stringBuilder.append(str1);
			if (minutes > 0L)
			{
				if (hours > 0L)
					stringBuilder.append(" ");
				stringBuilder.append(str2);
			}
			// Seconds are shown when they are non-zero, or when hours and minutes are both zero,
			// so a zero duration reads "0 s" rather than nothing; 3605 s gives "1 h 5 s" because
			// the zero minutes are skipped.
			if (showSeconds && (seconds > 0L || hours == 0L && minutes == 0L))
			{
				if (hours > 0L || minutes > 0L)
					stringBuilder.append(" ");
				stringBuilder.append(str3);
			}
			return stringBuilder.toString();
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

		static SecondsToHmsFormatter()
		{
			unit = Unit.SecondsUnit;
			unitForUi = Unit.UnitlessUnit;
		}
	}
}
