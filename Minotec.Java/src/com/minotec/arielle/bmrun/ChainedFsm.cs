/*
 * Combines several state machines into one by offering each event to them in list order and
 * returning the first result that differs from the event's current execution state. Machines after
 * that one never see the event, so list order sets priority, and a machine that returns the state
 * unchanged defers to the next one.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model;
using IKVM.Attributes;
using com.minotec.arielle.bmrun;

namespace com.minotec.arielle.bmrun
{
	[Implements(new string[] { "com.minotec.arielle.bmrun.BmRunFsm" })]
	public class ChainedFsm : java.lang.Object, BmRunFsm
	{
		[Modifiers(Modifiers.Private | Modifiers.Final), Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/bmrun/BmRunFsm;>;")]
		private com.google.common.collect.ImmutableList chainedSubFsmList;

		[Signature("(Ljava/util/List<Lcom/minotec/arielle/bmrun/BmRunFsm;>;)V"), MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 161, 104, 108 })]
		public ChainedFsm(java.util.List chainedSubFsmList)
		{
			// Guava's copyOf takes a snapshot, so later changes to the caller's list do not alter
			// the chain; it throws if any element is null.
			this.chainedSubFsmList = com.google.common.collect.ImmutableList.copyOf((java.util.Collection)chainedSubFsmList);
		}

		[LineNumberTable(new byte[] { 159, 167, 135, 127, 1, 104, 169, 130, 162 }), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual com.minotec.arielle.model.BmRunExecutionState processFsmEvent(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			com.minotec.arielle.model.BmRunExecutionState state = fsmEvent.getExecutionState();
			com.google.common.collect.UnmodifiableIterator iter = this.chainedSubFsmList.iterator();
			while (true)
			{
				if (!((java.util.Iterator)iter).hasNext())
				{
					break;
				}
				com.minotec.arielle.bmrun.BmRunFsm subFsm = (com.minotec.arielle.bmrun.BmRunFsm)((java.util.Iterator)iter).next();
				com.minotec.arielle.model.BmRunExecutionState nextState = subFsm.processFsmEvent(fsmEvent);
				// Change is judged with equals, so a sub-machine that returns a new but equal
				// state still counts as declining and the next one is asked.
				if (!nextState.equals((object)state))
				{
					return nextState;
				}
			}
			// Reached when no sub-machine changed the state, which includes an empty list.
			return state;
		}

		[LineNumberTable(42), MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new java.lang.StringBuilder().append("ChainedFsm:").append((object)this.chainedSubFsmList).toString();
		}
	}
}
