/*
 * Shapes how Jackson writes benchmark results for XML export by attaching annotations to model
 * types without changing those types. When the module is registered on a mapper, setupModule pairs
 * each target type with a mix-in class. Jackson then treats each annotation on a mix-in method as
 * if it sat on the target method with the same signature. Most of the mix-ins mark getters with
 * JsonIgnore so that those properties are left out. FormattedNameValueUnitMixin uses JsonValue to
 * write its type as one string. The nested classes only supply annotations, so the objects being
 * written stay instances of their own model types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using com.fasterxml.jackson.databind.module;
using com.minotec.arielle.model.device;
using com.minotec.arielle.model.systeminfo;
using IKVM.Attributes;
using ikvm.@internal;
namespace com.minotec.arielle.benchmarkresult.impl
{

	[Serializable]
	[Modifiers(Modifiers.Super)]
	internal sealed class XmlExportJacksonModule : SimpleModule
	{
		/// <summary>
		/// Drops six CPU readings from the output: average core frequency, maximum and minimum
		/// frequency, per-core frequencies, load percentage and scaling governor. Each override
		/// only delegates to base, because Jackson matches the annotation by signature and never
		/// runs this body.
		/// </summary>
		[InnerClass(null, Modifiers.Private)]
		[SourceFile("XmlExportJacksonModule.java")]
		[Modifiers(Modifiers.Super)]
		internal sealed class CpuDataMixin : CpuData
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(42)]
			private CpuDataMixin(XmlExportJacksonModule this0)
			{
				OwnerModule = this0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(46)]
			[JsonIgnore]
			public override double getAvgOfCoreFrequenciesMhz()
			{
				return base.getAvgOfCoreFrequenciesMhz();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(52)]
			[JsonIgnore]
			public override int getMaximumFrequencyHz()
			{
				return base.getMaximumFrequencyHz();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(58)]
			[JsonIgnore]
			public override int getMinimumFrequencyHz()
			{
				return base.getMinimumFrequencyHz();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(64)]
			[JsonIgnore]
			public override int[] getCoreFrequenciesHz()
			{
				return base.getCoreFrequenciesHz();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonIgnore]
			[LineNumberTable(70)]
			public override long getLoadPercentage()
			{
				return base.getLoadPercentage();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonIgnore]
			[LineNumberTable(76)]
			public override string getScalingGovernor()
			{
				return base.getScalingGovernor();
			}

			/// <summary>
			/// Holds the enclosing module passed to the constructor.
			/// </summary>
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal XmlExportJacksonModule OwnerModule = null;
		}

		/// <summary>
		/// With JsonValue on getValue, Jackson writes each FormattedNameValueUnit as the string
		/// that getValue returns, not as an object built from its properties.
		/// </summary>
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		[SourceFile("XmlExportJacksonModule.java")]
		[Modifiers(Modifiers.Super)]
		internal sealed class FormattedNameValueUnitMixin : FormattedNameValueUnit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(24)]
			private FormattedNameValueUnitMixin()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(28)]
			[JsonValue]
			public override string getValue()
			{
				return base.getValue();
			}
		}

		/// <summary>
		/// Leaves only available RAM in megabytes out of serialized MemoryData, while its other
		/// properties keep their default handling.
		/// </summary>
		[InnerClass(null, Modifiers.Private)]
		[SourceFile("XmlExportJacksonModule.java")]
		[Modifiers(Modifiers.Super)]
		internal sealed class MemoryDataMixin : MemoryData
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(80)]
			private MemoryDataMixin(XmlExportJacksonModule this0)
			{
				OwnerModule = this0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonIgnore]
			[LineNumberTable(84)]
			public override int getAvailableRamMB()
			{
				return base.getAvailableRamMB();
			}

			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal XmlExportJacksonModule OwnerModule = null;
		}

		/// <summary>
		/// Implements the interface rather than extending a class, so every method needs a body to
		/// compile. Jackson reads only the annotations, so the null returns never reach the output.
		/// Because the target is an interface, the mapping covers every class that implements
		/// MobileSystemInfo.
		/// </summary>
		[Implements(new string[]
		{
			"com.minotec.arielle.model.device.MobileSystemInfo"
		})]
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		[SourceFile("XmlExportJacksonModule.java")]
		[Modifiers(Modifiers.Super)]
		internal sealed class MobileSystemInfoMixin : object, MobileSystemInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(115)]
			private MobileSystemInfoMixin()
			{
			}

			public DeviceClassifier getDeviceClassifier()
			{
				return null;
			}

			public DeviceIdentifier getDeviceIdentifier()
			{
				return null;
			}

			public DeviceOs getDeviceOs()
			{
				return null;
			}

			// Only the system data is hidden, so classifier, identifier and OS are still written.
			[JsonIgnore]
			public SystemInfo getSystemData()
			{
				return null;
			}
		}

		/// <summary>
		/// Hides both timestamps, the UTC one in milliseconds and the relative one in nanoseconds,
		/// together with battery data and power source.
		/// </summary>
		[InnerClass(null, Modifiers.Private)]
		[SourceFile("XmlExportJacksonModule.java")]
		[Modifiers(Modifiers.Super)]
		internal sealed class SystemInfoMixin : SystemInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(88)]
			private SystemInfoMixin(XmlExportJacksonModule this0)
			{
				OwnerModule = this0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonIgnore]
			[LineNumberTable(93)]
			public override long getUtcTimestampMs()
			{
				return base.getUtcTimestampMs();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonIgnore]
			[LineNumberTable(99)]
			public override long getRelativeTimestampNs()
			{
				return base.getRelativeTimestampNs();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonIgnore]
			[LineNumberTable(105)]
			public override BatteryData getBattery()
			{
				return base.getBattery();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(111)]
			[JsonIgnore]
			public override PowerSource getPowerSource()
			{
				return base.getPowerSource();
			}

			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal XmlExportJacksonModule OwnerModule = null;
		}

		private const long serialVersionUID = -7023933588524631363L;

		/// <summary>
		/// Passes SimpleModule a module name and version 1.0.0; the mix-in mappings are made later
		/// in setupModule, not here.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			163,
			127,
			5
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public XmlExportJacksonModule() : base("XmlExportJacksonModule", new com.fasterxml.jackson.core.Version(1, 0, 0, "", "", ""))
		{
		}

		/// <summary>
		/// Jackson calls this when the module is registered. Each call makes the second class the
		/// source of annotations for the first, so BenchmarkResult takes its annotations from
		/// XmlBenchmarkResultMixin.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			176,
			112,
			112,
			112,
			112,
			112,
			114
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void setupModule(com.fasterxml.jackson.databind.Module.SetupContext context)
		{
			context.setMixInAnnotations(ClassLiteral<BenchmarkResult>.Value, ClassLiteral<XmlBenchmarkResultMixin>.Value);
			context.setMixInAnnotations(ClassLiteral<FormattedNameValueUnit>.Value, ClassLiteral<FormattedNameValueUnitMixin>.Value);
			context.setMixInAnnotations(ClassLiteral<CpuData>.Value, ClassLiteral<CpuDataMixin>.Value);
			context.setMixInAnnotations(ClassLiteral<MemoryData>.Value, ClassLiteral<MemoryDataMixin>.Value);
			context.setMixInAnnotations(ClassLiteral<MobileSystemInfo>.Value, ClassLiteral<MobileSystemInfoMixin>.Value);
			context.setMixInAnnotations(ClassLiteral<SystemInfo>.Value, ClassLiteral<SystemInfoMixin>.Value);
		}

		/// <summary>
		/// Supports .NET serialization by handing the stored state to the base constructor.
		/// </summary>
		[HideFromJava]
		protected XmlExportJacksonModule(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
