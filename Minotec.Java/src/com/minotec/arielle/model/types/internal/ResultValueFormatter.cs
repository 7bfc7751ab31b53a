/*
 * Turns a double into UI text, with or without a unit suffix or as a bare number, and exposes the
 * Unit; marked obsolete.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.model.types.@internal
{
	[global::System.Obsolete]
	[global::java.lang.Deprecated()]
	public interface ResultValueFormatter
	{
		string formatForUiWithoutSuffixUnit(double d);
		global::com.minotec.arielle.model.types.@internal.Unit getUnitForUi();
		string formatForUi(double d);
		global::com.minotec.arielle.model.types.@internal.Unit getUnit();
		string formatNumberForUi(double d);
	}
}
