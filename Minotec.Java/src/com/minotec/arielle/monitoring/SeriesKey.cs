/*
 * Identifies a monitoring series by name, variable type, unit, sampling info, data source type and
 * data variant. UiDataType uses it as the key of the series map it filters.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.monitoring
{
	public interface SeriesKey
	{
		string getName();
		global::com.minotec.arielle.monitoring.VariableType getVariableType();
		global::com.minotec.arielle.monitoring.UnitType getSeriesUnit();
		global::com.minotec.arielle.monitoring.SamplingInfo getSamplingInfo();
		global::com.minotec.arielle.monitoring.DataSourceType getDataSourceType();
		global::com.minotec.arielle.monitoring.DataVariant getDataVariant();
	}
}
