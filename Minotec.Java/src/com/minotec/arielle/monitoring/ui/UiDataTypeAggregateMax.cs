/*
 * Derives a display series that holds, at each sample index, the largest value among all source
 * series of one variable type. selectSuitableSourceSeries picks the series whose variable type is
 * sourceVariableType and requires them to share one sampling info. getSample then takes the
 * maximum across that list, skipping NaN samples. isMatch never matches a single series directly,
 * and getSamplingInfo reports UNKNOWN for the aggregate itself.
 */
using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using cli = global::System;
using ikvm = global::IKVM;


namespace com.minotec.arielle.monitoring.ui
{
	[global::IKVM.Attributes.Signature("Lcom/minotec/arielle/monitoring/ui/AbstractDataType<Ljava/lang/Double;>;")]
	public partial class UiDataTypeAggregateMax : global::com.minotec.arielle.monitoring.ui.AbstractDataType
	{
		/// <summary>
		/// Checks that the series share exactly one sampling info; the HashSet collapses equal
		/// infos into one entry. An empty list returns without checking. Two series with different
		/// infos give a set of size 2, so an IllegalArgumentException carrying that count is
		/// thrown.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/minotec/arielle/monitoring/Series;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
15, 104, 161, 102, 123, 109, 130, 105, 
127, 11, 104, 144 })]
		static void EnsureSingleSamplingInfo(global::java.util.List seriesList)
		{
			if (seriesList.size() == 0)
			{
				return ;
			}
			global::java.util.HashSet samplingInfos = new global::java.util.HashSet();
			for (global::java.util.Iterator iterator = seriesList.iterator(); iterator.hasNext(); )
			{
				global::com.minotec.arielle.monitoring.Series series = (global::com.minotec.arielle.monitoring.Series) iterator.next();
				((global::java.util.Set) samplingInfos).add(series.getSamplingInfo());
			}
			if (((global::java.util.Set) samplingInfos).size() > 1)
			{
				string msg = "Can't handle multiple different sampling infos " + ((global::java.util.Set) samplingInfos).size();
				throw new global::java.lang.IllegalArgumentException(msg);
			}
			if (((global::java.util.Set) samplingInfos).size() == 0)
			{
				string msg = "No samplingInfos found";
				throw new global::java.lang.IllegalArgumentException(msg);
			}
		}
		
		/// <summary>
		/// Takes the maximum of the values at sampleIndex over every series in the list. A NaN
		/// sample is skipped, and max is replaced when it is itself NaN or smaller than the sample:
		/// once max holds 3.0, a later NaN is ignored and a later 7.0 replaces it. If no series
		/// gives a non-NaN sample, or the list is empty, the starting value is returned unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(ILjava/util/List<Lcom/minotec/arielle/monitoring/Series;>;)Ljava/lang/Double;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
3, 106, 123, 105, 116, 130, 98 })]
		public virtual global::java.lang.Double getSample(int sampleIndex, global::java.util.List seriesList)
		{
			double max = global::System.BitConverter.Int64BitsToDouble((long) (9221120237041090560L));
			for (global::java.util.Iterator iterator = seriesList.iterator(); iterator.hasNext(); )
			{
				global::com.minotec.arielle.monitoring.Series series = (global::com.minotec.arielle.monitoring.Series) iterator.next();
				// Every series is read at the same index, so the samples compared come from the
				// same position in each series.
				double sample = series.getDoubleValue(sampleIndex);
				if (!global::java.lang.Double.isNaN((double) sample))
				{
					if (global::java.lang.Double.isNaN((double) max) || max < sample)
					{
						max = sample;
					}
				}
			}
			return global::java.lang.Double.valueOf(max);
		}
		
		/// <summary>
		/// The second argument is the type this aggregate reports, and the third is the type its
		/// source series must have.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
159, 157, 104, 103, 103, 103 })]
		public UiDataTypeAggregateMax(global::com.minotec.arielle.monitoring.UnitType unitType, global::com.minotec.arielle.monitoring.VariableType varType, global::com.minotec.arielle.monitoring.VariableType sourceVariableType) : base()
		{
			this.unitType = unitType;
			this.sourceVariableType = sourceVariableType;
			this.variableType = varType;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 23)]
		public override string toString()
		{
			return ((global::java.lang.StringBuilder) new global::java.lang.StringBuilder().append("UiDataTypeAggregateMax{unitType=").append((object) this.unitType)).append(", variableType=").append((object) this.variableType).append(", sourceVariableType=").append((object) this.sourceVariableType).append('}').toString();
		}
		
		/// <summary>
		/// Always false, so no single series is matched directly; the inputs are chosen by
		/// selectSuitableSourceSeries instead.
		/// </summary>
		protected internal override bool isMatch(global::com.minotec.arielle.monitoring.Series s)
		{
			return false;
		}
		
		/// <summary>
		/// Collects every series in seriesMap whose variable type is the same object as
		/// sourceVariableType. The result is validated with EnsureSingleSamplingInfo, so mixed
		/// sampling infos throw IllegalArgumentException instead of returning. No match yields an
		/// empty list.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Lcom/minotec/arielle/monitoring/SeriesKey;Lcom/minotec/arielle/monitoring/Series;>;)Ljava/util/List<Lcom/minotec/arielle/monitoring/Series;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
159, 179, 135, 102, 123, 110, 136, 130, 
134 })]
		public override global::java.util.List selectSuitableSourceSeries(global::java.util.Map seriesMap)
		{
			global::java.util.Collection series = seriesMap.values();
			global::java.util.ArrayList res = new global::java.util.ArrayList();
			for (global::java.util.Iterator iterator = series.iterator(); iterator.hasNext(); )
			{
				global::com.minotec.arielle.monitoring.Series s = (global::com.minotec.arielle.monitoring.Series) iterator.next();
				if (s.getVariableType() == this.sourceVariableType)
				{
					((global::java.util.List) res).add(s);
				}
			}
			global::com.minotec.arielle.monitoring.ui.UiDataTypeAggregateMax.EnsureSingleSamplingInfo((global::java.util.List) res);
			return res;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 83)]
		public virtual string getName()
		{
			return this.variableType.getName();
		}
		
		public override global::com.minotec.arielle.monitoring.UnitType getUnitType()
		{
			return this.unitType;
		}
		
		public override global::com.minotec.arielle.monitoring.VariableType getVariableType()
		{
			return this.variableType;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 95)]
		public virtual global::com.minotec.arielle.monitoring.SamplingInfo getSamplingInfo()
		{
			return new global::com.minotec.arielle.monitoring.SamplingInfo(global::com.minotec.arielle.monitoring.SamplingInfoTypeEnum.UNKNOWN);
		}
		
		/// <summary>
		/// Untyped access for the base class; returns getSample's boxed Double as object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 10)]
		public override object GetSampleObject(int i, global::java.util.List l)
		{
			return this.getSample(i, l);
		}
		
		/// <summary>
		/// Runs the AbstractDataType initialisation hook before this type is used.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		static UiDataTypeAggregateMax()
		{
			global::com.minotec.arielle.monitoring.ui.AbstractDataType.EnsureInitialized();
		}
	}
}
