/*
 * Presents a download and an install as one Progress. The percentage blends the two by a fixed
 * weight, while each other figure comes from the part it fits. Speed follows the download until
 * the download has no bytes left, then follows the install. Remaining time comes only from the
 * install, and remaining bytes come only from the download.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.lang;
using java.lang;

namespace com.minotec.chops.progress
{
	[Implements(new string[] { "com.minotec.chops.progress.Progress" })]
	public class CombinedProgress : java.lang.Object, Progress
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private com.minotec.chops.progress.Progress downloadProgress;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private com.minotec.chops.progress.Progress installProgress;

		// Weight of the download in the blended percentage; the install gets 1 minus this weight.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private float firstProportion;

		public virtual com.minotec.chops.progress.Progress getDownloadProgress()
		{
			return this.downloadProgress;
		}

		public virtual com.minotec.chops.progress.Progress getInstallProgress()
		{
			return this.installProgress;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 151, 104, 103, 103, 104
		})]
		public CombinedProgress(com.minotec.chops.progress.Progress downloadProgress, com.minotec.chops.progress.Progress installProgress, float firstProportion)
		{
			this.downloadProgress = downloadProgress;
			this.installProgress = installProgress;
			this.firstProportion = firstProportion;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 164, 127, 39
		})]
		public virtual int getPercentage()
		{
			// Example: weight 0.25, download 80 and install 40 give 0.25*80 + 0.75*40 = 50. The
			// clamp keeps the result within 0..100 even for a weight outside 0..1. Math.round
			// rounds halves up, so 49.5 becomes 50.
			float val = java.lang.Math.min(100f, java.lang.Math.max(0f, this.firstProportion * (float)this.downloadProgress.getPercentage() + (1f - this.firstProportion) * (float)this.installProgress.getPercentage()));
			return java.lang.Math.round(val);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(17)]
		public override string toString()
		{
			return new StringBuilder().append("combined progress ").append(this.getPercentage()).append(" download: ").append(this.downloadProgress).append(" install: ").append(this.installProgress).toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(28)]
		public virtual double getSecondsRemaining()
		{
			return this.installProgress.getSecondsRemaining();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 175, 111, 142
		})]
		public virtual double getEstimatedBytesPerSecond()
		{
			// When the download reports no remaining bytes, the install's speed estimate is used
			// instead.
			if (this.downloadProgress.getRemainingBytes() > 0L)
			{
				return this.downloadProgress.getEstimatedBytesPerSecond();
			}
			return this.installProgress.getEstimatedBytesPerSecond();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(41)]
		public virtual long getRemainingBytes()
		{
			return this.downloadProgress.getRemainingBytes();
		}
	}
}
