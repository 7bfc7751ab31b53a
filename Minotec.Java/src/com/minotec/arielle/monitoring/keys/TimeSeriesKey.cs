/*
 * Builds a general series key from a sampling info, data source and variable. The constructor
 * forms the name "source/variable:sampling" and takes the unit from the variable type. A separate
 * static list names two frame-rate variable types. The constructor does not consult that list.
 */
namespace com.minotec.arielle.monitoring.keys
{
	using global::com.minotec.arielle.monitoring;
	using global::com.google.common.collect;
	using global::ikvm.lang;
	using global::java.lang;
	using global::java.util;

	public class TimeSeriesKey : global::com.minotec.arielle.monitoring.keys.AbstractSeriesKey
	{
		/// <summary>
		/// Immutable list with exactly two entries, filled once at type initialization and exposed
		/// through VARIABLE_TYPES.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/monitoring/VariableType;>;")]
		internal static global::com.google.common.collect.ImmutableList variableTypes;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void EnsureInitialized() {}

        /// <summary>
        /// samplingInfo.toString() and varType.getSingleUnitType() are called while building the
        /// base arguments, so a null for either throws at construction.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 160, 127, 27, 37, 135 })]
		public TimeSeriesKey(global::com.minotec.arielle.monitoring.SamplingInfo samplingInfo, global::com.minotec.arielle.monitoring.DataSourceType dsType,
		global::com.minotec.arielle.monitoring.VariableType varType):base((dsType + "/" + varType + ":" + samplingInfo.toString()), varType, dsType, samplingInfo, varType.getSingleUnitType())
		{
        }

        [global::IKVM.Attributes.LineNumberTableAttribute(13)]
        static TimeSeriesKey()
		{
			variableTypes = global::com.google.common.collect.ImmutableList.of(global::com.minotec.arielle.monitoring.VariableType.FramesPerSecondValue, global::com.minotec.arielle.monitoring.VariableType.EmulatedFramesPerSecondValue);
        }

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.google.common.collect.ImmutableList VARIABLE_TYPES
        {
            [global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return variableTypes;
			}
		}
	}
}
