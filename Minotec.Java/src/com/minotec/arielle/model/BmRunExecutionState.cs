/*
 * Tracks the progress of a run as an FSM state, a looping counter and a workload index within the
 * current loop. The methods here never change an instance: every method that advances the state
 * builds a new one through the two private copying constructors, which carry over whichever part
 * is not being replaced. A caller advances a run by swapping its reference for the returned value.
 * getCurrentWorkloadId packs loop and index into one integer, and getCurrentWorkloadIndexForId
 * takes the index back out.
 */
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model
{
	public class BmRunExecutionState : Object
	{
		/// <summary>
		/// Shared instance with UnknownState and both counters at zero, set once in the static
		/// constructor and exposed as INVALID_STATE.
		/// </summary>
		internal static BmRunExecutionState InvalidStateInstance;

		/// <summary>
		/// Shared instance with NotStartedState and zero counters; equal by value to what the
		/// parameterless constructor builds.
		/// </summary>
		internal static BmRunExecutionState InitialStateInstance;

		internal BmRunExecutionFsmState CurrentFsmState;

		internal int LoopingCounterValue;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int currentWorkloadIndex;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BmRunExecutionState INVALID_STATE
		{
			[HideFromJava]
			get
			{
				return InvalidStateInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BmRunExecutionState INITIAL_FSM_STATE
		{
			[HideFromJava]
			get
			{
				return InitialStateInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public BmRunExecutionFsmState fsmState
		{
			[HideFromJava]
			get
			{
				return CurrentFsmState;
			}
			[HideFromJava]
			private set
			{
				CurrentFsmState = value;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public int loopingCounter
		{
			[HideFromJava]
			get
			{
				return LoopingCounterValue;
			}
			[HideFromJava]
			private set
			{
				LoopingCounterValue = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitializeStatics()
		{
		}

		[LineNumberTable(new byte[] { 159, 188, 104, 103, 103, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BmRunExecutionState(BmRunExecutionFsmState fsmState, int loopingCounter, int currentWorkloadIndex)
		{
			CurrentFsmState = fsmState;
			LoopingCounterValue = loopingCounter;
			this.currentWorkloadIndex = currentWorkloadIndex;
		}

		[LineNumberTable(new byte[] { 159, 164, 111 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BmRunExecutionState()
			: this(BmRunExecutionFsmState.NotStartedState, 0, 0)
		{
		}

		/// <summary>
		/// Keeps the FSM state of previous and takes new counter values; used by the counter
		/// methods.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 172, 112 })]
		private BmRunExecutionState(BmRunExecutionState previous, int loopingCounter, int currentWorkloadIndex)
			: this(previous.getFsmState(), loopingCounter, currentWorkloadIndex)
		{
		}

		/// <summary>
		/// Keeps both counters of previous and puts nextState in place; used by stateTransition.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 180, 117 })]
		private BmRunExecutionState(BmRunExecutionState previous, BmRunExecutionFsmState nextState)
			: this(nextState, previous.getLoopingCounter(), previous.getCurrentWorkloadIndex())
		{
		}

		public virtual BmRunExecutionFsmState getFsmState()
		{
			return fsmState;
		}

		[LineNumberTable(87)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual BmRunExecutionState stateTransition(BmRunExecutionFsmState nextState)
		{
			return new BmRunExecutionState(this, nextState);
		}

		/// <summary>
		/// True only while both counters are zero or below, that is the first workload of the first
		/// loop; loop 0 with index 0 gives true, loop 1 with index 0 gives false.
		/// </summary>
		public virtual bool isFirstWorkload()
		{
			return ((loopingCounter <= 0) && (currentWorkloadIndex <= 0)) ? true : false;
		}

		[LineNumberTable(79)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual BmRunExecutionState incrementLoopingCounter()
		{
			return new BmRunExecutionState(this, loopingCounter + 1, currentWorkloadIndex);
		}

		[LineNumberTable(83)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual BmRunExecutionState resetCurrentWorkloadIndex()
		{
			return new BmRunExecutionState(this, loopingCounter, 0);
		}

		public virtual int getLoopingCounter()
		{
			return loopingCounter;
		}

		/// <summary>
		/// Encodes loop and index as index + 1 + loop * 1000, so IDs start at 1; loop 2 with index
		/// 3 gives 2004.
		/// </summary>
		public virtual int getCurrentWorkloadId()
		{
			return currentWorkloadIndex + 1 + loopingCounter * 1000;
		}

		[LineNumberTable(new byte[]
		{
			20, 115
		})]
		public virtual int getCurrentWorkloadIndexForId(int workloadId)
		{
			return workloadId % 1000 - 1;
		}

		[LineNumberTable(new byte[]
		{
			74, 113, 112, 112, 101
		})]
		public override string toString()
		{
			return Objects.toStringHelper((object)this).add("fsmState", (object)fsmState).add("loopingCounter", loopingCounter).add("currentWorkloadIndex", currentWorkloadIndex)
				.toString();
		}

		[LineNumberTable(new byte[]
		{
			66, 119, 108, 108
		})]
		public override int hashCode()
		{
			int num = (fsmState != null) ? fsmState.hashCode() : 0;
			num = num * 31 + loopingCounter;
			return num * 31 + currentWorkloadIndex;
		}

		[LineNumberTable(new byte[]
		{
			42, 100, 130, 104, 162, 135, 110, 130, 110, 130,
			110, 162
		})]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			if (!(o is BmRunExecutionState))
			{
				return false;
			}
			BmRunExecutionState bmRunExecutionState = (BmRunExecutionState)o;
			if (currentWorkloadIndex != bmRunExecutionState.currentWorkloadIndex)
			{
				return false;
			}
			if (loopingCounter != bmRunExecutionState.loopingCounter)
			{
				return false;
			}
			if (fsmState != bmRunExecutionState.fsmState)
			{
				return false;
			}
			return true;
		}

		[LineNumberTable(new byte[]
		{
			159, 157, 113
		})]
		static BmRunExecutionState()
		{
			InvalidStateInstance = new BmRunExecutionState(BmRunExecutionFsmState.UnknownState, 0, 0);
			InitialStateInstance = new BmRunExecutionState(BmRunExecutionFsmState.NotStartedState, 0, 0);
		}

		[System.Obsolete]
		[Deprecated]
		public virtual int getCurrentWorkloadSetIndex()
		{
			return currentWorkloadIndex;
		}

		public virtual int getCurrentWorkloadIndex()
		{
			return currentWorkloadIndex;
		}

		[LineNumberTable(75)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual BmRunExecutionState incrementCurrentWorkloadIndex()
		{
			return new BmRunExecutionState(this, loopingCounter, currentWorkloadIndex + 1);
		}

		[LineNumberTable(154)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isWorkloadsRun()
		{
			return (!isFirstWorkload() || fsmState.isWorkloadRunPreviously()) ? true : false;
		}
	}
}
