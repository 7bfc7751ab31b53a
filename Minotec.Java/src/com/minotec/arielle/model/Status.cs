/*
 * Java-style enum of run statuses; each status carries a numeric code and a display name. Callers
 * can look a status up by code or by display name, and the constants are split into an OK set and
 * a set of all the rest. The static constructor creates the 23 instances in ordinal order, then
 * the values array, then the two sets. It must keep that order because NotOkStatuses is derived
 * from values(). The static properties and the nested __Enum expose the same constants to .NET
 * callers.
 */
using System;
using System.Runtime.CompilerServices;

using com.google.common.collect;

using IKVM.Attributes;

using ikvm.@internal;

using java.lang;

namespace com.minotec.arielle.model
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/Status;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
	public sealed class Status : java.lang.Enum
	{
		/// <summary>
		/// Each property returns an instance created in the static constructor, and each property
		/// name matches the Java constant name passed as that instance's first argument.
		/// </summary>
		[HideFromJava]
		public static Status OK
		{
			[HideFromJava]
			get
			{
				return Status.OkStatus;
			}
		}

		[HideFromJava]
		public static Status STARTED
		{
			[HideFromJava]
			get
			{
				return Status.StartedStatus;
			}
		}
		
		[HideFromJava]
		public static Status SINGLE_INIT_FAIL
		{
			[HideFromJava]
			get
			{
				return Status.SingleInitFailStatus;
			}
		}
		
		[HideFromJava]
		public static Status SINGLEINIT_FAILED
		{
			[HideFromJava]
			get
			{
				return Status.SingleInitFailedStatus;
			}
		}
		
		[HideFromJava]
		public static Status INIT_FAIL
		{
			[HideFromJava]
			get
			{
				return Status.InitFailStatus;
			}
		}
		
		[HideFromJava]
		public static Status WORK_FAIL
		{
			[HideFromJava]
			get
			{
				return Status.WorkFailStatus;
			}
		}
		
		[HideFromJava]
		public static Status WORK_FAILED
		{
			[HideFromJava]
			get
			{
				return Status.WorkFailedStatus;
			}
		}
		
		[HideFromJava]
		public static Status BATTERY_DEPLETED
		{
			[HideFromJava]
			get
			{
				return Status.BatteryDepletedStatus;
			}
		}
		
		[HideFromJava]
		public static Status EXECUTABLE_MISSING
		{
			[HideFromJava]
			get
			{
				return Status.ExecutableMissingStatus;
			}
		}
		
		[HideFromJava]
		public static Status CANCEL
		{
			[HideFromJava]
			get
			{
				return Status.CancelStatus;
			}
		}
		
		[HideFromJava]
		public static Status DISABLED
		{
			[HideFromJava]
			get
			{
				return Status.DisabledStatus;
			}
		}
		
		[HideFromJava]
		public static Status RESULT_MISSING
		{
			[HideFromJava]
			get
			{
				return Status.ResultMissingStatus;
			}
		}
		
		[HideFromJava]
		public static Status ERROR_COMPATIBILITY_PROBLEM
		{
			[HideFromJava]
			get
			{
				return Status.ErrorCompatibilityProblemStatus;
			}
		}
		
		[HideFromJava]
		public static Status ERROR_NO_RESPONSE_FROM_CONTROLLER
		{
			[HideFromJava]
			get
			{
				return Status.ErrorNoResponseFromControllerStatus;
			}
		}
		
		[HideFromJava]
		public static Status ERROR
		{
			[HideFromJava]
			get
			{
				return Status.ErrorStatus;
			}
		}
		
		[HideFromJava]
		public static Status ERROR_POWER_SOURCE_CHANGED
		{
			[HideFromJava]
			get
			{
				return Status.ErrorPowerSourceChangedStatus;
			}
		}
		
		[HideFromJava]
		public static Status ERROR_BATTERY_CHARGING
		{
			[HideFromJava]
			get
			{
				return Status.ErrorBatteryChargingStatus;
			}
		}
		
		[HideFromJava]
		public static Status ERROR_NOT_ENOUGH_BATTERY
		{
			[HideFromJava]
			get
			{
				return Status.ErrorNotEnoughBatteryStatus;
			}
		}
		
		[HideFromJava]
		public static Status ERROR_UNKNOWN_WORKLOAD_PROBLEM
		{
			[HideFromJava]
			get
			{
				return Status.ErrorUnknownWorkloadProblemStatus;
			}
		}
		
		[HideFromJava]
		public static Status ERROR_WORKLOAD_RETURN_DATA
		{
			[HideFromJava]
			get
			{
				return Status.ErrorWorkloadReturnDataStatus;
			}
		}
		
		[HideFromJava]
		public static Status ERROR_SESSION_CHANGED
		{
			[HideFromJava]
			get
			{
				return Status.ErrorSessionChangedStatus;
			}
		}
		
		[HideFromJava]
		public static Status UNKNOWN
		{
			[HideFromJava]
			get
			{
				return Status.UnknownStatus;
			}
		}
		
		[HideFromJava]
		public static Status NA
		{
			[HideFromJava]
			get
			{
				return Status.NaStatus;
			}
		}

		/// <summary>
		/// Contains only OK; isOk checks membership in this set.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ImmutableSet STATUS_SET_OK
		{
			[HideFromJava]
			get
			{
				return Status.OkStatuses;
			}
		}

		/// <summary>
		/// Built in the static constructor as every value minus OkStatuses, which gives 22 entries.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ImmutableSet STATUS_SET_NOT_OK
		{
			[HideFromJava]
			get
			{
				return Status.NotOkStatuses;
			}
		}

		[LineNumberTable(new byte[]
		{
			159,
			157,
			150,
			119,
			119,
			119,
			122,
			122,
			122,
			154,
			186,
			251,
			71,
			251,
			70,
			251,
			69,
			251,
			69,
			219,
			219,
			123,
			123,
			123,
			123,
			123,
			155,
			123,
			247,
			8,
			255,
			160,
			115,
			127,
			111
		})]
		static Status()
		{
			// The arguments are the Java constant name, the ordinal, the numeric code and the
			// display name. Ordinals must stay 0 to 22 in this order to match allValues and
			// __Enum.
			Status.OkStatus = new Status("OK", 0, 0, "OK");
			Status.StartedStatus = new Status("STARTED", 1, 50, "Started");
			Status.SingleInitFailStatus = new Status("SINGLE_INIT_FAIL", 2, 100, "SingleInitFail");
			// Display names can differ from constant names in spacing and casing; for example,
			// SINGLEINIT_FAILED displays as "SingleInit failed". get(String) searches these
			// display names.
			Status.SingleInitFailedStatus = new Status("SINGLEINIT_FAILED", 3, 101, "SingleInit failed");
			Status.InitFailStatus = new Status("INIT_FAIL", 4, 200, "InitFail");
			Status.WorkFailStatus = new Status("WORK_FAIL", 5, 300, "WorkFail");
			Status.WorkFailedStatus = new Status("WORK_FAILED", 6, 301, "Work failed");
			Status.BatteryDepletedStatus = new Status("BATTERY_DEPLETED", 7, 400, "BatteryDepleted");
			Status.ExecutableMissingStatus = new Status("EXECUTABLE_MISSING", 8, 500, "Executable missing");
			Status.CancelStatus = new Status("CANCEL", 9, 1000, "Cancel");
			Status.DisabledStatus = new Status("DISABLED", 10, 2000, "Disabled");
			Status.ResultMissingStatus = new Status("RESULT_MISSING", 11, 3000, "ResultMissing");
			// get(String) matches this display text exactly as written here, ignoring only case,
			// not the constant name ERROR_COMPATIBILITY_PROBLEM.
			Status.ErrorCompatibilityProblemStatus = new Status("ERROR_COMPATIBILITY_PROBLEM", 12, 4000, "CompatabilityProblem");
			Status.ErrorNoResponseFromControllerStatus = new Status("ERROR_NO_RESPONSE_FROM_CONTROLLER", 13, 5000, "NoResponseFromController");
			Status.ErrorStatus = new Status("ERROR", 14, 10000, "Error");
			Status.ErrorPowerSourceChangedStatus = new Status("ERROR_POWER_SOURCE_CHANGED", 15, 10001, "ErrorPowerSourceChanged");
			Status.ErrorBatteryChargingStatus = new Status("ERROR_BATTERY_CHARGING", 16, 10002, "ErrorBatteryCharging");
			Status.ErrorNotEnoughBatteryStatus = new Status("ERROR_NOT_ENOUGH_BATTERY", 17, 10003, "ErrorNotEnoughBattery");
			Status.ErrorUnknownWorkloadProblemStatus = new Status("ERROR_UNKNOWN_WORKLOAD_PROBLEM", 18, 10004, "ErrorUnknownWorkloadProblem");
			Status.ErrorWorkloadReturnDataStatus = new Status("ERROR_WORKLOAD_RETURN_DATA", 19, 10005, "ErrorWorkloadReturnData");
			Status.ErrorSessionChangedStatus = new Status("ERROR_SESSION_CHANGED", 20, 10006, "ErrorSessionChanged");
			// Codes are unique but not sorted by ordinal: UNKNOWN (9999) comes after the
			// 10000-range errors, and NA is -1.
			Status.UnknownStatus = new Status("UNKNOWN", 21, 9999, "Unknown");
			Status.NaStatus = new Status("NA", 22, -1, "N/A");
			// Kept in ordinal order. values() hands out clones of this array, so callers cannot
			// change it.
			Status.allValues = new Status[]
			{
				Status.OkStatus,
				Status.StartedStatus,
				Status.SingleInitFailStatus,
				Status.SingleInitFailedStatus,
				Status.InitFailStatus,
				Status.WorkFailStatus,
				Status.WorkFailedStatus,
				Status.BatteryDepletedStatus,
				Status.ExecutableMissingStatus,
				Status.CancelStatus,
				Status.DisabledStatus,
				Status.ResultMissingStatus,
				Status.ErrorCompatibilityProblemStatus,
				Status.ErrorNoResponseFromControllerStatus,
				Status.ErrorStatus,
				Status.ErrorPowerSourceChangedStatus,
				Status.ErrorBatteryChargingStatus,
				Status.ErrorNotEnoughBatteryStatus,
				Status.ErrorUnknownWorkloadProblemStatus,
				Status.ErrorWorkloadReturnDataStatus,
				Status.ErrorSessionChangedStatus,
				Status.UnknownStatus,
				Status.NaStatus
			};
			Status.OkStatuses = ImmutableSet.of(Status.OkStatus);
			// Sets.difference returns a live view, so the result is copied into a fixed
			// ImmutableSet. With 23 statuses and one OK, the set holds 22.
			Status.NotOkStatuses = ImmutableSet.copyOf((java.util.Collection)Sets.difference(ImmutableSet.copyOf(Status.values()), Status.OkStatuses));
		}

		/// <summary>
		/// Has an empty body; calling it only makes the runtime run the static constructor, which
		/// creates the constants.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(141)]
		public bool isOk()
		{
			// True only for OK.
			return Status.OkStatuses.contains(this);
		}
		
		public bool isCancel()
		{
			// A reference comparison is enough because each status exists exactly once.
			return this == Status.CancelStatus;
		}
		
		public string getName()
		{
			return this.name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(11)]
		public static Status[] values()
		{
			// Returns a new copy on every call, so each get(int) and get(String) lookup allocates
			// an array.
			return (Status[])Status.allValues.Clone();
		}
		
		public int getCode()
		{
			return this.code;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(ILjava/lang/String;)V")]
		[LineNumberTable(new byte[]
		{
			27,
			106,
			103,
			104
		})]
		private Status(string @enum, int num, int code, string name) : base(@enum, num)
		{
			this.code = code;
			this.name = name;
			GC.KeepAlive(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(11)]
		public static Status valueOf(string name)
		{
			// Looks up by Java constant name, for example "WORK_FAIL", and is case-sensitive.
			// get(String), by contrast, matches display names and ignores case.
			return (Status)java.lang.Enum.valueOf(ClassLiteral<Status>.Value, name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			58,
			115,
			105,
			2,
			230,
			69
		})]
		public static Status get(int code)
		{
			// Scans in ordinal order and returns the status whose code matches. For example,
			// get(10002) returns ERROR_BATTERY_CHARGING and get(9999) returns UNKNOWN. An unused
			// code such as 42 falls through to the IllegalArgumentException.
			Status[] array = Status.values();
			for (int i = 0; i < array.Length; i++)
			{
				Status status = array[i];
				if (status.getCode() == code)
				{
					return status;
				}
			}
			string message = new StringBuilder().append("Status not found with code: ").append(code).toString();
			throw new IllegalArgumentException(message);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			76,
			109,
			102,
			115,
			110,
			2,
			230,
			69
		})]
		public static Status get(string name)
		{
			// Accepts "Canceled" in any case as an extra spelling for CANCEL, whose display name
			// is "Cancel". This check runs before the scan.
			if (string.Equals("Canceled", name, StringComparison.OrdinalIgnoreCase))
			{
				return Status.CancelStatus;
			}
			Status[] array = Status.values();
			for (int i = 0; i < array.Length; i++)
			{
				Status status = array[i];
				// Compares display names ignoring case, so "work failed" finds WORK_FAILED and
				// "workfail" finds WORK_FAIL. A constant name such as "INIT_FAIL" matches only
				// where it equals the display name, as with "OK". A null name matches nothing and
				// throws.
				if (string.Equals(status.getName(), name, StringComparison.OrdinalIgnoreCase))
				{
					return status;
				}
			}
			string message = new StringBuilder().append("Status not found with name: ").append(name).toString();
			throw new IllegalArgumentException(message);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(137)]
		public bool isError()
		{
			// NotOkStatuses is the complement of OkStatuses, so isError is true for STARTED,
			// CANCEL and NA too, and it is always the opposite of isOk.
			return Status.NotOkStatuses.contains(this);
		}

		/// <summary>
		/// The numeric code searched by get(int); no two constants share one.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int code;
		
		/// <summary>
		/// The display name searched by get(String). It is separate from the Java constant name
		/// returned by name().
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string name;

		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/Status;>;")]
		internal static ImmutableSet OkStatuses;
		
		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/Status;>;")]
		internal static ImmutableSet NotOkStatuses;
		
		internal static Status OkStatus;
		
		internal static Status StartedStatus;
		
		internal static Status SingleInitFailStatus;
		
		internal static Status SingleInitFailedStatus;
		
		internal static Status InitFailStatus;
		
		internal static Status WorkFailStatus;
		
		internal static Status WorkFailedStatus;
		
		internal static Status BatteryDepletedStatus;
		
		internal static Status ExecutableMissingStatus;
		
		internal static Status CancelStatus;
		
		internal static Status DisabledStatus;
		
		internal static Status ResultMissingStatus;
		
		internal static Status ErrorCompatibilityProblemStatus;
		
		internal static Status ErrorNoResponseFromControllerStatus;
		
		internal static Status ErrorStatus;
		
		internal static Status ErrorPowerSourceChangedStatus;
		
		internal static Status ErrorBatteryChargingStatus;
		
		internal static Status ErrorNotEnoughBatteryStatus;
		
		internal static Status ErrorUnknownWorkloadProblemStatus;
		
		internal static Status ErrorWorkloadReturnDataStatus;
		
		internal static Status ErrorSessionChangedStatus;
		
		internal static Status UnknownStatus;
		
		internal static Status NaStatus;

		/// <summary>
		/// Backing array for values(); it is only ever handed out as a clone.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic | Modifiers.Final)]
		private static Status[] allValues;

		/// <summary>
		/// .NET enum that lists the same constants in the same order, so each member's numeric
		/// value equals the matching status's ordinal.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			OK,
			STARTED,
			SINGLE_INIT_FAIL,
			SINGLEINIT_FAILED,
			INIT_FAIL,
			WORK_FAIL,
			WORK_FAILED,
			BATTERY_DEPLETED,
			EXECUTABLE_MISSING,
			CANCEL,
			DISABLED,
			RESULT_MISSING,
			ERROR_COMPATIBILITY_PROBLEM,
			ERROR_NO_RESPONSE_FROM_CONTROLLER,
			ERROR,
			ERROR_POWER_SOURCE_CHANGED,
			ERROR_BATTERY_CHARGING,
			ERROR_NOT_ENOUGH_BATTERY,
			ERROR_UNKNOWN_WORKLOAD_PROBLEM,
			ERROR_WORKLOAD_RETURN_DATA,
			ERROR_SESSION_CHANGED,
			UNKNOWN,
			NA
		}
	}
}
