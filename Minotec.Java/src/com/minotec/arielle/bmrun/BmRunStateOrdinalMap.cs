/*
 * Builds a lookup table from BmRunExecutionFsmState ordinals to case numbers 1 through 19, so a
 * state can be turned into a small integer for branching. The static constructor sizes the array
 * to the number of enum constants and then fills one slot per listed state. Each assignment sits
 * in its own try block that swallows only NoSuchFieldError. A state missing at run time therefore
 * leaves its slot at 0 while the others are still filled, and any other exception is rethrown.
 */
using System.Runtime.CompilerServices;
using com.minotec.arielle.model;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.minotec.arielle.bmrun
{

/// <summary>
/// Holds no instance state; all use goes through the static array.
/// </summary>
[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
[EnclosingMethod("com.minotec.arielle.bmrun.AbstractBmRunFsm", null, null)]
[SourceFile("AbstractBmRunFsm.java")]
[Modifiers(Modifiers.Synthetic | Modifiers.Super)]
internal sealed class BmRunStateOrdinalMap : Object
{
	/// <summary>
	/// Indexed by a state's ordinal(), holding its case number. Slots never assigned stay 0, which
	/// matches none of 1 to 19. For example, if InstallDlcState has ordinal 1, StateOrdinals[1] is
	/// 2.
	/// </summary>
	[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
	internal static int[] StateOrdinals;

	/// <summary>
	/// Empty body; calling it only ensures the static constructor has run first.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	public static void InitializeStateMap()
	{
	}

	[LineNumberTable(45)]
	static BmRunStateOrdinalMap()
	{
		// Sized by values().Length instead of a fixed 19, so every ordinal fits. Constants not
		// listed below keep 0.
		BmRunStateOrdinalMap.StateOrdinals = new int[BmRunExecutionFsmState.values().Length];
		try
		{
			// Case numbers follow the order of these blocks, not the ordinals, so NotStartedState
			// gets 1 whatever its ordinal is.
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.NotStartedState.ordinal()] = 1;
		}
		catch (System.Exception ex)
		{
			// MapException returns null when the caught exception is not a NoSuchFieldError. The
			// bare throw then rethrows it with its stack trace intact.
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.InstallDlcState.ordinal()] = 2;
		}
		catch (System.Exception ex2)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex2, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.InitializeBenchmarkState.ordinal()] = 3;
		}
		catch (System.Exception ex3)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex3, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.WaitBenchmarkPreconditionsState.ordinal()] = 4;
		}
		catch (System.Exception ex4)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex4, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.WaitBatteryChargingState.ordinal()] = 5;
		}
		catch (System.Exception ex5)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex5, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.WaitNotEnoughBatteryState.ordinal()] = 6;
		}
		catch (System.Exception ex6)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex6, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			// Each block stands alone: a NoSuchFieldError in an earlier block does not keep this
			// slot or any later one from being set.
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.BeforeFirstWorkloadState.ordinal()] = 7;
		}
		catch (System.Exception ex7)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex7, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.WaitProgressScreenState.ordinal()] = 8;
		}
		catch (System.Exception ex8)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex8, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.WaitPreviousWorkloadCleanupState.ordinal()] = 9;
		}
		catch (System.Exception ex9)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex9, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.WillRunNextWorkloadState.ordinal()] = 10;
		}
		catch (System.Exception ex10)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex10, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			// StartWorkloadState and WorkloadStartedState receive different numbers, 11 and 12, so
			// they are never treated as the same case.
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.StartWorkloadState.ordinal()] = 11;
		}
		catch (System.Exception ex11)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex11, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.WorkloadStartedState.ordinal()] = 12;
		}
		catch (System.Exception ex12)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex12, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.WorkloadErrorState.ordinal()] = 13;
		}
		catch (System.Exception ex13)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex13, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.WaitServicesAfterWorkloadState.ordinal()] = 14;
		}
		catch (System.Exception ex14)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex14, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.WorkloadResultAvailableState.ordinal()] = 15;
		}
		catch (System.Exception ex15)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex15, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.PassCompletedState.ordinal()] = 16;
		}
		catch (System.Exception ex16)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex16, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.CloseBatteryWaitDialogState.ordinal()] = 17;
		}
		catch (System.Exception ex17)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex17, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			// Numbers run consecutively with no gaps, so 1 to 19 each belong to exactly one state
			// listed here.
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.FinalizeBenchmarkResultState.ordinal()] = 18;
		}
		catch (System.Exception ex18)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex18, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
		try
		{
			// 19 is the highest number assigned. A new state needs its own block and the next
			// number to get a nonzero slot.
			BmRunStateOrdinalMap.StateOrdinals[BmRunExecutionFsmState.BenchmarkCompletedState.ordinal()] = 19;
		}
		catch (System.Exception ex19)
		{
			if (ByteCodeHelper.MapException<NoSuchFieldError>(ex19, ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
		}
	}

	/// <summary>
	/// Has no fields to set; the constructor does nothing.
	/// </summary>
	internal BmRunStateOrdinalMap()
	{
	}
}

}
