/*
 * Series key for draw-call counts that builds its key string from the data source, variable type
 * and sampling info, then passes that string to AbstractSeriesKey together with the variable's
 * unit type. The default constructor fixes event sampling, the BENCHMARK source and the
 * draw-calls-per-frame variable.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Text;
using com.minotec.arielle.monitoring.keys;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.minotec.arielle.monitoring
{
	public class DrawCallsSeriesKey : AbstractSeriesKey
	{
		/// <summary>
		/// Variable types this key covers; the list holds only DrawcallsPerFrameValue.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/monitoring/VariableType;>;")]
		public static com.google.common.collect.ImmutableList VARIABLE_TYPES;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeType()
		{
		}

		/// <summary>
		/// The key reads source/variable:sampling, and because DataSourceType.toString returns the
		/// short name, a BENCHMARK key starts with "BM/". samplingInfo and varType are both
		/// dereferenced before the base constructor runs, so neither may be null.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 162, 127, 27, 37, 135
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DrawCallsSeriesKey(SamplingInfo samplingInfo, DataSourceType dsType, VariableType varType) : base(new java.lang.StringBuilder().append(dsType).append("/").append(varType).append(":").append(samplingInfo.toString()).toString(), varType, dsType, samplingInfo, varType.getSingleUnitType())
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 158, 124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DrawCallsSeriesKey() : this(new SamplingInfo(SamplingInfoTypeEnum.EVENT), DataSourceType.BENCHMARK, VariableType.DrawcallsPerFrameValue)
		{
		}

		[LineNumberTable((ushort)11)]
		static DrawCallsSeriesKey()
		{
			DrawCallsSeriesKey.VARIABLE_TYPES = com.google.common.collect.ImmutableList.of(VariableType.DrawcallsPerFrameValue);
		}
	}
}
