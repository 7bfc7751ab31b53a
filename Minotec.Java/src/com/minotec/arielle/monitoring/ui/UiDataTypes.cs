/*
 * Builds, once per product, the ordered list of monitoring data types that the graphs show, then
 * answers lookups on it. The constructor picks exactly one build method by comparing the product
 * against known product instances, and it throws for any other product. Each build method adds a
 * fixed array of simple or aggregate-maximum types to a list builder. For four of the six build
 * methods it then appends one GPU type per entry of GpuSeriesKey.GpuVariableTypes before storing
 * the built list. getBy and getVariableTypes only read that list, so its order decides which entry
 * a lookup finds first.
 */
namespace com.minotec.arielle.monitoring.ui
{
	using System;
	using Product = com.minotec.arielle.model.types.Product;
	using GpuSeriesKey = com.minotec.arielle.monitoring.keys.GpuSeriesKey;
	using Precondition = com.minotec.arielle.util.Precondition;
	using TransformUtil = com.minotec.arielle.util.TransformUtil;
	using ImmutableList = com.google.common.collect.ImmutableList;

	using ImmutableSet = com.google.common.collect.ImmutableSet;

    using IKVM.Attributes;


    /// <summary>
    /// different data types for monitoring data
    /// 
    /// Covers the types of data shown in monitoring graphs
    /// for each product.
    /// </summary>
    public class UiDataTypes : java.lang.Object
	{

		[LineNumberTable(new byte[] { 160, 64, 134, 255, 160, 89, 88, 127, 0, 109, 
			130, 108 })]
		private void buildForPcMarkDesktop()
		{
			// The fixed PCMark desktop entries come first; the GPU entries appended below follow
			// them in list order.
			ImmutableList.Builder builder = ImmutableList.builder();
			// UiDataTypeAggregateMax takes the shown variable type followed by a second variable
			// type, here pairing CPU frequency with processor core clock frequency; entries built
			// with two arguments pass no DataVariant.
			UiDataType[] types = new UiDataType[]
			{
				new UiDataTypeAggregateMax(UnitType.MhzUnit, VariableType.CpuFrequencyValue, VariableType.ProcessorCoreClockFrequencyValue),
				new UiDataTypeAggregateMax(UnitType.CelsiusUnit, VariableType.CpuTemperatureValue, VariableType.ProcessorCoreTemperatureValue),
				new UiDataTypeSimple(UnitType.FramesPerSecondUnit, VariableType.FramesPerSecondValue),
				new UiDataTypeSimple(UnitType.FramesPerSecondUnit, VariableType.FramesPerSecondTargetValue),
				new UiDataTypeSimple(UnitType.WattsUnit, VariableType.CpuPowerConsumptionValue),
				new UiDataTypeSimple(UnitType.BatteryPercentageUnit, VariableType.BatteryLevelValue),
				new UiDataTypeSimple(UnitType.PercentageUnit, VariableType.CpuLoadValue)
			};
            // Adds all seven entries at once, keeping array order.
            builder.add((object[])types);
			// Adds one UiDataTypeGpuVariable per GPU variable type in that collection's iteration
			// order; the same loop closes the Android, 3DMark desktop and VRMark builds.
			java.util.Iterator unmodifiableIterator = GpuSeriesKey.GpuVariableTypes.iterator();
			while (unmodifiableIterator.hasNext())
			{
				VariableType variableType = (VariableType)unmodifiableIterator.next();
				builder.add((object)new UiDataTypeGpuVariable(variableType));
			}
			this.UI_DATA_TYPES = builder.build();
		}

		[LineNumberTable(new byte[] { 160, 122, 134, 255, 122, 73, 127, 0, 109, 98, 108 })]
		private void buildForAndroid()
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			// Unlike the desktop lists, each Android entry names its DataVariant: average for
			// battery level, temperatures and CPU load, and raw for draw calls per frame.
			UiDataType[] types = new UiDataType[]
			{
				new UiDataTypeSimple(UnitType.BatteryPercentageUnit, VariableType.BatteryLevelValue, DataVariant.AverageInstance),
				new UiDataTypeSimple(UnitType.CelsiusUnit, VariableType.BatteryTemperatureValue, DataVariant.AverageInstance),
				new UiDataTypeSimple(UnitType.CelsiusUnit, VariableType.ThermalZoneTemperatureValue, DataVariant.AverageInstance),
				new UiDataTypeSimple(UnitType.PercentageUnit, VariableType.CpuLoadValue, DataVariant.AverageInstance),
				new UiDataTypeSimple(UnitType.DrawcallsPerFrameUnit, VariableType.DrawcallsPerFrameValue, DataVariant.RawInstance)
			};
			builder.add((object[])types);
			java.util.Iterator unmodifiableIterator = GpuSeriesKey.GpuVariableTypes.iterator();
			while (unmodifiableIterator.hasNext())
			{
				VariableType variableType = (VariableType)unmodifiableIterator.next();
				builder.add((object)new UiDataTypeGpuVariable(variableType));
			}
			this.UI_DATA_TYPES = builder.build();
		}

		[LineNumberTable(new byte[] { 160, 156, 106, 255, 123, 101, 127, 0, 109, 94, 
			108 })]
		private void buildFor3dMarkDesktop()
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			// Several aggregate entries pass the same variable type twice, such as GPU temperature
			// or GPU load, so the shown type and the second type are equal there.
			UiDataType[] types = new UiDataType[]
			{
				new UiDataTypeAggregateMax(UnitType.CelsiusUnit, VariableType.CpuTemperatureValue, VariableType.ProcessorCoreTemperatureValue),
				new UiDataTypeAggregateMax(UnitType.CelsiusUnit, VariableType.GpuTemperatureValue, VariableType.GpuTemperatureValue),
				new UiDataTypeAggregateMax(UnitType.MhzUnit, VariableType.CpuFrequencyValue, VariableType.ProcessorCoreClockFrequencyValue),
				new UiDataTypeSimple(UnitType.WattsUnit, VariableType.CpuPowerConsumptionValue),
				new UiDataTypeAggregateMax(UnitType.MhzUnit, VariableType.GpuCoreClockValue, VariableType.GpuCoreClockValue),
				new UiDataTypeAggregateMax(UnitType.PercentageUnit, VariableType.GpuLoadValue, VariableType.GpuLoadValue),
				new UiDataTypeSimple(UnitType.FramesPerSecondUnit, VariableType.FramesPerSecondValue),
				new UiDataTypeSimple(UnitType.FramesPerSecondUnit, VariableType.FramesPerSecondAvgPerLoopValue),
				new UiDataTypeAggregateMax(UnitType.PercentageUnit, VariableType.CpuLoadValue, VariableType.CpuLoadValue)
			};
			// The nine fixed entries precede the appended GPU entries.
			builder.add((object[])types);
			java.util.Iterator unmodifiableIterator = GpuSeriesKey.GpuVariableTypes.iterator();
			while (unmodifiableIterator.hasNext())
			{
				VariableType variableType = (VariableType)unmodifiableIterator.next();
				builder.add((object)new UiDataTypeGpuVariable(variableType));
			}
			this.UI_DATA_TYPES = builder.build();
		}

		[LineNumberTable(new byte[] { 160, 142, 106, 255, 124, 83, 127, 0, 109, 123, 
			108 })]
		private void buildForVrMark()
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			// Every VRMark simple entry is raw; frame-rate, timing and millivolt signal types come
			// before the CPU aggregates.
			UiDataType[] types = new UiDataType[]
			{
				new UiDataTypeSimple(UnitType.SecondsUnit, VariableType.GpuTimeValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.SecondsUnit, VariableType.CpuTimeValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.FramesPerSecondUnit, VariableType.FramesPerSecondValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.FramesPerSecondUnit, VariableType.FramesPerSecondTargetValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.FramesPerSecondUnit, VariableType.ApplicationDroppedFramesValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.FramesPerSecondUnit, VariableType.CompositorDroppedFramesValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.FramesPerSecondUnit, VariableType.EmulatedFramesPerSecondValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.MillivoltsUnit, VariableType.RenderCallSignalValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.MillivoltsUnit, VariableType.DisplayBrightnessValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.MillivoltsUnit, VariableType.SerialSignalValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.FramesPerSecondUnit, VariableType.FramesPerSecondOculusMinValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.FramesPerSecondUnit, VariableType.FramesPerSecondOculusRecommendedValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.FramesPerSecondUnit, VariableType.FramesPerSecondHtcViveRecommendedValue, DataVariant.RawInstance),
				new UiDataTypeAggregateMax(UnitType.CelsiusUnit, VariableType.CpuTemperatureValue, VariableType.ProcessorCoreTemperatureValue),
				new UiDataTypeAggregateMax(UnitType.MhzUnit, VariableType.CpuFrequencyValue, VariableType.ProcessorCoreClockFrequencyValue),
				new UiDataTypeSimple(UnitType.WattsUnit, VariableType.CpuPowerConsumptionValue),
				new UiDataTypeAggregateMax(UnitType.PercentageUnit, VariableType.CpuLoadValue, VariableType.CpuLoadValue)
			};
			builder.add((object[])types);
			java.util.Iterator unmodifiableIterator = GpuSeriesKey.GpuVariableTypes.iterator();
			while (unmodifiableIterator.hasNext())
			{
				VariableType variableType = (VariableType)unmodifiableIterator.next();
				builder.add((object)new UiDataTypeGpuVariable(variableType));
			}
			this.UI_DATA_TYPES = builder.build();
		}

		[LineNumberTable(new byte[] { 160, 156, 106, 255, 60, 78, 108 })]
		private void buildForVrMarkLatency()
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			// Holds only three raw millivolt signals, and no GPU entries are appended for this
			// product.
			UiDataType[] types = new UiDataType[]
			{
				new UiDataTypeSimple(UnitType.MillivoltsUnit, VariableType.MotionSignalValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.MillivoltsUnit, VariableType.DisplayBrightnessValue, DataVariant.RawInstance),
				new UiDataTypeSimple(UnitType.MillivoltsUnit, VariableType.SerialSignalValue, DataVariant.RawInstance)
			};
			builder.add((object[])types);
			this.UI_DATA_TYPES = builder.build();
		}

		[LineNumberTable(new byte[] { 159, 191, 104, 152, 109 })]
		private void buildForServermarkVdi()
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			// Holds only load, RAM and disk entries built without a DataVariant, and no GPU
			// entries are appended.
			UiDataType[] types = new UiDataType[]
			{
				new UiDataTypeSimple(UnitType.PercentageUnit, VariableType.CpuLoadValue),
				new UiDataTypeSimple(UnitType.RamPercentageUnit, VariableType.RamLoadValue),
				new UiDataTypeSimple(UnitType.DataRateUnit, VariableType.DiskUsageValue)
			};
			builder.add((object[])types);
			this.UI_DATA_TYPES = builder.build();
		}

		[LineNumberTable(new byte[] { 159, 174, 104, 223, 8, 102, 194, 102, 130, 103, 
			130, 102, 130, 102, 130, 103, 130, 159, 11 })]
		public UiDataTypes(Product product)
		{
			// Compares products by reference against the shared Product instances; three PCMark
			// products share one list and three Android products share another.
			if (product == Product.PcMark8Product || product == Product.PcMarkEProduct || product == Product.PcMark10Product)
			{
				this.buildForPcMarkDesktop();
			}
			else if (product == Product.PcmAndroidProduct || product == Product.DmAndroidProduct || product == Product.VrmAndroidProduct)
			{
				this.buildForAndroid();
			}
			else if (product == Product.DmProduct)
			{
				this.buildFor3dMarkDesktop();
			}
			else if (product == Product.VrMarkProduct)
			{
				this.buildForVrMark();
			}
			else if (product == Product.VrMarkLatencyProduct)
			{
				this.buildForVrMarkLatency();
			}
			else if (product == Product.ServerMarkVdiProduct)
			{
				this.buildForServermarkVdi();
			}
			else
			{
				// Any product without a branch throws here, so every constructed instance holds a
				// built list.
				string message = new java.lang.StringBuilder().append("not prepared for ").append(product.name()).toString();
				throw new java.lang.RuntimeException(message);
			}
		}

		[LineNumberTable(new byte[] { 160, 187, 134, 255, 55, 110 })]
		public virtual UiDataType getBy(VariableType varType)
		{
			// Scans linearly in list order; the first entry whose variable type is the same
			// instance as varType wins, so a fixed entry is found before any appended GPU entry of
			// the same type.
			java.util.Iterator unmodifiableIterator = this.UI_DATA_TYPES.iterator();
			while (unmodifiableIterator.hasNext())
			{
				UiDataType uiDataType = (UiDataType)unmodifiableIterator.next();
				if (uiDataType.getVariableType() == varType)
				{
					return uiDataType;
				}
			}
			// A missing type is an error rather than a null result, and the message includes the
			// whole list to show what this product offers.
			string message = new java.lang.StringBuilder().append("No monitoring UiDataType for VariableType ").append((object)varType).append(" ").append((object)this.UI_DATA_TYPES).toString();
			throw new java.lang.IllegalArgumentException(message);
		}

		[LineNumberTable(new byte[] { 160, 199, 102, 127, 1, 109 })]
		public virtual ImmutableSet getVariableTypes()
		{
			// Guava's ImmutableSet drops repeated variable types and keeps first-insertion order,
			// so the result follows list order.
			ImmutableSet.Builder builder = ImmutableSet.builder();
			java.util.Iterator unmodifiableIterator = this.UI_DATA_TYPES.iterator();
			while (unmodifiableIterator.hasNext())
			{
				UiDataType uiDataType = (UiDataType)unmodifiableIterator.next();
				builder.add((object)uiDataType.getVariableType());
			}
			return builder.build();
		}

        /// <summary>
        /// Assigned once, by whichever build method the constructor runs, and not reassigned
        /// afterwards.
        /// </summary>
        private ImmutableList UI_DATA_TYPES;

    }

}
