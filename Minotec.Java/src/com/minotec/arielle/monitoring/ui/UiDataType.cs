/*
 * Adapts monitoring series for the UI as values of T. A caller can pass a map from SeriesKey to
 * Series to selectSuitableSourceSeries, which returns a list of Series. That list, with an int
 * index, then goes to getSample to read one T.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.monitoring.ui
{
	[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
	public interface UiDataType
	{
		global::com.minotec.arielle.monitoring.UnitType getUnitType();
		global::com.minotec.arielle.monitoring.VariableType getVariableType();
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Lcom/minotec/arielle/monitoring/SeriesKey;Lcom/minotec/arielle/monitoring/Series;>;)Ljava/util/List<Lcom/minotec/arielle/monitoring/Series;>;")]
		global::java.util.List selectSuitableSourceSeries(global::java.util.Map m);
		[global::IKVM.Attributes.Signature("(ILjava/util/List<Lcom/minotec/arielle/monitoring/Series;>;)TT;")]
		object getSample(int i, global::java.util.List l);
	}
}
