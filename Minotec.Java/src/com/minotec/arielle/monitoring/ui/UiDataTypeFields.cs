// Written for the build: the field declarations of the UI data types are missing from the sources (each class
// is partial and its fields' part is not there). Written from the constructors that set them.
namespace com.minotec.arielle.monitoring.ui
{
	public partial class UiDataTypeSimple
	{
		private readonly global::com.minotec.arielle.monitoring.UnitType seriesUnit;

		private readonly global::com.minotec.arielle.monitoring.VariableType variableType;

		private readonly global::com.minotec.arielle.monitoring.DataVariant variant;
	}

	public partial class UiDataTypeText
	{
		private readonly global::com.minotec.arielle.monitoring.UnitType seriesUnit;

		private readonly global::com.minotec.arielle.monitoring.VariableType variableType;

		private readonly global::com.minotec.arielle.monitoring.DataVariant variant;
	}

	public partial class UiDataTypeGpuVariable
	{
		private readonly global::com.minotec.arielle.monitoring.VariableType variableType;
	}

	public partial class UiDataTypeAggregateMax
	{
		private readonly global::com.minotec.arielle.monitoring.UnitType unitType;

		private readonly global::com.minotec.arielle.monitoring.VariableType sourceVariableType;

		private readonly global::com.minotec.arielle.monitoring.VariableType variableType;
	}
}
