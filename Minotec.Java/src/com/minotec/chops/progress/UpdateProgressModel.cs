using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.lang;

namespace com.minotec.chops.progress
{
	/// <summary>
	/// Accumulates processed bytes into an ongoing sample and publishes it as readySample once it
	/// is ready.
	/// </summary>
	public abstract class UpdateProgressModel : java.lang.Object
	{
		private volatile global::com.minotec.chops.progress.UpdateProgressSample ongoingSample;

		private volatile global::com.minotec.chops.progress.UpdateProgressSample readySample;

		/// <summary>
		/// Notifies about new ready sample. this.readySample always contains previously
		/// notified sample. at time handler is being executed this.readySample should no
		/// longer be modified.
		/// 
		/// </summary>
		protected internal abstract void onSample();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 160, 130, 104, 110, 111, 130, 181,
			154, 143, 131, 134
		})]
		public virtual void onProcessedBytes(long bytes)
		{
			// The notify flag lets onSample run after the lock is released, so a handler that
			// takes time or calls back in does not hold it.
			bool notify = false;
			UpdateProgressModel lockObject = this;
			System.Threading.Monitor.Enter(lockObject);
			try
			{
				// if it throws, we don't notify
				this.ongoingSample.onProcessedBytes(bytes);
				if (this.ongoingSample.isReady())
				{
					notify = true;
					// copy data to readySample
					this.readySample = this.ongoingSample;
					System.Threading.Thread.MemoryBarrier();
					// reset the ongoing sample
					this.ongoingSample = new global::com.minotec.chops.progress.UpdateProgressSample(this.readySample);
					System.Threading.Thread.MemoryBarrier();
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
			if (notify)
			{
				this.onSample();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 153, 104, 115, 115
		})]
		public UpdateProgressModel(long expectedTotalBytes)
		{
			this.ongoingSample = new global::com.minotec.chops.progress.UpdateProgressSample(expectedTotalBytes);
			System.Threading.Thread.MemoryBarrier();
			this.readySample = new global::com.minotec.chops.progress.UpdateProgressSample(expectedTotalBytes);
			System.Threading.Thread.MemoryBarrier();
		}

		public virtual global::com.minotec.chops.progress.UpdateProgressSample getReadySample()
		{
			return this.readySample;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 187, 117
		})]
		public virtual void completeRemaining()
		{
			// Reports the rest of the bytes as processed in one step, using the ongoing
			// sample's count so bytes not yet published are included.
			this.onProcessedBytes(this.ongoingSample.getRemainingBytes());
		}
	}
}
