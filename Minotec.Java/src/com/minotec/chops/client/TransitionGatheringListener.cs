/*
 * Collects state transitions reported through ChopsStateListener so that another thread can wait
 * for them. Each onTransition call appends to the history and then enqueues an immutable snapshot
 * of the whole history, both under the instance lock. pollTransition takes the next snapshot,
 * waiting at most 30 seconds. waitTransitionTo keeps polling until a snapshot's latest overall
 * state matches the one requested. clear drops both the history and any snapshots not yet taken.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.chops.clientmodel;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.concurrent;
using org.slf4j;
using Object = java.lang.Object;

namespace com.minotec.chops.client
{
	[Implements(new string[]
	{
		"com.minotec.chops.clientmodel.ChopsStateListener"
	})]
	public class TransitionGatheringListener : Object, ChopsStateListener
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger log;

		// Holds one cumulative snapshot per received transition, in arrival order. The queue is
		// unbounded, so offer never drops a snapshot.
		[Modifiers(Modifiers.Final | Modifiers.Private)]
		[Signature("Ljava/util/concurrent/LinkedBlockingQueue<Lcom/minotec/chops/clientmodel/TransitionListHelper;>;")]
		private LinkedBlockingQueue queue;

		// Full transition history since construction or the last clear. It is touched only inside
		// synchronized methods.
		[Signature("Ljava/util/ArrayList<Lcom/minotec/chops/clientmodel/ChopsTransition;>;")]
		private ArrayList transitions;

		[LineNumberTable(24)]
		static TransitionGatheringListener()
		{
			log = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<TransitionGatheringListener>.Value);
		}

		// Copies the history into an immutable list, so later transitions do not change a snapshot
		// already handed out.
		[LineNumberTable(49)]
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public virtual TransitionListHelper getTransitions()
		{
			return new TransitionListHelper(ImmutableList.copyOf((Collection)transitions));
		}

		// Not synchronized, so onTransition can still take the instance lock and enqueue while
		// this thread is blocked in poll.
		[LineNumberTable(new byte[]
		{
			8,
			121,
			99,
			127,
			10,
			144
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.lang.InterruptedException"
		})]
		public virtual TransitionListHelper pollTransition()
		{
			TransitionListHelper transitionListHelper = (TransitionListHelper)queue.poll(30L, TimeUnit.SECONDS);
			if (transitionListHelper == null)
			{
				// The logged history comes from the list, not the queue, so it also includes
				// snapshots that were already consumed.
				log.error(new StringBuilder().append("Could not get any transitions in 30 seconds. Before failure: ").append((object)getTransitions()).toString());
				throw new RuntimeException("No transitions received in 30s. See log above for what happened before.");
			}
			return transitionListHelper;
		}

		[LineNumberTable(new byte[]
		{
			159,
			165,
			168,
			139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TransitionGatheringListener()
		{
			this.queue = Queues.newLinkedBlockingQueue();
			this.transitions = new ArrayList();
		}

		// The append and the enqueue share one lock with clear, so each queued snapshot ends with
		// exactly this transition.
		[LineNumberTable(new byte[]
		{
			159,
			174,
			141,
			114
		})]
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public virtual void onTransition(ChopsTransition transition)
		{
			transitions.add((object)transition);
			queue.offer((object)getTransitions());
		}

		[LineNumberTable(new byte[]
		{
			159,
			180,
			107,
			109
		})]
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public virtual void clear()
		{
			queue.clear();
			transitions.clear();
		}

		// Examines at most 500 snapshots, checking only the latest state of each. A broken idle
		// state ends the wait early with an exception, and each poll can itself throw after 30
		// seconds without input.
		[LineNumberTable(new byte[]
		{
			28,
			106,
			135,
			105,
			162,
			109,
			240,
			56,
			230,
			76
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.lang.InterruptedException"
		})]
		public virtual TransitionListHelper waitTransitionTo(OverallState discoveryNotDone)
		{
			int num = 0;
			while (num < 500)
			{
				TransitionListHelper transitionListHelper = pollTransition();
				bool flag = transitionListHelper.getLatestOverallState() == discoveryNotDone;
				if (flag)
				{
					return transitionListHelper;
				}
				bool flag2 = transitionListHelper.getLatestOverallState() == OverallState.ChopsBrokenIdleState;
				if (flag2)
				{
					throw new RuntimeException("Chops broken");
				}
				num++;
			}
			throw new RuntimeException("Too many transitions without the expected one");
		}
	}
}
