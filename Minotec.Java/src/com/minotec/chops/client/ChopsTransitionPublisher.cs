/*
 * Turns each new ChopsStateImpl into a ChopsTransition from the previously sent state and hands it
 * to a ChopsTransitionListeners, either on the calling thread or on a lazily created single-thread
 * executor. secureExecutor creates that executor on demand under EXECUTOR_LOCK, after first
 * waiting for any earlier shutdown thread to finish. shutdown detaches the executor and stops it
 * on a daemon thread running ShutdownRunnable. pendingTasks is incremented before each submit and
 * decremented when TransitionDispatchTask.run starts. Because the executor has one thread,
 * transitions submitted in order are delivered in order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.minotec.chops.clientmodel;
using ikvm.@internal;
using org.slf4j;
using java.lang;
using java.util.concurrent;
using java.util.concurrent.atomic;

namespace com.minotec.chops.client
{
	public class ChopsTransitionPublisher : java.lang.Object
	{
		[LineNumberTable(new byte[]
		{
			159, 127, 130, 232, 32, 199, 236, 71, 235, 70,
			231, 80, 103, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChopsTransitionPublisher(ChopsStateImpl prevChopsState, ChopsTransitionListeners stateListeners, bool sameThread)
		{
			this.callbackExecutor = null;
			this.pendingTasks = new AtomicInteger(0);
			this.EXECUTOR_LOCK = new java.lang.Object();
			this.executorShutdownProcess = null;
			this.prevChopsState = prevChopsState;
			this.stateListeners = stateListeners;
			this.sameThread = sameThread;
		}

		[LineNumberTable(new byte[]
		{
			108, 146, 114, 193, 135, 232, 72, 136, 136, 230,
			69, 108, 173
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void sendStateTransitionEvent(ChopsStateImpl newState)
		{
			ChopsTransition transition = new ChopsTransition(prevChopsState, newState);
			// With no listeners the transition is dropped and prevChopsState stays unchanged, so
			// the next transition still starts from the last state actually sent.
			if (stateListeners.getListeners().size() == 0)
			{
				return;
			}
			prevChopsState = newState;
			TransitionDispatchTask task = new TransitionDispatchTask(this, transition);
			if (sameThread)
			{
				// Listeners are called synchronously, before this method returns.
				task.run();
			}
			else
			{
				// This runs on every asynchronous send, so a publisher that was shut down gets a
				// fresh executor.
				secureExecutor();
				// The counter is raised before submit, so it covers the task from the moment it is
				// queued.
				pendingTasks.incrementAndGet();
				callbackExecutor.submit(task);
			}
		}

		[LineNumberTable((ushort)191)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getPendingTasks()
		{
			return pendingTasks.get();
		}

		[LineNumberTable(new byte[]
		{
			51, 173, 104, 200, 103, 167, 252, 95, 108, 107,
			118
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void shutdown()
		{
			lock (EXECUTOR_LOCK)
			{
				// Calling shutdown again, or before any asynchronous send, does nothing.
				if (callbackExecutor == null)
				{
					return;
				}
				ExecutorService executor = callbackExecutor;
				// Clearing the field under the lock makes the next send build a new executor while
				// the old one drains on its own thread.
				callbackExecutor = null;
				executorShutdownProcess = new Thread(new ShutdownRunnable(this, executor), "chops-publisher-shutdown");
				executorShutdownProcess.setDaemon(true);
				// shutdown returns without waiting, and the daemon thread does not keep the
				// process alive.
				executorShutdownProcess.start();
			}
		}

		public virtual ChopsStateImpl getPrevChopsState()
		{
			return prevChopsState;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static Logger GetLogger()
		{
			return ChopsTransitionPublisher.log;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(27)]
		internal static AtomicInteger PendingTasksOf(ChopsTransitionPublisher publisher)
		{
			return publisher.pendingTasks;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(27)]
		internal static ChopsTransitionListeners ListenersOf(ChopsTransitionPublisher publisher)
		{
			return publisher.stateListeners;
		}

		[LineNumberTable((ushort)28)]
		static ChopsTransitionPublisher()
		{
			log = LoggerFactory.getLogger(ClassLiteral<ChopsTransitionPublisher>.Value);
		}

		[LineNumberTable(new byte[]
		{
			23, 173, 136, 188, 103, 245, 61, 129, 103, 47,
			248, 69, 104, 108, 241, 73, 111
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void secureExecutor()
		{
			lock (EXECUTOR_LOCK)
			{
				// A new executor is made only after the previous shutdown thread has finished. If
				// the join is interrupted, the wait is abandoned and the reference is still
				// cleared in finally.
				if (executorShutdownProcess != null)
				{
					try
					{
						executorShutdownProcess.join();
					}
					catch (InterruptedException)
					{
					}
					finally
					{
						this.executorShutdownProcess = null;
					}
				}
				if (callbackExecutor == null)
				{
					// The count is reset for the new executor, discarding whatever the previous
					// executor left in it.
					pendingTasks.set(0);
					callbackExecutor = Executors.newSingleThreadExecutor(new PublisherThreadFactory(this));
				}
			}
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ChopsTransitionListeners stateListeners;

		private Thread executorShutdownProcess;

		private ChopsStateImpl prevChopsState;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger log;

		/// <summary>
		/// This is null until the first asynchronous send and again after shutdown.
		/// </summary>
		private ExecutorService callbackExecutor;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private AtomicInteger pendingTasks;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private bool sameThread;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private object EXECUTOR_LOCK;
	}
}
