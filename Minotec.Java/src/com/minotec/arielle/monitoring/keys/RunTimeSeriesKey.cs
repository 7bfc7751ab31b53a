/*
 * Defines one shared series key for the benchmark instance's run time in seconds, sampled per
 * event. It has the same structure as the other fixed-key classes. A private no-argument
 * constructor supplies the four fixed values and chains to a private four-argument constructor.
 * That constructor passes "source/variable:sampling" to the base key and keeps "source/variable"
 * for getNameWithoutSamplingInfo. The static constructor creates the single object, and INSTANCE
 * hands it out.
 */
namespace com.minotec.arielle.monitoring.keys
{
	using global::ikvm.lang;
	using global::java.lang;

	public class RunTimeSeriesKey : global::com.minotec.arielle.monitoring.keys.AbstractSeriesKey
	{
		/// <summary>
		/// Holds the name with the sampling suffix left off. It is set only in the constructor and
		/// read only through getNameWithoutSamplingInfo.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string nameWithoutSamplingInfo;

		internal static global::com.minotec.arielle.monitoring.keys.RunTimeSeriesKey sharedInstance;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void EnsureInitialized() {}

        public virtual string getNameWithoutSamplingInfo()
		{
			return nameWithoutSamplingInfo;
		}

        /// <summary>
        /// The base name gets ":" plus the sampling info's string form appended, while the short
        /// name stops at the variable. Sources printing as X and Y with sampling S give "X/Y:S" and
        /// "X/Y".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 155, 127, 30, 127, 7 })]
		private RunTimeSeriesKey(global::com.minotec.arielle.monitoring.DataSourceType dataSourceType, global::com.minotec.arielle.monitoring.VariableType variableType, global::com.minotec.arielle.monitoring.SamplingInfo samplingInfo, global::com.minotec.arielle.monitoring.UnitType unitType):base((dataSourceType + "/" + variableType + ":" + samplingInfo), variableType, dataSourceType, samplingInfo, unitType)
		{
			nameWithoutSamplingInfo = dataSourceType + "/" + variableType;
		}

        /// <summary>
        /// Because every constructor is private and only the static constructor calls this one, no
        /// code outside the class can make a second run-time key.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 151, 127, 2 })]
		private RunTimeSeriesKey() : this(global::com.minotec.arielle.monitoring.DataSourceType.BenchmarkInstance, global::com.minotec.arielle.monitoring.VariableType.RunTimeSecondsValue, new global::com.minotec.arielle.monitoring.SamplingInfo(global::com.minotec.arielle.monitoring.SamplingInfoTypeEnum.EVENT), global::com.minotec.arielle.monitoring.UnitType.SecondsUnit)
        {
        }
		
        [global::IKVM.Attributes.LineNumberTableAttribute(21)]
        static RunTimeSeriesKey()
		{
			// Runs before INSTANCE is first read, so the getter returns this object.
			sharedInstance = new global::com.minotec.arielle.monitoring.keys.RunTimeSeriesKey();
        }

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.minotec.arielle.monitoring.keys.RunTimeSeriesKey INSTANCE
        {
            [global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return sharedInstance;
			}
		}
	}
}
