/*
 * Drives the preparation of data for one UI data type. build asks the type in the parameters to
 * pick a source series from the monitoring data's series map and logs how many matched. If any
 * matched, it runs a UiDataSampleFilter over the data, with a UiDataSampleForwarder between the
 * filter and the caller's OutputSampleDelegate. The forwarder turns each filtered index into a
 * sample object before handing it on. The getters read through the parameters' UiDataType, so that
 * field must be set before they or build are called.
 */
namespace com.minotec.arielle.monitoring.ui
{
	using global::com.minotec.arielle.monitoring;
	using global::ikvm.lang;
	using global::java.lang;
	using global::java.util;
	using global::org.slf4j;

	[global::IKVM.Attributes.SignatureAttribute("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
	public class UiDataBuilder : global::java.lang.Object
	{
		/// <summary>
		/// Logger for this class, used for the trace message in build.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::org.slf4j.Logger logger;

		/// <summary>
		/// Source of the series map searched in build. It is also passed to the sample filter.
		/// </summary>
		internal global::com.minotec.arielle.monitoring.MonitoringData monitoringData;

		/// <summary>
		/// Supplies the UiDataType used for matching and sampling. The forwarder also reads the
		/// UiDataType through this field.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Lcom/minotec/arielle/monitoring/ui/UiDataParameters<TT;>;")]
		internal global::com.minotec.arielle.monitoring.ui.UiDataParameters dataParameters;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void EnsureInitialized() {}

        /// <summary>
        /// Stores both references without checks. The references are first read in build or in the
        /// getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 171, 104, 103, 103 })]
        public UiDataBuilder(global::com.minotec.arielle.monitoring.ui.UiDataParameters parameters, global::com.minotec.arielle.monitoring.MonitoringData data)
		{
			    dataParameters = parameters;
			    monitoringData = data;
		}

        /// <summary>
        /// When no series matches, the method returns after the trace log and output is never
        /// called. Otherwise the filter is created only after
        /// UiDataSampleFilter.InitializeStatics() has run. The forwarder receives the selected
        /// list, which after selectSuitableSourceSeries holds exactly one series in this branch.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/arielle/monitoring/ui/UiDataBuilder$OutputSampleDelegate<TT;>;)V")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 177, 156, 191, 42, 105, 151, 240, 75 })]
        public virtual void build(global::com.minotec.arielle.monitoring.ui.UiDataBuilder.OutputSampleDelegate output)
		{
			    global::java.util.List suitableSourceSeries = dataParameters.UiDataType.selectSuitableSourceSeries(monitoringData.getSeriesMap());
			    // slf4j fills the three "{}" placeholders in order: matched count, total series
			    // count, then the data type.
			    logger.trace("Found {} out of {} series that match required UiDataType {}", new object[]
			    {
			        global::java.lang.Integer.valueOf(suitableSourceSeries.size()),
			        global::java.lang.Integer.valueOf(monitoringData.getSeriesMap().size()),
			        dataParameters.UiDataType
			    });
			    if (suitableSourceSeries.size() > 0)
			    {
			        global::com.minotec.arielle.monitoring.ui.UiDataSampleFilter.InitializeStatics();
			        global::com.minotec.arielle.monitoring.ui.UiDataSampleFilter sampleFilter = new global::com.minotec.arielle.monitoring.ui.UiDataSampleFilter(dataParameters, monitoringData);
			        sampleFilter.filter(new global::com.minotec.arielle.monitoring.ui.UiDataSampleForwarder(this, suitableSourceSeries, output));
			    }
        }

        /// <summary>
        /// Delegates to the data type held in the parameters, so a null UiDataType throws here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(57)]
		public virtual global::com.minotec.arielle.monitoring.VariableType getVariableType()
		{
			return dataParameters.UiDataType.getVariableType();
		}

        /// <summary>
        /// Delegates to the data type held in the parameters, under the same requirement as
        /// getVariableType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(61)]
		public virtual global::com.minotec.arielle.monitoring.UnitType getUnitType()
		{
			return dataParameters.UiDataType.getUnitType();
		}

        /// <summary>
        /// Returns the same object build uses for matching, read fresh from the parameters on each
        /// call.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTableAttribute(67)]
		public virtual global::com.minotec.arielle.monitoring.ui.UiDataType getUiDataType()
		{
			return dataParameters.UiDataType;
		}

		/// <summary>
		/// Sets up the logger at type initialization.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(17)]
		static UiDataBuilder()
		{
			logger = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<UiDataBuilder>.Value);
        }

		/// <summary>
		/// Read-only view of monitoringData, since the setter is private.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public global::com.minotec.arielle.monitoring.MonitoringData data
        {
            [global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return monitoringData;
			}
            [global::IKVM.Attributes.HideFromJavaAttribute]
			private set
			{
				monitoringData = value;
			}
		}
		
		/// <summary>
		/// Read-only view of dataParameters, since the setter is private.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public global::com.minotec.arielle.monitoring.ui.UiDataParameters parameters
        {
            [global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return dataParameters;
			}
            [global::IKVM.Attributes.HideFromJavaAttribute]
			private set
			{
				dataParameters = value;
			}
		}
		
		/// <summary>
		/// Callback that receives each sample from build. It gets the builder, the filter's index
		/// and double value, and the object produced by the data type's getSample. Its boolean
		/// result is returned to the filter through the forwarder.
		/// </summary>
		[global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.SignatureAttribute("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
        [global::IKVM.Attributes.SourceFileAttribute("UiDataBuilder.java")]
		public interface OutputSampleDelegate
		{
			[global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/arielle/monitoring/ui/UiDataBuilder;IDTT;)Z")]
			bool sample(UiDataBuilder udb, int i, double d, object obj);
		}
	}
}
