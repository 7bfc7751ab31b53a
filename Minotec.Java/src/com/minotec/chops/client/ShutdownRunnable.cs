/*
 * Stops one executor detached by ChopsTransitionPublisher.shutdown, running on its own daemon
 * thread so the caller does not block. It asks for an orderly shutdown and escalates to
 * shutdownNow if the pool has not ended after 3 seconds. It then waits up to 30 more seconds and
 * logs an error if the pool is still alive.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.util.concurrent;
using org.slf4j;
using java.lang;
using java.util;

namespace com.minotec.chops.client
{
	[InnerClass(null, 0)]
	[Implements(new string[]
	{
		"java.lang.Runnable"
	})]
	[EnclosingMethod("com.minotec.chops.client.ChopsTransitionPublisher", "shutdown", "()V")]
	[SourceFile("ChopsTransitionPublisher.java")]
	[Modifiers(Modifiers.Super)]
	internal sealed class ShutdownRunnable : java.lang.Object, Runnable
	{
		[LineNumberTable((ushort)113)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ShutdownRunnable(ChopsTransitionPublisher publisher, ExecutorService executor)
		{
			this.publisher = publisher;
			this.executor = executor;
		}

		[LineNumberTable(new byte[]
		{
			68, 235, 70, 148, 140, 117, 247, 72, 252, 59,
			129, 140, 255, 2, 69, 2, 97, 144
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void run()
		{
			try
			{
				this.executor.shutdown();
				try
				{
					// Queued tasks may still run during this first wait. After shutdownNow, tasks
					// that have not started are not run.
					if (!this.executor.awaitTermination(3L, TimeUnit.SECONDS))
					{
						this.executor.shutdownNow();
						if (!this.executor.awaitTermination(30L, TimeUnit.SECONDS))
						{
							ChopsTransitionPublisher.GetLogger().error("Pool did not terminate");
						}
					}
				}
				catch (InterruptedException)
				{
					// On interrupt the pool is forced down and the interrupt flag is set again, so
					// code further up this thread can still see it.
					this.executor.shutdownNow();
					Thread.currentThread().interrupt();
				}
			}
			catch (System.Exception ex7)
			{
				java.lang.Exception ex8 = ByteCodeHelper.MapException<java.lang.Exception>(ex7, ByteCodeHelper.MapFlags.None);
				if (ex8 == null)
				{
					throw;
				}
				// Other java.lang.Exception failures are logged so they do not escape the shutdown
				// thread.
				ChopsTransitionPublisher.GetLogger().error("Chops event publisher threw exception on shutdown", ex8);
			}
		}

		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal ExecutorService executor;

		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal ChopsTransitionPublisher publisher;
	}
}
