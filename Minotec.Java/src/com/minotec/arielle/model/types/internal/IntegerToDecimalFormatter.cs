/*
 * Turns values stored as scaled integers into decimals for display. formatForUi and
 * formatForUiWithoutSuffixUnit divide by divider first and then format. The unitless check looks
 * at unit, while the printed suffix comes from unitForUi.
 */
using com.minotec.arielle.util;
using java.text;
namespace com.minotec.arielle.model.types.@internal
{
	public class IntegerToDecimalFormatter : object, ResultValueFormatter
	{
		private Unit unit;
		
		private Unit unitForUi;
		
		private DecimalFormat decimalFormat;
		
		private int divider;
		
		public IntegerToDecimalFormatter(Unit unit, Unit unitForUi, int fractionDigits, int divider)
		{
			this.unit = unit;
			this.unitForUi = unitForUi;
			this.divider = divider;
			this.decimalFormat = FormatUtil.decimalFormat(fractionDigits);
		}
		
		public virtual string formatForUi(double value)
		{
			if (this.unit == Unit.UnitlessUnit)
			{
				// This is double division, so a divider of 0 gives infinity or NaN instead of
				// throwing.
				return formatNumberForUi((double) value / (double) this.divider);
			}
			return new java.lang.StringBuilder().append(formatNumberForUi((double) value / (double) this.divider)).append(" ").append(this.unitForUi.getEnglishUnit()).toString();
		}
		
		public virtual string formatForUiWithoutSuffixUnit(double value)
		{
			return formatNumberForUi((double) value / (double) this.divider);
		}
		
		/// <summary>
		/// Formats the value as given, without dividing, so direct callers must pass a value that
		/// is already divided.
		/// </summary>
		public virtual string formatNumberForUi(double value)
		{
			return this.decimalFormat.format(value);
		}
		
		/// <summary>
		/// Uses the same unit for storage and display.
		/// </summary>
		public IntegerToDecimalFormatter(Unit unit, int fractionDigits, int divider) : this(unit, unit, fractionDigits, divider)
		{
		}
		
		public virtual Unit getUnit()
		{
			return this.unit;
		}
		
		public virtual Unit getUnitForUi()
		{
			return this.unitForUi;
		}
	}

}
