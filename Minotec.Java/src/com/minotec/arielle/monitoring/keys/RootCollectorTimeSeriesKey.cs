/*
 * Defines one shared series key for the root collector instance's time value, sampled per event
 * and measured in seconds. The static constructor builds that instance through the private
 * no-argument constructor. That constructor fixes the data source, variable, sampling and unit,
 * and chains to the four-argument constructor. The four-argument constructor builds the full name
 * handed to the base key and also keeps a shorter name that drops the sampling part. Callers read
 * the object through INSTANCE, since both constructors are private.
 */
namespace com.minotec.arielle.monitoring.keys
{
	using global::ikvm.lang;
	using global::java.lang;

	public class RootCollectorTimeSeriesKey : global::com.minotec.arielle.monitoring.keys.AbstractSeriesKey
	{
		/// <summary>
		/// Holds the full name minus its ":" and sampling suffix, so two keys that differ only in
		/// sampling give the same value here. It is assigned once, in the constructor.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string nameWithoutSamplingInfo;

		/// <summary>
		/// Written by the static constructor and returned as is by the INSTANCE getter.
		/// </summary>
		internal static global::com.minotec.arielle.monitoring.keys.RootCollectorTimeSeriesKey sharedInstance;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void EnsureInitialized() {}

        public virtual string getNameWithoutSamplingInfo()
		{
			return nameWithoutSamplingInfo;
		}

        /// <summary>
        /// Both names are built by concatenating the string forms of the values. For example, a
        /// data source printing as A, variable B and sampling S give "A/B:S" to the base class and
        /// "A/B" to nameWithoutSamplingInfo.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 155, 127, 30, 127, 7 })]
		private RootCollectorTimeSeriesKey(global::com.minotec.arielle.monitoring.DataSourceType dataSourceType, global::com.minotec.arielle.monitoring.VariableType variableType, global::com.minotec.arielle.monitoring.SamplingInfo samplingInfo, global::com.minotec.arielle.monitoring.UnitType unitType):base((dataSourceType + "/" + variableType + ":" + samplingInfo), variableType, dataSourceType, samplingInfo, unitType)
		{
			nameWithoutSamplingInfo = dataSourceType + "/" + variableType;
		}

        /// <summary>
        /// The only caller is the static constructor, so every instance this class creates carries
        /// these same four values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 151, 127, 2 })]
		private RootCollectorTimeSeriesKey() : this(global::com.minotec.arielle.monitoring.DataSourceType.RootCollectorInstance, global::com.minotec.arielle.monitoring.VariableType.TimeValue, new global::com.minotec.arielle.monitoring.SamplingInfo(global::com.minotec.arielle.monitoring.SamplingInfoTypeEnum.EVENT), global::com.minotec.arielle.monitoring.UnitType.SecondsUnit)
        {
        }
		
        [global::IKVM.Attributes.LineNumberTableAttribute(21)]
        static RootCollectorTimeSeriesKey()
		{
			// The runtime runs this before the type's static members are first used, so reading
			// INSTANCE triggers creation of the object.
			sharedInstance = new global::com.minotec.arielle.monitoring.keys.RootCollectorTimeSeriesKey();
        }

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.minotec.arielle.monitoring.keys.RootCollectorTimeSeriesKey INSTANCE
        {
            [global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return sharedInstance;
			}
		}
	}
}
