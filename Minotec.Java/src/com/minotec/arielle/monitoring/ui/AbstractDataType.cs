/*
 * Provides the shared base for UI data types. Each subclass decides through isMatch which series
 * it can show and reports its unit and variable type. selectSuitableSourceSeries runs isMatch over
 * every series in a map and returns at most one match, logging a warning when it had to discard
 * others. getSample hands sample extraction to the subclass's GetSampleObject, and the forwarder
 * calls it for each sample the filter reports.
 */
namespace com.minotec.arielle.monitoring.ui
{
	using global::com.minotec.arielle.monitoring;
	using global::ikvm.lang;
	using global::java.lang;
	using global::java.util;
	using global::org.slf4j;

	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"com.minotec.arielle.monitoring.ui.UiDataType"
	 })]
	[global::IKVM.Attributes.SignatureAttribute("<T:Ljava/lang/Object;>Ljava/lang/Object;Lcom/minotec/arielle/monitoring/ui/UiDataType<TT;>;")]
	public abstract class AbstractDataType : global::java.lang.Object, global::com.minotec.arielle.monitoring.ui.UiDataType
	{
		// One logger for the class, set by the static constructor. The warning in
		// selectSuitableSourceSeries uses it.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::org.slf4j.Logger logger;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(16)]
        public AbstractDataType()
		{
		}

		// Subclass test for whether a series fits this data type. selectSuitableSourceSeries calls
		// it once per series in the map.
		protected internal abstract bool isMatch(global::com.minotec.arielle.monitoring.Series s);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        protected internal static void EnsureInitialized() {}

        [global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract global::com.minotec.arielle.monitoring.UnitType getUnitType();

		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract global::com.minotec.arielle.monitoring.VariableType getVariableType();

		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public virtual object getSample(int i, global::java.util.List list)
		{
			// Reaches the subclass's typed getSample through its bridge, as Java's bridge method does.
			return GetSampleObject(i, list);
		}

		// Implemented by subclasses to turn index i and the list of series into a sample object.
		// getSample passes both arguments through unchanged.
		public abstract object GetSampleObject(int i, global::java.util.List l);

		// Goes through the map's values in the map's own iteration order and keeps each series
		// that isMatch accepts. No matches give an empty list, and one match gives a one-element
		// list. Three matches give a warning plus a new list holding only the first match, so
		// which series wins depends on that iteration order.
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Map<Lcom/minotec/arielle/monitoring/SeriesKey;Lcom/minotec/arielle/monitoring/Series;>;)Ljava/util/List<Lcom/minotec/arielle/monitoring/Series;>;")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 163, 103, 134, 123, 105, 136, 162, 105, 127, 41, 103, 111, 131 })]
        public virtual global::java.util.List selectSuitableSourceSeries(global::java.util.Map seriesMap)
		{
			    global::java.util.Collection series = seriesMap.values();
			    global::java.util.List matches = new global::java.util.ArrayList();
			    global::java.util.Iterator i = series.iterator();
			    while (i.hasNext())
			    {
			        global::com.minotec.arielle.monitoring.Series someSeries = (global::com.minotec.arielle.monitoring.Series) i.next();
			        if (isMatch(someSeries))
			        {
			            matches.add(someSeries);
			        }
			    }
			    if (matches.size() > 1)
			    {
			        logger.warn("More than one series matching series " + getUnitType() + " and " + getVariableType() + ". Using only the first, ignoring rest.");
			        global::java.util.List firstMatch = new global::java.util.ArrayList();
			        firstMatch.add(matches.get(0));
			        return firstMatch;
			    }
			    else
			    {
			        return matches;
			    }
        }

		// Creates the logger at type initialization, so the logger exists before the warning can
		// be logged.
		[global::IKVM.Attributes.LineNumberTableAttribute(18)]
		static AbstractDataType()
		{
			logger = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<AbstractDataType>.Value);
		}
	}
}
