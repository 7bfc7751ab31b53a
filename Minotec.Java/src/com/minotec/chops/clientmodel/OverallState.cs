// Written for the build (not in the decompiled sources): the Java enum of the client's overall states, from
// its callers (ChopsStateMachineFactory, ChopsStateImpl, ChopsTransition, EngineUpdateListener). The Java
// constant names follow the OverallCommand pattern (DiscoveryNotDoneState = DISCOVERY_NOT_DONE).
using com.google.common.collect;

namespace com.minotec.chops.clientmodel
{
	/// <summary>
	/// Each constant carries its Java constant name and an ordinal equal to its place in allValues,
	/// 0 to 13; valueOf matches on these Java names, so "DISCOVERY_NOT_DONE" finds
	/// DiscoveryNotDoneState.
	/// </summary>
	public sealed class OverallState : java.lang.Enum
	{
		public static readonly OverallState UnknownState = new OverallState("UNKNOWN", 0);
		public static readonly OverallState DiscoveryNotDoneState = new OverallState("DISCOVERY_NOT_DONE", 1);
		public static readonly OverallState StartDiscoveryState = new OverallState("START_DISCOVERY", 2);
		public static readonly OverallState DiscoveryAboutToStartState = new OverallState("DISCOVERY_ABOUT_TO_START", 3);
		public static readonly OverallState DiscoveringState = new OverallState("DISCOVERING", 4);
		public static readonly OverallState DiscoveryInstalledCheckedState = new OverallState("DISCOVERY_INSTALLED_CHECKED", 5);
		public static readonly OverallState DiscoverySuccessState = new OverallState("DISCOVERY_SUCCESS", 6);
		public static readonly OverallState DiscoveryFailedState = new OverallState("DISCOVERY_FAILED", 7);
		public static readonly OverallState IdleDiscoveryDoneState = new OverallState("IDLE_DISCOVERY_DONE", 8);
		public static readonly OverallState WorkingOnDlcsState = new OverallState("WORKING_ON_DLCS", 9);
		public static readonly OverallState CancelingDiscoveryState = new OverallState("CANCELING_DISCOVERY", 10);
		public static readonly OverallState CancelingDlcWorkState = new OverallState("CANCELING_DLC_WORK", 11);
		public static readonly OverallState ChopsBrokenIdleState = new OverallState("CHOPS_BROKEN_IDLE", 12);
		public static readonly OverallState ChopsBrokenCancelingState = new OverallState("CHOPS_BROKEN_CANCELING", 13);

		/// <summary>
		/// C# runs static initializers in textual order, so allValues and the state sets must stay
		/// below the constants; placed above them, they would capture nulls.
		/// </summary>
		private static readonly OverallState[] allValues =
		{
			UnknownState, DiscoveryNotDoneState, StartDiscoveryState, DiscoveryAboutToStartState, DiscoveringState,
			DiscoveryInstalledCheckedState, DiscoverySuccessState, DiscoveryFailedState, IdleDiscoveryDoneState,
			WorkingOnDlcsState, CancelingDiscoveryState, CancelingDlcWorkState, ChopsBrokenIdleState, ChopsBrokenCancelingState,
		};

		/// <summary>The states of a running discovery, from its start to its cancel; a cancel command moves each of them to CancelingDiscoveryState.</summary>
		public static readonly ImmutableSet DiscoveringStates = ImmutableSet.of(new object[]
		{
			StartDiscoveryState, DiscoveryAboutToStartState, DiscoveringState, DiscoveryInstalledCheckedState,
			DiscoverySuccessState, DiscoveryFailedState, CancelingDiscoveryState,
		});

		/// <summary>
		/// A state can belong to several groups. ChopsBrokenIdleState is both idle and broken, and
		/// CancelingDiscoveryState is both discovering and canceling. UnknownState is in none of
		/// the sets, so it is neither idle nor discovering.
		/// </summary>
		private static readonly ImmutableSet IdleStates = ImmutableSet.of(new object[] { DiscoveryNotDoneState, IdleDiscoveryDoneState, ChopsBrokenIdleState });

		private static readonly ImmutableSet DlcWorkStates = ImmutableSet.of(new object[] { WorkingOnDlcsState, CancelingDlcWorkState });

		private static readonly ImmutableSet CancelingStates = ImmutableSet.of(new object[] { CancelingDiscoveryState, CancelingDlcWorkState, ChopsBrokenCancelingState });

		private static readonly ImmutableSet BrokenStates = ImmutableSet.of(new object[] { ChopsBrokenIdleState, ChopsBrokenCancelingState });

		private OverallState(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public static OverallState[] values()
		{
			// The clone keeps callers from reordering or overwriting the shared array that valueOf
			// searches.
			return (OverallState[])allValues.Clone();
		}

		public static OverallState valueOf(string name)
		{
			foreach (OverallState s in allValues)
				if (s.name() == name)
					return s;
			// A name that matches no constant throws here. This includes null and a C# field name
			// such as "UnknownState".
			throw new java.lang.IllegalArgumentException("No enum constant com.minotec.chops.clientmodel.OverallState." + name);
		}

		public bool isDiscovering()
		{
			return DiscoveringStates.contains(this);
		}

		public bool isIdle()
		{
			return IdleStates.contains(this);
		}

		/// <summary>Every state that is not idle is working (the unknown state included).</summary>
		public bool isWorking()
		{
			return !isIdle();
		}

		public bool isWorkingOnDlcs()
		{
			// The DLC cancel state counts as DLC work, so a DLC run being canceled answers true
			// both here and in isCanceling.
			return DlcWorkStates.contains(this);
		}

		public bool isCanceling()
		{
			return CancelingStates.contains(this);
		}

		public bool isBroken()
		{
			// Both broken states count, so a broken client that is canceling is broken and
			// canceling at once but not idle.
			return BrokenStates.contains(this);
		}
	}
}
