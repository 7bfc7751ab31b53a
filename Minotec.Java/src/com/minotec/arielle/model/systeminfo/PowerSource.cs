/*
 * Models the device's power source as an enum of five constants, each carrying an integer id, plus
 * a holder that tracks the current source and the highest source seen. The ids set the order:
 * UNKNOWN -100, BATTERY 0, PLUGGED_AC 1, PLUGGED_USB 2 and PLUGGED_WIRELESS 4. Because of this,
 * max and isPlugged compare ids rather than declaration order. PowerSource.accumulate folds an
 * earlier PowerSource's maximum into this one, and resetMaxDetectedType drops the maximum back to
 * the current type. Both log when the stored maximum changes.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model.systeminfo;
using com.minotec.arielle.model.systeminfoservermark;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable CS0109

namespace com.minotec.arielle.model.systeminfo
{
	[SourceFile("PowerSourceType.java")]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/systeminfo/PowerSourceType;>;")]
	[Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Super | Modifiers.Enum)]
	[Serializable]
	public sealed class PowerSourceType : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.systeminfo.PowerSourceType UnknownSource;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.systeminfo.PowerSourceType BatterySource;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.systeminfo.PowerSourceType PluggedAcSource;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.systeminfo.PowerSourceType PluggedUsbSource;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::com.minotec.arielle.model.systeminfo.PowerSourceType PluggedWirelessSource;

		/// <summary>
		/// Integer id, set once in the constructor. max, isPlugged and fromAndroidPluggedId compare
		/// and match on this id, not on the ordinal.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int androidId;

		/// <summary>
		/// Holds all constants in declaration order. values hands out a clone, so callers cannot
		/// reorder or replace the shared entries.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static global::com.minotec.arielle.model.systeminfo.PowerSourceType[] enumValues;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static new void InitializeEnumConstants()
		{
		}

		[LineNumberTable(59)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool isPlugged()
		{
			// Plugged means an id above BATTERY's 0. AC (1), USB (2) and wireless (4) return true,
			// while BATTERY (0) and UNKNOWN (-100) return false.
			return getAndroidId() > BatterySource.getAndroidId();
		}

		[LineNumberTable(new byte[]
		{
			159, 187, 99, 98, 99, 162,
			110, 130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.minotec.arielle.model.systeminfo.PowerSourceType max(global::com.minotec.arielle.model.systeminfo.PowerSourceType ps1, global::com.minotec.arielle.model.systeminfo.PowerSourceType ps2)
		{
			// A null argument yields the other argument, so max(null, BATTERY) is BATTERY and
			// max(null, null) is null.
			if (ps1 == null)
			{
				return ps2;
			}
			if (ps2 == null)
			{
				return ps1;
			}
			// A strictly greater id wins, and on equal ids ps2 is returned. Because the ids are
			// distinct, a tie happens only when both arguments are the same constant. Example:
			// max(PLUGGED_AC, PLUGGED_USB) tests 1 > 2, which fails, so it returns PLUGGED_USB.
			if (ps1.getAndroidId() > ps2.getAndroidId())
			{
				return ps1;
			}
			return ps2;
		}

		[LineNumberTable(3)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.minotec.arielle.model.systeminfo.PowerSourceType[] values()
		{
			return (PowerSourceType[])enumValues.Clone();
		}

		public int getAndroidId()
		{
			return androidId;
		}

		[LineNumberTable(new byte[]
		{
			159, 167, 106, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(I)V")]
		private PowerSourceType(string name, int ordinal, int androidId)
			: base(name, ordinal)
		{
			this.androidId = androidId;
			GC.KeepAlive(this);
		}

		[LineNumberTable(3)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.minotec.arielle.model.systeminfo.PowerSourceType valueOf(string name)
		{
			return (global::com.minotec.arielle.model.systeminfo.PowerSourceType)java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.model.systeminfo.PowerSourceType>.Value, name);
		}

		[LineNumberTable(new byte[]
		{
			159, 172, 115, 105, 2, 230,
			70
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.minotec.arielle.model.systeminfo.PowerSourceType fromAndroidPluggedId(int androidId)
		{
			// Scans every constant, including UNKNOWN, so an id of -100 maps to UNKNOWN rather
			// than to the fallback.
			PowerSourceType[] array = values();
			foreach (global::com.minotec.arielle.model.systeminfo.PowerSourceType powerSourceType in array)
			{
				if (powerSourceType.androidId == androidId)
				{
					return powerSourceType;
				}
			}
			// Any id with no matching constant, such as 3 or 5, falls back to BATTERY, not
			// UNKNOWN.
			return BatterySource;
		}

		[LineNumberTable(new byte[]
		{
			159, 146, 242, 69, 209, 209,
			209, 241, 46
		})]
		static PowerSourceType()
		{
			// Constants are built in declaration order. The ordinals 0 to 4 match their positions
			// in enumValues and the __Enum values below.
			UnknownSource = new global::com.minotec.arielle.model.systeminfo.PowerSourceType("UNKNOWN", 0, -100);
			BatterySource = new global::com.minotec.arielle.model.systeminfo.PowerSourceType("BATTERY", 1, 0);
			PluggedAcSource = new global::com.minotec.arielle.model.systeminfo.PowerSourceType("PLUGGED_AC", 2, 1);
			PluggedUsbSource = new global::com.minotec.arielle.model.systeminfo.PowerSourceType("PLUGGED_USB", 3, 2);
			// Wireless uses id 4, not 3, so the ids are not contiguous and cannot serve as an
			// index into values(). fromAndroidPluggedId searches instead.
			PluggedWirelessSource = new global::com.minotec.arielle.model.systeminfo.PowerSourceType("PLUGGED_WIRELESS", 4, 4);
			enumValues = new global::com.minotec.arielle.model.systeminfo.PowerSourceType[5]
			{
				UnknownSource,
				BatterySource,
				PluggedAcSource,
				PluggedUsbSource,
				PluggedWirelessSource
			};
		}

		/// <summary>
		/// Read-only accessors expose the constants under their Java names. Each returns the same
		/// instance as the matching internal field.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::com.minotec.arielle.model.systeminfo.PowerSourceType UNKNOWN
		{
			[HideFromJava]
			get
			{
				return UnknownSource;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::com.minotec.arielle.model.systeminfo.PowerSourceType BATTERY
		{
			[HideFromJava]
			get
			{
				return BatterySource;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::com.minotec.arielle.model.systeminfo.PowerSourceType PLUGGED_AC
		{
			[HideFromJava]
			get
			{
				return PluggedAcSource;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::com.minotec.arielle.model.systeminfo.PowerSourceType PLUGGED_USB
		{
			[HideFromJava]
			get
			{
				return PluggedUsbSource;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::com.minotec.arielle.model.systeminfo.PowerSourceType PLUGGED_WIRELESS
		{
			[HideFromJava]
			get
			{
				return PluggedWirelessSource;
			}
		}

		/// <summary>
		/// Plain .NET enum whose numbers mirror the constants' ordinals, not their ids.
		/// </summary>
		[HideFromJava]
		[Serializable]
		public enum __Enum
		{
			UNKNOWN = 0,
			BATTERY = 1,
			PLUGGED_AC = 2,
			PLUGGED_USB = 3,
			PLUGGED_WIRELESS = 4
		}
	}

	/// <summary>
	/// Mutable pair of the current power source type and the highest type detected across
	/// accumulated snapshots. Both start as UNKNOWN.
	/// </summary>
	[SourceFile("PowerSource.java")]
	[Modifiers(Modifiers.Public | Modifiers.Super)]
	public class PowerSource : java.lang.Object
	{
		private PowerSourceType type;

		private PowerSourceType maxDetectedType;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::org.slf4j.Logger log;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public new static void InitializeStatics()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 151, 104, 107
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PowerSource()
		{
			type = global::com.minotec.arielle.model.systeminfo.PowerSourceType.UnknownSource;
			maxDetectedType = global::com.minotec.arielle.model.systeminfo.PowerSourceType.UnknownSource;
		}

		[LineNumberTable(new byte[]
		{
			159, 157, 103, 109, 100, 145,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void accumulate(global::com.minotec.arielle.model.systeminfo.PowerSource oldPowerSource)
		{
			// The earlier snapshot's maximum is the baseline. The change check below compares
			// against it, not against this object's own previous maximum.
			PowerSourceType maxDetectedPowerSource = oldPowerSource.getMaxDetectedType();
			// Combines the two maximums by id. Example: an old max of BATTERY (0) and an own max
			// of PLUGGED_USB (2) give PLUGGED_USB, which differs from the baseline and is logged.
			// An old max of PLUGGED_AC (1) and an own max of UNKNOWN (-100) give PLUGGED_AC, which
			// is unchanged, so nothing is logged.
			PowerSourceType powerSourceType = PowerSourceType.max(maxDetectedPowerSource, maxDetectedType);
			if (powerSourceType != maxDetectedPowerSource)
			{
				log.info("Max detected power source type changed from {} to {}", maxDetectedPowerSource, powerSourceType);
			}
			// Only maxDetectedType is updated. The current type stays as setType left it.
			maxDetectedType = powerSourceType;
		}

		public virtual PowerSourceType getType()
		{
			return type;
		}

		public virtual PowerSourceType getMaxDetectedType()
		{
			return maxDetectedType;
		}

		[LineNumberTable(new byte[]
		{
			159, 166, 110, 155, 108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void resetMaxDetectedType()
		{
			// Logs only when the reset changes the maximum. The assignment below runs either way.
			if (maxDetectedType != type)
			{
				log.info("Max detected power source type reset from {} to {}", maxDetectedType, type);
			}
			maxDetectedType = type;
		}

		public virtual void setType(PowerSourceType powerSourceType)
		{
			type = powerSourceType;
		}

		public virtual void setMaxDetectedType(PowerSourceType maxDetectedPowerSource)
		{
			maxDetectedType = maxDetectedPowerSource;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(48)]
		public override string toString()
		{
			return "PowerSource{type=" + type + ", maxDetectedType=" + maxDetectedType + '}';
		}

		[LineNumberTable(12)]
		static PowerSource()
		{
			log = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<PowerSourceType>.Value);
		}
	}
}
