/*
 * Carries one ChopsTransition from ChopsTransitionPublisher to its listeners, whether run directly
 * on the caller or on the publisher's executor.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.minotec.chops.clientmodel;
using ikvm.@internal;
using java.lang;

namespace com.minotec.chops.client
{
	[InnerClass(null, 0)]
	[Implements(new string[]
	{
		"java.lang.Runnable"
	})]
	[EnclosingMethod("com.minotec.chops.client.ChopsTransitionPublisher", "sendStateTransitionEvent", "(Lcom.minotec.chops.clientmodel.ChopsStateImpl;)V")]
	[SourceFile("ChopsTransitionPublisher.java")]
	[Modifiers(Modifiers.Super)]
	internal sealed class TransitionDispatchTask : java.lang.Object, Runnable
	{
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal ChopsTransition transition;

		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal ChopsTransitionPublisher publisher;

		[LineNumberTable((ushort)167)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal TransitionDispatchTask(ChopsTransitionPublisher publisher, ChopsTransition transition)
		{
			this.publisher = publisher;
			this.transition = transition;
		}

		[LineNumberTable(new byte[] { 120, 113, 120 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void run()
		{
			// The counter drops as soon as the task starts, before any listener runs, so
			// pendingTasks counts tasks still waiting rather than tasks unfinished.
			ChopsTransitionPublisher.PendingTasksOf(this.publisher).decrementAndGet();
			// ChopsTransitionListeners catches and logs listener failures that map to
			// java.lang.Exception, so such a failure does not end the executor thread.
			ChopsTransitionPublisher.ListenersOf(this.publisher).sendStateTransitionEvent(this.transition);
		}
	}
}
