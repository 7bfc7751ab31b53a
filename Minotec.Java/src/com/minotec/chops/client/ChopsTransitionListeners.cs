/*
 * Holds a copy-on-write list of ChopsStateListener objects and delivers each ChopsTransition to
 * them. Adding or removing a listener builds a new immutable list and swaps it into a volatile
 * field. sendStateTransitionEvent walks whichever list it read when it started, so changes made
 * during delivery do not affect that pass. A listener that throws is logged and removed, and
 * delivery goes on with the next one.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.minotec.chops.clientmodel;
using com.google.common.collect;
using org.slf4j;
using ikvm.@internal;
using java.lang;
using java.util;

namespace com.minotec.chops.client
{
	public class ChopsTransitionListeners : java.lang.Object
	{
		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/clientmodel/ChopsStateListener;>;)V")]
		[LineNumberTable(new byte[] { 159, 165, 104, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChopsTransitionListeners(ImmutableList stateListeners)
		{
			this.stateListeners = stateListeners;
			// The full fence after the store accompanies the volatile field so other threads
			// reading stateListeners see the new list.
			System.Threading.Thread.MemoryBarrier();
		}

		[LineNumberTable(new byte[] { 25, 102, 127, 3, 100, 136, 98, 115 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeListener(ChopsStateListener listener)
		{
			ImmutableList.Builder builder = new ImmutableList.Builder();
			UnmodifiableIterator unmodifiableIterator = stateListeners.iterator();
			while (true)
			{
				if (!((Iterator)unmodifiableIterator).hasNext())
				{
					break;
				}
				ChopsStateListener chopsStateListener = (ChopsStateListener)((Iterator)unmodifiableIterator).next();
				// This is a reference comparison, so every entry that is this same object is
				// dropped and a listener added twice is removed completely. A listener that was
				// never added leaves a new list with the same contents.
				if (chopsStateListener != listener)
				{
					builder.add(chopsStateListener);
				}
			}
			// The old list is replaced, not changed, so an iteration already running over it keeps
			// all its entries.
			stateListeners = builder.build();
			System.Threading.Thread.MemoryBarrier();
		}

		[LineNumberTable(new byte[] { 18, 127, 11 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addListener(ChopsStateListener listener)
		{
			// There is no duplicate check, so adding the same listener twice makes it receive each
			// transition twice.
			stateListeners = new ImmutableList.Builder().addAll(stateListeners).add(listener).build();
			System.Threading.Thread.MemoryBarrier();
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/clientmodel/ChopsStateListener;>;")]
		public virtual ImmutableList getListeners()
		{
			return stateListeners;
		}

		[LineNumberTable(new byte[]
		{
			159, 181, 240, 70, 135, 159, 22, 252, 72, 255, 
			15, 57, 98, 159, 33, 188, 31, 2, 98, 191, 
			11, 165, 2, 98, 145
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void sendStateTransitionEvent(ChopsTransition transition)
		{
			try
			{
				ChopsTransitionListeners.log.trace("Sending event {} to ChopsStateListeners", transition);
				// The field is read once here. Later add or remove calls, including the removal
				// below, swap in a new list and do not change this iteration.
				ImmutableList immutableList = this.getListeners();
				UnmodifiableIterator unmodifiableIterator = immutableList.iterator();
				while (((Iterator)unmodifiableIterator).hasNext())
				{
					ChopsStateListener chopsStateListener = (ChopsStateListener)((Iterator)unmodifiableIterator).next();
					// The catch sits inside the loop, so one failing listener does not stop
					// delivery to the listeners after it.
					try
					{
						chopsStateListener.onTransition(transition);
					}
					catch (System.Exception ex)
					{
						// Only throwables that map to java.lang.Exception are handled. Anything
						// else is rethrown and ends delivery.
						java.lang.Exception ex2 = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
						if (ex2 == null)
						{
							throw;
						}
						ChopsTransitionListeners.log.error(new StringBuilder().append("ChopsStateListener ").append(chopsStateListener).append(" threw exception while handling ").append(transition).append("\n OFFENDING LISTENER WILL BE REMOVED\n").toString(), ex2);
						try
						{
							this.removeListener(chopsStateListener);
						}
						catch (System.Exception ex5)
						{
							java.lang.Exception ex6 = ByteCodeHelper.MapException<java.lang.Exception>(ex5, ByteCodeHelper.MapFlags.None);
							if (ex6 == null)
							{
								throw;
							}
							ChopsTransitionListeners.log.error("Failed to remove offending listener", ex6);
						}
					}
				}
			}
			catch (System.Exception ex13)
			{
				// This catches failures outside the per-listener handling, such as logging or
				// iteration, so no java.lang.Exception reaches the caller.
				java.lang.Exception ex14 = ByteCodeHelper.MapException<java.lang.Exception>(ex13, ByteCodeHelper.MapFlags.None);
				if (ex14 == null)
				{
					throw;
				}
				ChopsTransitionListeners.log.error("Sending event to ChopsStateListeners failed", ex14);
			}
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger log;

		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/clientmodel/ChopsStateListener;>;")]
		private volatile ImmutableList stateListeners;

		[LineNumberTable((ushort)18)]
		static ChopsTransitionListeners()
		{
			log = LoggerFactory.getLogger(ClassLiteral<ChopsTransitionListeners>.Value);
		}
	}
}
