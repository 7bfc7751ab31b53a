/*
 * Holds one shared instance of each result formatter, built in the static constructor and handed
 * out through read-only static properties. The formatters differ by class, unit and decimals.
 * Grouping formatters space out thousands, integer-to-decimal formatters divide stored integers
 * before display, the API-overhead formatters print rounded integers, and the scaling formatter
 * converts bytes per second to megabytes. Because every caller gets the same object, any state a
 * formatter keeps, such as its DecimalFormat, is shared by all of them.
 */
namespace com.minotec.arielle.model.types.@internal
{
	public class ResultValueFormatters : object
	{
		/// <summary>
		/// The fields are internal and not readonly, so code in this assembly can read or replace
		/// them directly. The properties below return whatever the field holds at the time of the
		/// call.
		/// </summary>
		internal static ResultValueFormatter FpsFormatter;
		
		internal static ResultValueFormatter FpsNoDecimalsFormatter;
		
		internal static ResultValueFormatter FpsNoSpacesFormatter;
		
		internal static ResultValueFormatter ScoreFormatter;
		
		internal static ResultValueFormatter ScoreNoSpacesFormatter;
		
		internal static ResultValueFormatter PointsFormatter;
		
		internal static ResultValueFormatter MbsFormatter;
		
		internal static ResultValueFormatter TpsFormatter;
		
		internal static ResultValueFormatter DrawCallsPerSecondFormatter;
		
		internal static ResultValueFormatter DrawCallsPerFrameFormatter;
		
		internal static ResultValueFormatter SecondsNoDecimalsFormatter;
		
		internal static ResultValueFormatter SecondsFormatter;
		
		internal static ResultValueFormatter MillisecondsFormatter;
		
		internal static ResultValueFormatter Seconds5DecFormatter;
		
		internal static ResultValueFormatter Milliseconds5DecFormatter;
		
		internal static ResultValueFormatter Microseconds5DecFormatter;
		
		internal static ResultValueFormatter VrmarkPercentage2DecFormatter;
		
		internal static ResultValueFormatter StressTestPercentage1DecFormatter;
		
		internal static ResultValueFormatter VrmarkFps2DecFormatter;
		
		internal static ResultValueFormatter BytesPerSFormatter;
		
		internal static ResultValueFormatter PercentageFormatter;
		
		internal static ResultValueFormatter SecondsToHourMinuteSecondFormatter;
		
		internal static ResultValueFormatter SecondsToHourMinuteFormatter;
		
		internal static ResultValueFormatter SecondsToMinuteRoundedFormatter;
		
		internal static ResultValueFormatter BytesPerSAsMbsFormatter;
		
		internal static ResultValueFormatter BytesFormatter;
		
		internal static ResultValueFormatter DecibelFormatter;
		
		internal static ResultValueFormatter KbpsFormatter;
		
		internal static ResultValueFormatter AndroidSubscoreFormatter;
		
		/// <summary>
		/// Instances carry no state; everything lives in the static fields.
		/// </summary>
		public ResultValueFormatters()
		{
		}
		
		/// <summary>
		/// Runs once before first use of the type. Scaling's own static setup runs when
		/// BytesToMbsValue is first read below.
		/// </summary>
		static ResultValueFormatters()
		{
			// Two decimals with thousands grouping: 1234.5 shows as "1 234.50", followed by a
			// space and the fps unit name.
			ResultValueFormatters.FpsFormatter = new GroupingSimpleDecimalFormatter(Unit.FpsUnit, 2);
			// Same unit with no decimals, rounded half up, so 59.5 shows as "60".
			ResultValueFormatters.FpsNoDecimalsFormatter = new GroupingSimpleDecimalFormatter(Unit.FpsUnit, 0);
			// Same unit and decimals as FpsFormatter, but built on SimpleDecimalFormatter instead
			// of the grouping formatter.
			ResultValueFormatters.FpsNoSpacesFormatter = new SimpleDecimalFormatter(Unit.FpsUnit, 2);
			// Unitless, so formatForUi adds no suffix: 1234567.4 shows as "1 234 567".
			ResultValueFormatters.ScoreFormatter = new GroupingSimpleDecimalFormatter(Unit.UnitlessUnit, 0);
			ResultValueFormatters.ScoreNoSpacesFormatter = new SimpleDecimalFormatter(Unit.UnitlessUnit, 0);
			// Points without decimals through SimpleDecimalFormatter, unlike ScoreFormatter, which
			// groups thousands.
			ResultValueFormatters.PointsFormatter = new SimpleDecimalFormatter(Unit.PointsUnit, 0);
			ResultValueFormatters.MbsFormatter = new SimpleDecimalFormatter(Unit.MbPerSecondUnit, 2);
			ResultValueFormatters.TpsFormatter = new SimpleDecimalFormatter(Unit.TransactionsPerSecondUnit, 2);
			// Prints the rounded value only. formatForUi and formatForUiWithoutSuffixUnit give the
			// same text with no unit; for example, 15000.6 gives "15001".
			ResultValueFormatters.DrawCallsPerSecondFormatter = new ApiOverheadValueFormatter(Unit.DrawCallsPerSecondUnit);
			ResultValueFormatters.DrawCallsPerFrameFormatter = new ApiOverheadValueFormatter(Unit.DrawCallsPerFrameUnit);
			ResultValueFormatters.SecondsNoDecimalsFormatter = new SimpleDecimalFormatter(Unit.SecondsUnit, 0);
			// Seconds appear with 0, 3 and 5 decimals in separate instances; pick the one whose
			// precision the result needs.
			ResultValueFormatters.SecondsFormatter = new SimpleDecimalFormatter(Unit.SecondsUnit, 3);
			ResultValueFormatters.MillisecondsFormatter = new SimpleDecimalFormatter(Unit.MillisecondsUnit, 1);
			ResultValueFormatters.Seconds5DecFormatter = new SimpleDecimalFormatter(Unit.SecondsUnit, 5);
			ResultValueFormatters.Milliseconds5DecFormatter = new SimpleDecimalFormatter(Unit.MillisecondsUnit, 5);
			ResultValueFormatters.Microseconds5DecFormatter = new SimpleDecimalFormatter(Unit.MicrosecondsUnit, 5);
			// Stored in basis points and shown as a percentage: 9876 is divided by 100 to 98.76
			// before formatting with two decimals.
			ResultValueFormatters.VrmarkPercentage2DecFormatter = new IntegerToDecimalFormatter(Unit.BasisPointUnit, Unit.PercentageUnit, 2, 100);
			// Stored in Fp100sUnit and divided by 100 for display in fps: 9050 becomes 90.5 before
			// two-decimal formatting.
			ResultValueFormatters.VrmarkFps2DecFormatter = new IntegerToDecimalFormatter(Unit.Fp100sUnit, Unit.FpsUnit, 2, 100);
			// Permille is divided by 10 to give a percentage with one decimal: 987 becomes 98.7.
			ResultValueFormatters.StressTestPercentage1DecFormatter = new IntegerToDecimalFormatter(Unit.PermilleUnit, Unit.PercentageUnit, 1, 10);
			ResultValueFormatters.BytesPerSFormatter = new SimpleDecimalFormatter(Unit.BytesPerSecondUnit, 0);
			ResultValueFormatters.PercentageFormatter = new SimpleDecimalFormatter(Unit.PercentageUnit, 1);
			// The two hour-minute formatters differ only by the boolean passed to
			// SecondsToHmsFormatter.
			ResultValueFormatters.SecondsToHourMinuteSecondFormatter = new SecondsToHmsFormatter(true);
			ResultValueFormatters.SecondsToHourMinuteFormatter = new SecondsToHmsFormatter(false);
			ResultValueFormatters.SecondsToMinuteRoundedFormatter = new SecondsToMinutesFormatter(true);
			// Input is bytes per second. Scaling.BytesToMbsValue divides by 1048576 before
			// two-decimal formatting, so 2097152 becomes 2.0, shown with the megabyte-per-second
			// unit.
			ResultValueFormatters.BytesPerSAsMbsFormatter = new ScalingDecimalFormatter(Unit.MbPerSecondUnit, 2, Scaling.BytesToMbsValue);
			ResultValueFormatters.BytesFormatter = new SimpleDecimalFormatter(Unit.BytesUnit, 2);
			ResultValueFormatters.DecibelFormatter = new SimpleDecimalFormatter(Unit.DecibelUnit, 2);
			// Grouped whole numbers: 1500000.4 shows as "1 500 000", plus the kbps unit name.
			ResultValueFormatters.KbpsFormatter = new GroupingSimpleDecimalFormatter(Unit.KbpsUnit, 0);
			ResultValueFormatters.AndroidSubscoreFormatter = new SimpleDecimalFormatter(Unit.UnitlessUnit, 2);
		}
		
		/// <summary>
		/// Each property returns the shared instance itself, so every caller formats through the
		/// same object.
		/// </summary>
		public static ResultValueFormatter FPS_FORMATTER
		{
			get
			{
				return ResultValueFormatters.FpsFormatter;
			}
		}
		
		public static ResultValueFormatter FPS_FORMATTER_NO_DECIMALS
		{
			get
			{
				return ResultValueFormatters.FpsNoDecimalsFormatter;
			}
		}
		
		public static ResultValueFormatter FPS_FORMATTER_NO_SPACES
		{
			get
			{
				return ResultValueFormatters.FpsNoSpacesFormatter;
			}
		}
		
		public static ResultValueFormatter SCORE_FORMATTER
		{
			get
			{
				return ResultValueFormatters.ScoreFormatter;
			}
		}
		
		public static ResultValueFormatter SCORE_FORMATTER_NO_SPACES
		{
			get
			{
				return ResultValueFormatters.ScoreNoSpacesFormatter;
			}
		}
		
		public static ResultValueFormatter POINTS_FORMATTER
		{
			get
			{
				return ResultValueFormatters.PointsFormatter;
			}
		}
		
		public static ResultValueFormatter MB_S_FORMATTER
		{
			get
			{
				return ResultValueFormatters.MbsFormatter;
			}
		}
		
		public static ResultValueFormatter TPS_FORMATTER
		{
			get
			{
				return ResultValueFormatters.TpsFormatter;
			}
		}
		
		public static ResultValueFormatter DRAW_CALLS_PER_SECOND_FORMATTER
		{
			get
			{
				return ResultValueFormatters.DrawCallsPerSecondFormatter;
			}
		}
		
		public static ResultValueFormatter DRAW_CALLS_PER_FRAME_FORMATTER
		{
			get
			{
				return ResultValueFormatters.DrawCallsPerFrameFormatter;
			}
		}
		
		public static ResultValueFormatter SECONDS_NO_DECIMALS_FORMATTER
		{
			get
			{
				return ResultValueFormatters.SecondsNoDecimalsFormatter;
			}
		}
		
		public static ResultValueFormatter SECONDS_FORMATTER
		{
			get
			{
				return ResultValueFormatters.SecondsFormatter;
			}
		}
		
		public static ResultValueFormatter MILLISECONDS_FORMATTER
		{
			get
			{
				return ResultValueFormatters.MillisecondsFormatter;
			}
		}
		
		public static ResultValueFormatter SECONDS_5DEC_FORMATTER
		{
			get
			{
				return ResultValueFormatters.Seconds5DecFormatter;
			}
		}
		
		public static ResultValueFormatter MILLISECONDS_5DEC_FORMATTER
		{
			get
			{
				return ResultValueFormatters.Milliseconds5DecFormatter;
			}
		}
		
		public static ResultValueFormatter MICROSECONDS_5DEC_FORMATTER
		{
			get
			{
				return ResultValueFormatters.Microseconds5DecFormatter;
			}
		}
		
		/// <summary>
		/// Expects basis points; passing a percentage would show it a hundred times too small.
		/// </summary>
		public static ResultValueFormatter VRMARK_PERCENTAGE_2DEC_FORMATTER
		{
			get
			{
				return ResultValueFormatters.VrmarkPercentage2DecFormatter;
			}
		}
		
		public static ResultValueFormatter VRMARK_FPS_2DEC_FORMATTER
		{
			get
			{
				return ResultValueFormatters.VrmarkFps2DecFormatter;
			}
		}
		
		public static ResultValueFormatter STRESS_TEST_PERCENTAGE_1DEC_FORMATTER
		{
			get
			{
				return ResultValueFormatters.StressTestPercentage1DecFormatter;
			}
		}
		
		public static ResultValueFormatter BYTES_PER_S_FORMATTER
		{
			get
			{
				return ResultValueFormatters.BytesPerSFormatter;
			}
		}
		
		public static ResultValueFormatter PERCENTAGE_FORMATTER
		{
			get
			{
				return ResultValueFormatters.PercentageFormatter;
			}
		}
		
		/// <summary>
		/// Returns the SecondsToHmsFormatter built with true; SECONDS_TO_HOUR_MINUTE returns the
		/// one built with false.
		/// </summary>
		public static ResultValueFormatter SECONDS_TO_HOUR_MINUTE_SECOND_FORMATTER
		{
			get
			{
				return ResultValueFormatters.SecondsToHourMinuteSecondFormatter;
			}
		}
		
		public static ResultValueFormatter SECONDS_TO_HOUR_MINUTE
		{
			get
			{
				return ResultValueFormatters.SecondsToHourMinuteFormatter;
			}
		}
		
		public static ResultValueFormatter SECONDS_TO_MINUTE_ROUNDED
		{
			get
			{
				return ResultValueFormatters.SecondsToMinuteRoundedFormatter;
			}
		}
		
		/// <summary>
		/// Expects bytes per second, not megabytes; passing an already converted value divides it
		/// again.
		/// </summary>
		public static ResultValueFormatter BYTES_PER_S_AS_MB_S_FORMATTER
		{
			get
			{
				return ResultValueFormatters.BytesPerSAsMbsFormatter;
			}
		}
		
		public static ResultValueFormatter BYTES_FORMATTER
		{
			get
			{
				return ResultValueFormatters.BytesFormatter;
			}
		}
		
		public static ResultValueFormatter DECIBEL_FORMATTER
		{
			get
			{
				return ResultValueFormatters.DecibelFormatter;
			}
		}
		
		public static ResultValueFormatter KBPS_FORMATTER
		{
			get
			{
				return ResultValueFormatters.KbpsFormatter;
			}
		}
		
		public static ResultValueFormatter ANDROID_SUBSCORE_FORMATTER
		{
			get
			{
				return ResultValueFormatters.AndroidSubscoreFormatter;
			}
		}
	}

}
