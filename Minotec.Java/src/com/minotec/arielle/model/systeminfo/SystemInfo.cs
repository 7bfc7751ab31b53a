/*
 * Holds one snapshot of system readings: timestamps, CPU and GPU lists, memory, OS, battery, power
 * source and thermal readings. A fresh instance has zero timestamps, so isValid reports false
 * until updateTimestamps or the timestamp setters give it positive values. List setters copy their
 * argument into a new ArrayList, and list getters return an ImmutableList copy, so no live list is
 * shared with callers. accumulate carries battery and power-source history forward from an earlier
 * snapshot into this one.
 */
using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.minotec.arielle.model.systeminfo;
using com.minotec.arielle.model.systeminfoservermark;
using com.google.common.@base;
using com.google.common.collect;
using java.util;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable CS0109

namespace com.minotec.arielle.model.systeminfo
{
	[SourceFile("SystemInfo.java")]
	[Modifiers(Modifiers.Public | Modifiers.Super)]
	public class SystemInfo : java.lang.Object
	{
		/// <summary>
		/// Wall-clock time in milliseconds, paired with a monotonic nanosecond reading below. Both
		/// stay 0 until set, and isValid treats 0 as invalid.
		/// </summary>
		private long utcTimestampMs;

		private long relativeTimestampNs;

		private int cpuLogicalCoreCount;

		private int cpuPhysicalCoreCount;

		[Signature("Ljava/util/List<Lcom/minotec/arielle/model/systeminfo/CpuData;>;")]
		private List cpus;

		[Signature("Ljava/util/List<Lcom/minotec/arielle/model/systeminfo/GpuData;>;")]
		private List gpus;

		/// <summary>
		/// memory, os and powerSource are created in the constructor and never replaced. Callers
		/// change them through the references the getters return.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private MemoryData memory;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private SoftwareData os;

		/// <summary>
		/// battery can be replaced only through setBattery, which rejects null.
		/// </summary>
		private BatteryData battery;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private PowerSource powerSource;

		[Signature("Ljava/util/List<Lcom/minotec/arielle/model/systeminfo/ThermalData;>;")]
		private List thermalData;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			15, 232, 40, 231, 71, 231,
			71, 139, 107, 107, 107, 107,
			139, 171
		})]
		public SystemInfo()
		{
			cpuLogicalCoreCount = 0;
			cpuPhysicalCoreCount = 0;
			// The defaults are empty immutable lists. The setters swap them for mutable copies.
			cpus = ImmutableList.of();
			gpus = ImmutableList.of();
			memory = new MemoryData();
			os = new SoftwareData();
			battery = new BatteryData();
			powerSource = new PowerSource();
			thermalData = ImmutableList.of();
		}

		public virtual void setCpuLogicalCoreCount(int cpuLogicalCoreCount)
		{
			this.cpuLogicalCoreCount = cpuLogicalCoreCount;
		}

		public virtual void setCpuPhysicalCoreCount(int cpuPhysicalCoreCount)
		{
			this.cpuPhysicalCoreCount = cpuPhysicalCoreCount;
		}

		[LineNumberTable(new byte[] { 29, 108 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/minotec/arielle/model/systeminfo/CpuData;>;)V")]
		public virtual void setCpus(List cpus)
		{
			// Because the list is copied, later changes to the caller's list do not reach this
			// snapshot. A null list throws from the ArrayList constructor.
			this.cpus = new ArrayList(cpus);
		}

		public virtual BatteryData getBattery()
		{
			return battery;
		}

		public virtual PowerSource getPowerSource()
		{
			return powerSource;
		}

		[LineNumberTable(new byte[] { 19, 134 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.minotec.arielle.model.systeminfo.SystemInfo getInvalidInstance()
		{
			// Returns a plain default instance. Its timestamps are 0, so isValid returns false for
			// it.
			global::com.minotec.arielle.model.systeminfo.SystemInfo systemInfo = new global::com.minotec.arielle.model.systeminfo.SystemInfo();
			return systemInfo;
		}

		[LineNumberTable(75)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/systeminfo/CpuData;>;")]
		public virtual ImmutableList getCpus()
		{
			// Returns a snapshot copy. Guava's copyOf throws if the list holds a null element.
			return ImmutableList.copyOf(cpus);
		}

		[LineNumberTable(83)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/systeminfo/GpuData;>;")]
		public virtual ImmutableList getGpus()
		{
			return ImmutableList.copyOf(gpus);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 37, 108 })]
		[Signature("(Ljava/util/List<Lcom/minotec/arielle/model/systeminfo/GpuData;>;)V")]
		public virtual void setGpus(List gpus)
		{
			this.gpus = new ArrayList(gpus);
		}

		public virtual MemoryData getMemory()
		{
			return memory;
		}

		public virtual SoftwareData getOs()
		{
			return os;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/systeminfo/ThermalData;>;")]
		[LineNumberTable(107)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ImmutableList getThermalData()
		{
			return ImmutableList.copyOf(thermalData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 61, 108 })]
		[Signature("(Ljava/util/List<Lcom/minotec/arielle/model/systeminfo/ThermalData;>;)V")]
		public virtual void setThermalData(List thermalData)
		{
			this.thermalData = new ArrayList(thermalData);
		}

		[LineNumberTable(new byte[]
		{
			66, 113, 112, 112, 112, 112,
			112, 112, 112, 112, 101
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// The core counts are not part of this string.
			return com.google.common.@base.Objects.toStringHelper(this).add("utcTimestampMs", utcTimestampMs).add("relativeTimestampNs", relativeTimestampNs)
				.add("cpus", cpus)
				.add("gpus", gpus)
				.add("memory", memory)
				.add("os", os)
				.add("battery", battery)
				.add("powerSource", powerSource)
				.add("thermalData", thermalData)
				.toString();
		}

		[LineNumberTable(new byte[] { 80, 103, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBattery(BatteryData battery)
		{
			// Keeps battery non-null, which accumulate depends on when it calls
			// battery.accumulate.
			Preconditions.checkNotNull(battery);
			this.battery = battery;
		}

		public virtual long getUtcTimestampMs()
		{
			return utcTimestampMs;
		}

		public virtual void setUtcTimestampMs(long utcTimestampMs)
		{
			this.utcTimestampMs = utcTimestampMs;
		}

		public virtual long getRelativeTimestampNs()
		{
			return relativeTimestampNs;
		}

		public virtual void setRelativeTimestampNs(long relativeTimestampNs)
		{
			this.relativeTimestampNs = relativeTimestampNs;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonIgnore(true)]
		[LineNumberTable(new byte[] { 105, 107, 107 })]
		public virtual void updateTimestamps()
		{
			// Takes both readings together. relativeTimestampNs is the value later handed to the
			// battery during accumulate.
			utcTimestampMs = java.lang.System.currentTimeMillis();
			relativeTimestampNs = java.lang.System.nanoTime();
		}

		[JsonIgnore(true)]
		public virtual bool isValid()
		{
			// Both timestamps must be strictly positive. A default instance (0, 0) is invalid, and
			// so is one where only the UTC time was set.
			return utcTimestampMs > 0 && relativeTimestampNs > 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 115, 119, 115 })]
		public virtual void accumulate(global::com.minotec.arielle.model.systeminfo.SystemInfo oldSystemInfo)
		{
			// The battery receives this snapshot's relativeTimestampNs as stored at call time,
			// which is 0 if it was never set.
			battery.accumulate(oldSystemInfo.getBattery(), relativeTimestampNs);
			// Raises this power source's maximum to at least the earlier snapshot's maximum.
			powerSource.accumulate(oldSystemInfo.getPowerSource());
		}

		/// <summary>
		/// Marked for Jackson to ignore, as are the other JsonIgnore members here, so it is left
		/// out of JSON output.
		/// </summary>
		[JsonIgnore(true)]
		public virtual int getCpuLogicalCoreCount()
		{
			return cpuLogicalCoreCount;
		}

		[JsonIgnore(true)]
		public virtual int getCpuPhysicalCoreCount()
		{
			return cpuPhysicalCoreCount;
		}

		[JsonIgnore(true)]
		[LineNumberTable(new byte[] { 160, 70, 109, 136 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CpuData getPrimaryCpu()
		{
			// An empty list yields a new default CpuData that is not stored in cpus. Otherwise the
			// first entry is returned as the primary CPU.
			if (cpus.size() == 0)
			{
				return new CpuData();
			}
			return (CpuData)cpus.get(0);
		}
	}
}
