/*
 * Holds one fixed progress snapshot: percentage, seconds remaining, speed in bytes per second and
 * remaining bytes, all set once in the constructor. The static constructor creates two shared
 * instances, ZERO and DONE. They are exposed through read-only properties backed by internal
 * fields.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.lang;
using java.lang;
using java.util;

namespace com.minotec.chops.progress
{
	[Implements(new string[] { "com.minotec.chops.progress.Progress" })]
	public class SimpleProgress : java.lang.Object, Progress
	{
		// Backing fields for ZERO and DONE, each assigned once in the static constructor.
		internal static global::com.minotec.chops.progress.SimpleProgress ZeroProgress;

		internal static global::com.minotec.chops.progress.SimpleProgress DoneProgress;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitializeStatics()
		{
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int percentage;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private double secondsRemaining;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private double bytesPerSecond;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private long remainingBytes;


		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static global::com.minotec.chops.progress.SimpleProgress ZERO
		{
			[HideFromJava]
			get
			{
				return com.minotec.chops.progress.SimpleProgress.ZeroProgress;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static global::com.minotec.chops.progress.SimpleProgress DONE
		{
			[HideFromJava]
			get
			{
				return com.minotec.chops.progress.SimpleProgress.DoneProgress;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 157, 104, 103, 105, 105, 104
		})]
		public SimpleProgress(int percentage, double secondsRemaining, double bytesPerSecond, long remainingBytes)
		{
			// Values are stored as given, with no range check on the percentage and no check
			// against negative values.
			this.percentage = percentage;
			this.secondsRemaining = secondsRemaining;
			this.bytesPerSecond = bytesPerSecond;
			this.remainingBytes = remainingBytes;
		}

		[LineNumberTable(new byte[]
		{
			159, 149, 119
		})]
		static SimpleProgress()
		{
			global::com.minotec.chops.progress.SimpleProgress.ZeroProgress = new global::com.minotec.chops.progress.SimpleProgress(0, 0f, 0f, 0L);
			// DONE differs from ZERO only in reporting 100 percent; both report no time, speed or
			// bytes remaining.
			global::com.minotec.chops.progress.SimpleProgress.DoneProgress = new global::com.minotec.chops.progress.SimpleProgress(100, 0f, 0f, 0L);
		}

		public virtual int getPercentage()
		{
			return this.percentage;
		}

		public virtual double getSecondsRemaining()
		{
			return this.secondsRemaining;
		}

		public virtual double getEstimatedBytesPerSecond()
		{
			return this.bytesPerSecond;
		}

		public virtual long getRemainingBytes()
		{
			return this.remainingBytes;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(44)]
		public override string toString()
		{
			// %1d, %2d and %3d are minimum field widths, not argument positions, so short numbers
			// are padded on the left with spaces. d2i truncates toward zero like a Java int cast.
			// Example: 5 percent, 7.9 seconds and 1536 bytes per second print as
			// "percentCompleted:5 secondsRemaining: 7s speed:  1KiB/s".
			return java.lang.String.format(Locale.ROOT, "percentCompleted:%1d secondsRemaining:%2ds speed:%3dKiB/s", new object[]
			{
				java.lang.Integer.valueOf(this.getPercentage()),
				java.lang.Integer.valueOf(IKVM.Runtime.ByteCodeHelper.d2i(this.getSecondsRemaining())),
				java.lang.Integer.valueOf(IKVM.Runtime.ByteCodeHelper.d2i(this.getEstimatedBytesPerSecond() / 1024.0))
			});
		}
	}
}
