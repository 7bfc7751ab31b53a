/*
 * Defines the 21 fixed BmRunExecutionFsmState constants, with ordinals 0 to 20, as a
 * java.lang.Enum subclass. The static constructor first creates every constant in ordinal order,
 * then fills the array behind values() in that same order. Only after that does it build the
 * immutable set that isWorkloadRunPreviously queries, so that set must stay after the constants it
 * lists. Callers reach the constants through the upper-case static properties, which return the
 * internal static fields, and look them up by name through valueOf. The nested __Enum repeats each
 * constant with the same name and number, so both lists must be changed together.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using IKVM.Runtime;

using ikvm.@internal;

using Console = System.Console;

namespace com.minotec.arielle.model
{
	
	[Serializable]
	[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Super | IKVM.Attributes.Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/BmRunExecutionFsmState;>;")]
	public sealed class BmRunExecutionFsmState : java.lang.Enum
	{
		/// <summary>
		/// These numbers equal the ordinals given to the matching constants in the static
		/// constructor; adding or reordering a state means changing both lists in step.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			UNKNOWN = 0,
			NOT_STARTED = 1,
			INITIALIZE_BENCHMARK = 2,
			INSTALL_DLC = 3,
			WAIT_BENCHMARK_PRECONDITIONS = 4,
			WAIT_BATTERY_CHARGING = 5,
			WAIT_NOT_ENOUGH_BATTERY = 6,
			CLOSE_BATTERY_WAIT_DIALOG = 7,
			WAIT_SERVICES_AFTER_WORKLOAD = 8,
			BEFORE_FIRST_WORKLOAD = 9,
			WILL_RUN_NEXT_WORKLOAD = 10,
			START_WORKLOAD = 11,
			WORKLOAD_STARTED = 12,
			WORKLOAD_RESULT_AVAILABLE = 13,
			WORKLOAD_ERROR = 14,
			WAIT_PREVIOUS_WORKLOAD_CLEANUP = 15,
			WAIT_PROGRESS_SCREEN = 16,
			PASS_COMPLETED = 17,
			FINALIZE_BENCHMARK_RESULT = 18,
			BENCHMARK_COMPLETED = 19,
			BENCHMARK_COMPLETED_AND_FINISHED = 20,

		}
		
		/// <summary>
		/// Each of these static fields holds the single instance for its constant. Each is assigned
		/// once in the static constructor and exposed by the property of the same upper-case name,
		/// so states can be compared by reference.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState UnknownState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState NotStartedState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState InitializeBenchmarkState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState InstallDlcState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState WaitBenchmarkPreconditionsState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState WaitBatteryChargingState;

		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState WaitNotEnoughBatteryState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState CloseBatteryWaitDialogState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState WaitServicesAfterWorkloadState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState BeforeFirstWorkloadState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState WillRunNextWorkloadState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState StartWorkloadState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState WorkloadStartedState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState WorkloadResultAvailableState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState WorkloadErrorState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState WaitPreviousWorkloadCleanupState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState WaitProgressScreenState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState PassCompletedState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState FinalizeBenchmarkResultState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState BenchmarkCompletedState;
		
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static BmRunExecutionFsmState BenchmarkCompletedAndFinishedState;

		/// <summary>
		/// Holds the four states for which isWorkloadRunPreviously answers true; Guava's
		/// immutableEnumSet makes it read-only once built.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/BmRunExecutionFsmState;>;")]
		private static com.google.common.collect.ImmutableSet IS_WORKLOAD_RUN_PREVIOUSLY;

		/// <summary>
		/// Every constant in ordinal order; it is never handed out directly, only as a copy from
		/// values().
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
		private static BmRunExecutionFsmState[] allValues;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void StaticInit()
		{
		}
		
		[LineNumberTable(10)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static BmRunExecutionFsmState[] values()
		{
			// Clones the shared array so that a caller writing into the result cannot change what
			// later callers of values() see; each call allocates a new 21-element array.
			return (BmRunExecutionFsmState[]) allValues.Clone();
		}

		[LineNumberTable(10)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()V")]
		private BmRunExecutionFsmState(string name, int ordinal)
			: base(name, ordinal)
		{
			System.GC.KeepAlive((object) this);
		}

		/// <summary>
		/// The name must match a constant exactly, such as "WORKLOAD_ERROR". java.lang.Enum.valueOf
		/// throws IllegalArgumentException for any other name, including one that differs only in
		/// case, and NullPointerException for null.
		/// </summary>
		[LineNumberTable(10)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static BmRunExecutionFsmState valueOf(string name)
		{
			return (BmRunExecutionFsmState) (object) java.lang.Enum.valueOf(ClassLiteral<BmRunExecutionFsmState>.Value, name);
		}
		
		[LineNumberTable(new byte[]
			{
				159,
				156,
				240,
				69,
				240,
				71,
				240,
				71,
				240,
				75,
				240,
				71,
				240,
				71,
				240,
				69,
				240,
				76,
				240,
				72,
				241,
				76,
				241,
				70,
				241,
				72,
				241,
				72,
				241,
				72,
				241,
				69,
				241,
				69,
				241,
				69,
				241,
				75,
				241,
				70,
				241,
				69,
				241,
				159,
				104,
				255,
				160,
				97,
				160,
				158
			})]
		static BmRunExecutionFsmState()
		{
			// Each string is what name() and toString return and what valueOf matches. The second
			// argument becomes the ordinal that compareTo uses, so INSTALL_DLC (3) sorts before
			// START_WORKLOAD (11).
			UnknownState = new BmRunExecutionFsmState("UNKNOWN", 0);
			NotStartedState = new BmRunExecutionFsmState("NOT_STARTED", 1);
			InitializeBenchmarkState = new BmRunExecutionFsmState("INITIALIZE_BENCHMARK", 2);
			InstallDlcState = new BmRunExecutionFsmState("INSTALL_DLC", 3);
			WaitBenchmarkPreconditionsState = new BmRunExecutionFsmState("WAIT_BENCHMARK_PRECONDITIONS", 4);
			WaitBatteryChargingState = new BmRunExecutionFsmState("WAIT_BATTERY_CHARGING", 5);
			WaitNotEnoughBatteryState = new BmRunExecutionFsmState("WAIT_NOT_ENOUGH_BATTERY", 6);
			CloseBatteryWaitDialogState = new BmRunExecutionFsmState("CLOSE_BATTERY_WAIT_DIALOG", 7);
			WaitServicesAfterWorkloadState = new BmRunExecutionFsmState("WAIT_SERVICES_AFTER_WORKLOAD", 8);
			BeforeFirstWorkloadState = new BmRunExecutionFsmState("BEFORE_FIRST_WORKLOAD", 9);
			WillRunNextWorkloadState = new BmRunExecutionFsmState("WILL_RUN_NEXT_WORKLOAD", 10);
			StartWorkloadState = new BmRunExecutionFsmState("START_WORKLOAD", 11);
			WorkloadStartedState = new BmRunExecutionFsmState("WORKLOAD_STARTED", 12);
			WorkloadResultAvailableState = new BmRunExecutionFsmState("WORKLOAD_RESULT_AVAILABLE", 13);
			WorkloadErrorState = new BmRunExecutionFsmState("WORKLOAD_ERROR", 14);
			WaitPreviousWorkloadCleanupState = new BmRunExecutionFsmState("WAIT_PREVIOUS_WORKLOAD_CLEANUP", 15);
			WaitProgressScreenState = new BmRunExecutionFsmState("WAIT_PROGRESS_SCREEN", 16);
			PassCompletedState = new BmRunExecutionFsmState("PASS_COMPLETED", 17);
			FinalizeBenchmarkResultState = new BmRunExecutionFsmState("FINALIZE_BENCHMARK_RESULT", 18);
			BenchmarkCompletedState = new BmRunExecutionFsmState("BENCHMARK_COMPLETED", 19);
			BenchmarkCompletedAndFinishedState = new BmRunExecutionFsmState("BENCHMARK_COMPLETED_AND_FINISHED", 20);
			// This order must match the ordinals above, because values() returns it as is:
			// values()[14] is WORKLOAD_ERROR and values()[20] is BENCHMARK_COMPLETED_AND_FINISHED.
			allValues = new BmRunExecutionFsmState[]
				{
					UnknownState,
					NotStartedState,
					InitializeBenchmarkState,
					InstallDlcState,
					WaitBenchmarkPreconditionsState,
					WaitBatteryChargingState,
					WaitNotEnoughBatteryState,
					CloseBatteryWaitDialogState,
					WaitServicesAfterWorkloadState,
					BeforeFirstWorkloadState,
					WillRunNextWorkloadState,
					StartWorkloadState,
					WorkloadStartedState,
					WorkloadResultAvailableState,
					WorkloadErrorState,
					WaitPreviousWorkloadCleanupState,
					WaitProgressScreenState,
					PassCompletedState,
					FinalizeBenchmarkResultState,
					BenchmarkCompletedState,
					BenchmarkCompletedAndFinishedState
				};
			// Built last because it reads four constants that must already be assigned.
			// immutableEnumSet takes the first element separately and the rest as an array. The
			// resulting set is WILL_RUN_NEXT_WORKLOAD, WAIT_SERVICES_AFTER_WORKLOAD,
			// WORKLOAD_RESULT_AVAILABLE and WORKLOAD_ERROR.
			IS_WORKLOAD_RUN_PREVIOUSLY = com.google.common.collect.Sets.immutableEnumSet(WillRunNextWorkloadState, new BmRunExecutionFsmState[]
				{
					WaitServicesAfterWorkloadState,
					WorkloadResultAvailableState,
					WorkloadErrorState
				});
		}
		
		/// <summary>
		/// Ordinal 0 and the first entry of values(); it is not in the previously-run set, so
		/// isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState UNKNOWN
		{
			get
			{
				return UnknownState;
			}
		}
		
		/// <summary>
		/// Ordinal 1; compareTo places it after UNKNOWN and before every other state, and
		/// isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState NOT_STARTED
		{
			get
			{
				return NotStartedState;
			}
		}
		
		/// <summary>
		/// Ordinal 2; not in the previously-run set, so isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState INITIALIZE_BENCHMARK
		{
			get
			{
				return InitializeBenchmarkState;
			}
		}
		
		/// <summary>
		/// Ordinal 3; name() gives "INSTALL_DLC", the same string valueOf accepts, and
		/// isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState INSTALL_DLC
		{
			get
			{
				return InstallDlcState;
			}
		}
		
		/// <summary>
		/// Ordinal 4; not in the previously-run set, so isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState WAIT_BENCHMARK_PRECONDITIONS
		{
			get
			{
				return WaitBenchmarkPreconditionsState;
			}
		}
		
		/// <summary>
		/// Ordinal 5; like the two states that follow it, it answers false to
		/// isWorkloadRunPreviously.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState WAIT_BATTERY_CHARGING
		{
			get
			{
				return WaitBatteryChargingState;
			}
		}
		
		/// <summary>
		/// Ordinal 6; not in the previously-run set, so isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState WAIT_NOT_ENOUGH_BATTERY
		{
			get
			{
				return WaitNotEnoughBatteryState;
			}
		}
		
		/// <summary>
		/// Ordinal 7; it is the last state by ordinal before the first member of the previously-run
		/// set, and answers false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState CLOSE_BATTERY_WAIT_DIALOG
		{
			get
			{
				return CloseBatteryWaitDialogState;
			}
		}
		
		/// <summary>
		/// Ordinal 8 and one of the four set members, so isWorkloadRunPreviously returns true, even
		/// though its ordinal is lower than BEFORE_FIRST_WORKLOAD's.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState WAIT_SERVICES_AFTER_WORKLOAD
		{
			get
			{
				return WaitServicesAfterWorkloadState;
			}
		}
		
		/// <summary>
		/// Ordinal 9; not in the previously-run set, so isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState BEFORE_FIRST_WORKLOAD
		{
			get
			{
				return BeforeFirstWorkloadState;
			}
		}
		
		/// <summary>
		/// Ordinal 10 and a member of the previously-run set, so isWorkloadRunPreviously returns
		/// true.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState WILL_RUN_NEXT_WORKLOAD
		{
			get
			{
				return WillRunNextWorkloadState;
			}
		}
		
		/// <summary>
		/// Ordinal 11; not in the previously-run set, so isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState START_WORKLOAD
		{
			get
			{
				return StartWorkloadState;
			}
		}
		
		/// <summary>
		/// Ordinal 12; isWorkloadRunPreviously returns false here, although the next two ordinals,
		/// 13 and 14, return true.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState WORKLOAD_STARTED
		{
			get
			{
				return WorkloadStartedState;
			}
		}
		
		/// <summary>
		/// Ordinal 13 and a member of the previously-run set, so isWorkloadRunPreviously returns
		/// true.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState WORKLOAD_RESULT_AVAILABLE
		{
			get
			{
				return WorkloadResultAvailableState;
			}
		}
		
		/// <summary>
		/// Ordinal 14 and a member of the previously-run set, so isWorkloadRunPreviously returns
		/// true.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState WORKLOAD_ERROR
		{
			get
			{
				return WorkloadErrorState;
			}
		}

		/// <summary>
		/// Ordinal 15; isWorkloadRunPreviously returns false, which shows that membership in the
		/// set, not the ordinal range, decides the answer.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState WAIT_PREVIOUS_WORKLOAD_CLEANUP
		{
			get
			{
				return WaitPreviousWorkloadCleanupState;
			}
		}
		
		/// <summary>
		/// Ordinal 16; not in the previously-run set, so isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState WAIT_PROGRESS_SCREEN
		{
			get
			{
				return WaitProgressScreenState;
			}
		}
		
		/// <summary>
		/// Ordinal 17; not in the previously-run set, so isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState PASS_COMPLETED
		{
			get
			{
				return PassCompletedState;
			}
		}
		
		/// <summary>
		/// Ordinal 18; not in the previously-run set, so isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState FINALIZE_BENCHMARK_RESULT
		{
			get
			{
				return FinalizeBenchmarkResultState;
			}
		}

		/// <summary>
		/// Ordinal 19; not in the previously-run set, so isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState BENCHMARK_COMPLETED
		{
			get
			{
				return BenchmarkCompletedState;
			}
		}
		
		/// <summary>
		/// Ordinal 20, the highest: it is the last entry of values() and the greatest under
		/// compareTo, and isWorkloadRunPreviously returns false.
		/// </summary>
		[HideFromJava]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static BmRunExecutionFsmState BENCHMARK_COMPLETED_AND_FINISHED
		{
			get
			{
				return BenchmarkCompletedAndFinishedState;
			}
		}
		
		[LineNumberTable(174)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool isWorkloadRunPreviously()
		{
			// A membership test against the fixed set: true only for ordinals 8, 10, 13 and 14,
			// and false for the other 17 states. For example, WORKLOAD_ERROR gives true and
			// START_WORKLOAD gives false.
			return IS_WORKLOAD_RUN_PREVIOUSLY.contains(this);
		}
	}
}
