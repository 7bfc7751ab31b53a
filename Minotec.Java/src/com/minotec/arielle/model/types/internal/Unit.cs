/*
 * Lists the measurement units that result values can carry, as an enum whose constants each hold
 * the English text shown after a number. The static constructor builds all twenty constants with
 * fixed ordinals and collects them in an array, in ordinal order. values returns a copy of that
 * array, and valueOf looks a constant up by its constant name.
 */
using ikvm.@internal;
using System;

namespace com.minotec.arielle.model.types.@internal
{
	[Serializable]
	public sealed class Unit : java.lang.Enum
	{
		internal static Unit UnitlessUnit;
		internal static Unit PointsUnit;
		internal static Unit FpsUnit;
		internal static Unit Fp100sUnit;
		internal static Unit Fp10sUnit;
		internal static Unit MbPerSecondUnit;
		internal static Unit DrawCallsPerSecondUnit;
		internal static Unit DrawCallsPerFrameUnit;
		internal static Unit PercentageUnit;
		internal static Unit BasisPointUnit;
		internal static Unit PermilleUnit;
		internal static Unit SecondsUnit;
		internal static Unit BytesPerSecondUnit;
		internal static Unit BytesUnit;
		internal static Unit TransactionsPerSecondUnit;
		internal static Unit MillisecondsUnit;
		internal static Unit MicrosecondsUnit;
		internal static Unit DecibelUnit;
		internal static Unit KbpsUnit;
		internal static Unit MinutesUnit;
		/// <summary>
		/// English text for this unit; the unitless constant holds an empty string.
		/// </summary>
		internal string EnglishUnitText;
		/// <summary>
		/// Holds every constant in ordinal order; values hands out only copies of it.
		/// </summary>
		private static Unit[] AllUnits;

		/// <summary>
		/// Gets the unit name in English.
		/// </summary>
		public string getEnglishUnit()
		{
			return this.EnglishUnitText;
		}

		private Unit(string name, int ordinal, string englishUnit)
		  : base(name, ordinal)
		{
			this.EnglishUnitText = englishUnit;
		}

		public static Unit[] values()
		{
			// Cloning lets callers change the returned array without changing the shared one.
			return (Unit[])Unit.AllUnits.Clone();
		}

		public static Unit valueOf(string name)
		{
			// The lookup uses the constant name passed to the constructor, such as "SECONDS", not
			// the English text; an unknown name makes the standard Java enum lookup throw.
			return (Unit)java.lang.Enum.valueOf(ClassLiteral<Unit>.Value, name);
		}

		static Unit()
		{
			// Each ordinal must match the constant's position in AllUnits, starting at 0 and
			// running without gaps up to 19.
			Unit.UnitlessUnit = new Unit("UNITLESS", 0, "");
			Unit.PointsUnit = new Unit("POINTS", 1, "points");
			Unit.FpsUnit = new Unit("FPS", 2, "fps");
			Unit.Fp100sUnit = new Unit("FP100S", 3, "fp100s");
			Unit.Fp10sUnit = new Unit("FP10S", 4, "fp10s");
			Unit.MbPerSecondUnit = new Unit("MB_S", 5, "MB/s");
			Unit.DrawCallsPerSecondUnit = new Unit("DCPS", 6, "DRAW_CALLS_PER_SECOND");
			Unit.DrawCallsPerFrameUnit = new Unit("DCPF", 7, "Draw Calls/frame");
			Unit.PercentageUnit = new Unit("PERCENTAGE", 8, "%");
			Unit.BasisPointUnit = new Unit("BASIS_POINT", 9, "‱");
			Unit.PermilleUnit = new Unit("PERMILLE", 10, "‰");
			Unit.SecondsUnit = new Unit("SECONDS", 11, "s");
			Unit.BytesPerSecondUnit = new Unit("BYTES_PER_S", 12, "Bytes/s");
			Unit.BytesUnit = new Unit("BYTES", 13, "Bytes");
			Unit.TransactionsPerSecondUnit = new Unit("TPS", 14, "Transactions/s");
			Unit.MillisecondsUnit = new Unit("MILLISECONDS", 15, "ms");
			Unit.MicrosecondsUnit = new Unit("MICROSECONDS", 16, "µs");
			Unit.DecibelUnit = new Unit("DECIBEL", 17, "dB");
			Unit.KbpsUnit = new Unit("KBPS", 18, "kbps");
			Unit.MinutesUnit = new Unit("MINUTES", 19, "min");
			Unit.AllUnits = new Unit[20]
			{
				Unit.UnitlessUnit,
				Unit.PointsUnit,
				Unit.FpsUnit,
				Unit.Fp100sUnit,
				Unit.Fp10sUnit,
				Unit.MbPerSecondUnit,
				Unit.DrawCallsPerSecondUnit,
				Unit.DrawCallsPerFrameUnit,
				Unit.PercentageUnit,
				Unit.BasisPointUnit,
				Unit.PermilleUnit,
				Unit.SecondsUnit,
				Unit.BytesPerSecondUnit,
				Unit.BytesUnit,
				Unit.TransactionsPerSecondUnit,
				Unit.MillisecondsUnit,
				Unit.MicrosecondsUnit,
				Unit.DecibelUnit,
				Unit.KbpsUnit,
				Unit.MinutesUnit
			};
		}
	}
}
