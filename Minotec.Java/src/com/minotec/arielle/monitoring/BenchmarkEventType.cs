/*
 * Defines a fixed set of 45 benchmark event kinds as a Java-style enum class, for code that
 * records or reads monitoring events during a benchmark run. The static constructor builds one
 * instance per constant, passing its UPPER_UNDERSCORE name and an ordinal from 0 to 44 to
 * java.lang.Enum. It then stores them, in ordinal order, in a private array that values() and
 * getByName read. Each instance also keeps an UpperCamel display name, made from its constant
 * name, which getName returns and getByName matches against. Static properties and the nested
 * __Enum expose the same constants to .NET callers under their Java names and ordinals.
 */
namespace com.minotec.arielle.monitoring
{
	#pragma warning disable 109, 628, 1591
	/// <summary>
	/// The Signature attribute records the Java generic supertype Enum&lt;BenchmarkEventType&gt;,
	/// so Java-side code sees this as a normal enum whose compareTo, valueOf and related members
	/// are typed to this class.
	/// </summary>
	[System.Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/arielle/monitoring/BenchmarkEventType;>;")]
	public sealed class BenchmarkEventType : java.lang.Enum
	{
		/// <summary>
		/// Each of these fields holds the single shared instance for one constant. They are all
		/// assigned in the static constructor, and the UPPER_UNDERSCORE properties below return
		/// them unchanged, so reference equality (==) is enough to compare event types.
		/// </summary>
		internal static BenchmarkEventType BeginSystemInfoCollect;
		internal static BenchmarkEventType EndSystemInfoCollect;
		internal static BenchmarkEventType BeginWaitBatteryLevel;
		internal static BenchmarkEventType EndWaitBatteryLevel;
		internal static BenchmarkEventType BeginWaitBatteryDischarging;
		internal static BenchmarkEventType EndWaitBatteryDischarging;
		internal static BenchmarkEventType BeginOpenClTest;
		internal static BenchmarkEventType EndOpenClTest;
		internal static BenchmarkEventType BeginMainTest;
		internal static BenchmarkEventType EndMainTest;
		internal static BenchmarkEventType BeginSet;
		internal static BenchmarkEventType EndSet;
		internal static BenchmarkEventType BeginSetInit;
		internal static BenchmarkEventType EndSetInit;
		internal static BenchmarkEventType BeginSetWork;
		internal static BenchmarkEventType EndSetWork;
		internal static BenchmarkEventType BeginSetDeinit;
		internal static BenchmarkEventType EndSetDeinit;
		internal static BenchmarkEventType Cancel;
		internal static BenchmarkEventType Error;
		internal static BenchmarkEventType RenderCall;
		internal static BenchmarkEventType RiseStart;
		internal static BenchmarkEventType RiseEnd;
		internal static BenchmarkEventType FallStart;
		internal static BenchmarkEventType FallEnd;
		internal static BenchmarkEventType BeginWorkloadSingleInit;
		internal static BenchmarkEventType EndWorkloadSingleInit;
		internal static BenchmarkEventType BeginWorkloadInit;
		internal static BenchmarkEventType EndWorkloadInit;
		internal static BenchmarkEventType BeginWorkloadWork;
		internal static BenchmarkEventType BeginWorkloadWorkExtra;
		internal static BenchmarkEventType EndWorkloadWork;
		internal static BenchmarkEventType BeginWorkloadDeinit;
		internal static BenchmarkEventType EndWorkloadDeinit;
		internal static BenchmarkEventType WorkloadPrimaryResult;
		internal static BenchmarkEventType WorkloadSecondaryResult;
		internal static BenchmarkEventType WorkloadLog;
		internal static BenchmarkEventType WorkloadVerboseLog;
		internal static BenchmarkEventType BenchmarkRunLog;
		internal static BenchmarkEventType BenchmarkRunVerboseLog;
		internal static BenchmarkEventType Indicator;
		internal static BenchmarkEventType RangeStart;
		internal static BenchmarkEventType RangeEnd;
		internal static BenchmarkEventType Unknown;
		internal static BenchmarkEventType WorkloadEvent;
		/// <summary>
		/// Display name in UpperCamel form, computed once in the constructor from the Java constant
		/// name. The new modifier hides the inherited member of the same name, so base.name() still
		/// returns the UPPER_UNDERSCORE form while getName returns this one.
		/// </summary>
		private new string @name;
		/// <summary>
		/// All 45 instances in ordinal order, so allValues[i].ordinal() equals i. Filled once by
		/// the static constructor and never handed out directly; values() returns a copy.
		/// </summary>
		private static BenchmarkEventType[] allValues;
		/// <summary>
		/// The body is empty on purpose. Calling this static method is enough to make the runtime
		/// run the static constructor first, so every constant and allValues are built before the
		/// caller goes on.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void EnsureInitialized()
		{
		}
		/// <summary>
		/// Returns every constant in declaration order, for example index 0 is
		/// BeginSystemInfoCollect and index 44 is WorkloadEvent.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static com.minotec.arielle.monitoring.BenchmarkEventType[] values()
		{
			// Cloning gives each caller its own 45-element array, so changing it cannot reorder or
			// replace entries in allValues. The cost is one new array per call, which getByName
			// pays on every lookup.
			return (com.minotec.arielle.monitoring.BenchmarkEventType[])BenchmarkEventType.allValues.Clone();
		}
		/// <summary>
		/// Only the static constructor calls this, once per constant, so no other instances can
		/// exist. The string is the Java constant name and the int its ordinal, and both are handed
		/// to java.lang.Enum, which stores them for name() and ordinal().
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()V")]
		private BenchmarkEventType(string arg_0, int arg_1) : base(arg_0, arg_1)
		{
			// Guava's CaseFormat turns the constant name into UpperCamel, for example
			// "BEGIN_OPEN_CL_TEST" becomes "BeginOpenClTest" and "WORKLOAD_LOG" becomes
			// "WorkloadLog". The result comes from the string passed to the constructor, not from
			// the C# field name, so "BECNHMARK_RUN_LOG" gives "BecnhmarkRunLog" even though the
			// field is BenchmarkRunLog.
			this.@name = global::com.google.common.@base.CaseFormat.UPPER_UNDERSCORE.to(global::com.google.common.@base.CaseFormat.UPPER_CAMEL, base.name());
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// These read-only properties give .NET callers the Java constant names. HideFromJava keeps
		/// them out of the Java view, where the constants are already visible. Each one returns the
		/// same instance as the matching internal field, so BEGIN_SYSTEM_INFO_COLLECT.ordinal() is
		/// 0.
		/// </summary>
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_SYSTEM_INFO_COLLECT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginSystemInfoCollect;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_SYSTEM_INFO_COLLECT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndSystemInfoCollect;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_WAIT_BATTERY_LEVEL
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginWaitBatteryLevel;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_WAIT_BATTERY_LEVEL
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndWaitBatteryLevel;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_WAIT_BATTERY_DISCHARGING
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginWaitBatteryDischarging;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_WAIT_BATTERY_DISCHARGING
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndWaitBatteryDischarging;
			}
		}
		/// <summary>
		/// BEGIN_OPEN_CL_TEST and END_OPEN_CL_TEST have ordinals 6 and 7, and their getName values
		/// are "BeginOpenClTest" and "EndOpenClTest".
		/// </summary>
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_OPEN_CL_TEST
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginOpenClTest;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_OPEN_CL_TEST
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndOpenClTest;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_MAIN_TEST
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginMainTest;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_MAIN_TEST
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndMainTest;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_SET
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginSet;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_SET
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndSet;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_SET_INIT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginSetInit;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_SET_INIT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndSetInit;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_SET_WORK
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginSetWork;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_SET_WORK
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndSetWork;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_SET_DEINIT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginSetDeinit;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_SET_DEINIT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndSetDeinit;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType CANCEL
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Cancel;
			}
		}
		/// <summary>
		/// Ordinal 19. getName gives "Error", the same text as the field name.
		/// </summary>
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType ERROR
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Error;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType RENDER_CALL
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return RenderCall;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType RISE_START
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return RiseStart;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType RISE_END
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return RiseEnd;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType FALL_START
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return FallStart;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType FALL_END
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return FallEnd;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_WORKLOAD_SINGLE_INIT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginWorkloadSingleInit;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_WORKLOAD_SINGLE_INIT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndWorkloadSingleInit;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_WORKLOAD_INIT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginWorkloadInit;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_WORKLOAD_INIT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndWorkloadInit;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_WORKLOAD_WORK
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginWorkloadWork;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_WORKLOAD_WORK_EXTRA
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginWorkloadWorkExtra;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_WORKLOAD_WORK
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndWorkloadWork;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BEGIN_WORKLOAD_DEINIT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BeginWorkloadDeinit;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType END_WORKLOAD_DEINIT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return EndWorkloadDeinit;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType WORKLOAD_PRIMARY_RESULT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WorkloadPrimaryResult;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType WORKLOAD_SECONDARY_RESULT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WorkloadSecondaryResult;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType WORKLOAD_LOG
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WorkloadLog;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType WORKLOAD_VERBOSE_LOG
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WorkloadVerboseLog;
			}
		}
		/// <summary>
		/// The property name, the constant string and the __Enum member all spell BECNHMARK, while
		/// the field is BenchmarkRunLog. valueOf therefore needs "BECNHMARK_RUN_LOG" and getByName
		/// needs "BecnhmarkRunLog".
		/// </summary>
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BECNHMARK_RUN_LOG
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BenchmarkRunLog;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType BECNHMARK_RUN_VERBOSE_LOG
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BenchmarkRunVerboseLog;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType INDICATOR
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Indicator;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType RANGE_START
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return RangeStart;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType RANGE_END
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return RangeEnd;
			}
		}
		/// <summary>
		/// UNKNOWN has ordinal 43 and is a normal constant. Neither valueOf nor getByName falls
		/// back to it when a lookup fails.
		/// </summary>
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType UNKNOWN
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Unknown;
			}
		}
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType WORKLOAD_EVENT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WorkloadEvent;
			}
		}
		/// <summary>
		/// Looks a constant up by its UPPER_UNDERSCORE Java name, such as "RENDER_CALL", not by its
		/// UpperCamel display name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType valueOf(string @name)
		{
			// java.lang.Enum.valueOf matches the exact constant name and, as in Java, throws
			// IllegalArgumentException when nothing matches and NullPointerException when the name
			// is null. For example valueOf("RenderCall") throws, while getByName("RenderCall")
			// returns RenderCall.
			return (global::com.minotec.arielle.monitoring.BenchmarkEventType)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.monitoring.BenchmarkEventType>.Value, @name);
		}
		/// <summary>
		/// Looks a constant up by its UpperCamel display name, the counterpart of getName. Unlike
		/// valueOf it never throws for a missing name and returns null instead, so callers must
		/// check the result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.minotec.arielle.monitoring.BenchmarkEventType getByName(string @name)
		{
			// Linear scan over a fresh copy from values(), in ordinal order, so a lookup costs up
			// to 45 comparisons plus one array allocation.
			foreach (global::com.minotec.arielle.monitoring.BenchmarkEventType eventType in values())
			{
				// C# string == compares by value and is case-sensitive, so "WorkloadLog" matches
				// ordinal 36 but "workloadLog" and "WORKLOAD_LOG" do not. A null argument matches
				// nothing, because every stored name was built from a non-empty constant name.
				if (eventType.@name == @name)
				{
					return eventType;
				}
			}
			// Reached for any name that is not one of the 45 display names, including null.
			return null;
		}
		/// <summary>
		/// Returns the UpperCamel form built in the constructor, for example "BeginSetWork" for
		/// BeginSetWork. Use base name() or toString() for the UPPER_UNDERSCORE form that valueOf
		/// accepts.
		/// </summary>
		public string getName()
		{
			return this.@name;
		}
		/// <summary>
		/// Runs once, before the first use of any static member. It must build every instance
		/// before it builds allValues, because the array takes its elements from these fields.
		/// </summary>
		static BenchmarkEventType()
		{
			// The ordinals go up by one in declaration order, from 0 here to 44 for
			// WORKLOAD_EVENT. The allValues array and __Enum rely on this same order, so a new
			// constant needs a matching place in all three lists and later ordinals shift.
			BeginSystemInfoCollect = new BenchmarkEventType("BEGIN_SYSTEM_INFO_COLLECT", 0);
			EndSystemInfoCollect = new BenchmarkEventType("END_SYSTEM_INFO_COLLECT", 1);
			BeginWaitBatteryLevel = new BenchmarkEventType("BEGIN_WAIT_BATTERY_LEVEL", 2);
			EndWaitBatteryLevel = new BenchmarkEventType("END_WAIT_BATTERY_LEVEL", 3);
			BeginWaitBatteryDischarging = new BenchmarkEventType("BEGIN_WAIT_BATTERY_DISCHARGING", 4);
			EndWaitBatteryDischarging = new BenchmarkEventType("END_WAIT_BATTERY_DISCHARGING", 5);
			BeginOpenClTest = new BenchmarkEventType("BEGIN_OPEN_CL_TEST", 6);
			EndOpenClTest = new BenchmarkEventType("END_OPEN_CL_TEST", 7);
			BeginMainTest = new BenchmarkEventType("BEGIN_MAIN_TEST", 8);
			EndMainTest = new BenchmarkEventType("END_MAIN_TEST", 9);
			BeginSet = new BenchmarkEventType("BEGIN_SET", 10);
			EndSet = new BenchmarkEventType("END_SET", 11);
			BeginSetInit = new BenchmarkEventType("BEGIN_SET_INIT", 12);
			EndSetInit = new BenchmarkEventType("END_SET_INIT", 13);
			BeginSetWork = new BenchmarkEventType("BEGIN_SET_WORK", 14);
			EndSetWork = new BenchmarkEventType("END_SET_WORK", 15);
			BeginSetDeinit = new BenchmarkEventType("BEGIN_SET_DEINIT", 16);
			EndSetDeinit = new BenchmarkEventType("END_SET_DEINIT", 17);
			Cancel = new BenchmarkEventType("CANCEL", 18);
			Error = new BenchmarkEventType("ERROR", 19);
			RenderCall = new BenchmarkEventType("RENDER_CALL", 20);
			RiseStart = new BenchmarkEventType("RISE_START", 21);
			RiseEnd = new BenchmarkEventType("RISE_END", 22);
			FallStart = new BenchmarkEventType("FALL_START", 23);
			FallEnd = new BenchmarkEventType("FALL_END", 24);
			BeginWorkloadSingleInit = new BenchmarkEventType("BEGIN_WORKLOAD_SINGLE_INIT", 25);
			EndWorkloadSingleInit = new BenchmarkEventType("END_WORKLOAD_SINGLE_INIT", 26);
			BeginWorkloadInit = new BenchmarkEventType("BEGIN_WORKLOAD_INIT", 27);
			EndWorkloadInit = new BenchmarkEventType("END_WORKLOAD_INIT", 28);
			BeginWorkloadWork = new BenchmarkEventType("BEGIN_WORKLOAD_WORK", 29);
			BeginWorkloadWorkExtra = new BenchmarkEventType("BEGIN_WORKLOAD_WORK_EXTRA", 30);
			EndWorkloadWork = new BenchmarkEventType("END_WORKLOAD_WORK", 31);
			BeginWorkloadDeinit = new BenchmarkEventType("BEGIN_WORKLOAD_DEINIT", 32);
			EndWorkloadDeinit = new BenchmarkEventType("END_WORKLOAD_DEINIT", 33);
			WorkloadPrimaryResult = new BenchmarkEventType("WORKLOAD_PRIMARY_RESULT", 34);
			WorkloadSecondaryResult = new BenchmarkEventType("WORKLOAD_SECONDARY_RESULT", 35);
			WorkloadLog = new BenchmarkEventType("WORKLOAD_LOG", 36);
			WorkloadVerboseLog = new BenchmarkEventType("WORKLOAD_VERBOSE_LOG", 37);
			// The constant name passed here is what name(), valueOf and the derived display name
			// see, so it has to stay "BECNHMARK_RUN_LOG" for existing lookups to keep working.
			BenchmarkRunLog = new BenchmarkEventType("BECNHMARK_RUN_LOG", 38);
			BenchmarkRunVerboseLog = new BenchmarkEventType("BECNHMARK_RUN_VERBOSE_LOG", 39);
			Indicator = new BenchmarkEventType("INDICATOR", 40);
			RangeStart = new BenchmarkEventType("RANGE_START", 41);
			RangeEnd = new BenchmarkEventType("RANGE_END", 42);
			Unknown = new BenchmarkEventType("UNKNOWN", 43);
			WorkloadEvent = new BenchmarkEventType("WORKLOAD_EVENT", 44);
			// The elements are listed in ordinal order so that allValues[i] is the constant with
			// ordinal i. values(), and so getByName's search order, depend on this.
			allValues = new BenchmarkEventType[]
			{
				BeginSystemInfoCollect, EndSystemInfoCollect, BeginWaitBatteryLevel, EndWaitBatteryLevel,
				BeginWaitBatteryDischarging, EndWaitBatteryDischarging, BeginOpenClTest, EndOpenClTest,
				BeginMainTest, EndMainTest, BeginSet, EndSet, BeginSetInit, EndSetInit, BeginSetWork, EndSetWork,
				BeginSetDeinit, EndSetDeinit, Cancel, Error, RenderCall, RiseStart, RiseEnd, FallStart, FallEnd,
				BeginWorkloadSingleInit, EndWorkloadSingleInit, BeginWorkloadInit, EndWorkloadInit,
				BeginWorkloadWork, BeginWorkloadWorkExtra, EndWorkloadWork, BeginWorkloadDeinit, EndWorkloadDeinit,
				WorkloadPrimaryResult, WorkloadSecondaryResult, WorkloadLog, WorkloadVerboseLog,
				BenchmarkRunLog, BenchmarkRunVerboseLog, Indicator, RangeStart, RangeEnd, Unknown, WorkloadEvent
			};
		}
		/// <summary>
		/// A plain .NET enum that mirrors the Java constants for .NET code, hidden from the Java
		/// view. Its members have no explicit values, so they count up from 0 in declaration order
		/// and (int)__Enum.CANCEL is 18, equal to CANCEL.ordinal().
		/// </summary>
		[System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// First member, value 0, matching BEGIN_SYSTEM_INFO_COLLECT's ordinal. Inserting or
			/// reordering members here changes every later value and breaks the match with the
			/// ordinals.
			/// </summary>
			BEGIN_SYSTEM_INFO_COLLECT,
			END_SYSTEM_INFO_COLLECT,
			BEGIN_WAIT_BATTERY_LEVEL,
			END_WAIT_BATTERY_LEVEL,
			BEGIN_WAIT_BATTERY_DISCHARGING,
			END_WAIT_BATTERY_DISCHARGING,
			BEGIN_OPEN_CL_TEST,
			END_OPEN_CL_TEST,
			BEGIN_MAIN_TEST,
			END_MAIN_TEST,
			BEGIN_SET,
			END_SET,
			BEGIN_SET_INIT,
			END_SET_INIT,
			BEGIN_SET_WORK,
			END_SET_WORK,
			BEGIN_SET_DEINIT,
			END_SET_DEINIT,
			CANCEL,
			ERROR,
			RENDER_CALL,
			RISE_START,
			RISE_END,
			FALL_START,
			FALL_END,
			BEGIN_WORKLOAD_SINGLE_INIT,
			END_WORKLOAD_SINGLE_INIT,
			BEGIN_WORKLOAD_INIT,
			END_WORKLOAD_INIT,
			BEGIN_WORKLOAD_WORK,
			BEGIN_WORKLOAD_WORK_EXTRA,
			END_WORKLOAD_WORK,
			BEGIN_WORKLOAD_DEINIT,
			END_WORKLOAD_DEINIT,
			WORKLOAD_PRIMARY_RESULT,
			WORKLOAD_SECONDARY_RESULT,
			WORKLOAD_LOG,
			WORKLOAD_VERBOSE_LOG,
			BECNHMARK_RUN_LOG,
			BECNHMARK_RUN_VERBOSE_LOG,
			INDICATOR,
			RANGE_START,
			RANGE_END,
			UNKNOWN,
			/// <summary>
			/// Last member, value 44, the highest ordinal, for 45 members in all, the same count as
			/// allValues.
			/// </summary>
			WORKLOAD_EVENT,
		}
	}
	#pragma warning restore 628, 1591
}
