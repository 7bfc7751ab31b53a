/*
 * Tracks one measuring window of a byte-processing task. Callers feed byte counts into
 * onProcessedBytes until the sample marks itself ready, then start a fresh sample with the copy
 * constructor, which carries over the running total and the last percentage. Speed comes only from
 * bytes counted inside the current window, while remaining bytes, percentage and seconds left come
 * from the running total.
 */
using System;
using System.Runtime;
using com.google.common.@base;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.minotec.chops.progress
{
	[Implements(new string[] { "com.minotec.chops.progress.Progress" })]
	public class UpdateProgressSample : object, Progress
	{
		// Starts the first window with nothing processed, so the 20-point band check begins from
		// 0%.
		public UpdateProgressSample(long expectedTotalBytes)
		{
			sampleStartNanos = java.lang.System.nanoTime();
			ready = false;
			this.expectedTotalBytes = expectedTotalBytes;
			previousSamplePercentage = 0;
		}

		public virtual void onProcessedBytes(long bytes)
		{
			// A ready sample throws on further bytes, so the caller must switch to a new sample
			// once isReady returns true.
			Preconditions.checkState(!ready, (object)"Sample is closed.");
			processedBytes += bytes;
			sampleBytes += bytes;
			double durationSeconds = (double)getSampleDurationSeconds();
			// Windows shorter than 0.3 s report speed 0, which getEstimatedBytesPerSecond treats
			// as having no estimate.
			double sampleSpeed = (double)((!(durationSeconds < 0.3) ? sampleBytes / durationSeconds : 0f));
			bytesPerSecond = (double)sampleSpeed;
			int percentage = getPercentage();
			// Compares 20-point bands: going from 38% to 41% gives 1 versus 2, so the band changed
			// and the sample closes.
			int sameStep = ((previousSamplePercentage / 20 == percentage / 20) ? 1 : 0);
			int stepChanged = ((sameStep == 0) ? 1 : 0);
			int tooLong = ((durationSeconds > sampleMaxLengthSeconds) ? 1 : 0);
			int finished = ((getRemainingBytes() == 0) ? 1 : 0);
			if (finished != 0 || tooLong != 0 || stepChanged != 0)
			{
				ready = true;
			}
		}

		public virtual bool isReady()
		{
			return ready;
		}

		// Continues a run; sampleBytes starts over at 0, so the next speed reflects only the new
		// window.
		public UpdateProgressSample(UpdateProgressSample previousSample)
		{
			sampleStartNanos = java.lang.System.nanoTime();
			ready = false;
			processedBytes = previousSample.processedBytes;
			expectedTotalBytes = previousSample.expectedTotalBytes;
			previousSamplePercentage = previousSample.getPercentage();
		}

		public virtual long getRemainingBytes()
		{
			return java.lang.Math.max(0L, expectedTotalBytes - processedBytes);
		}

		public virtual int getPercentage()
		{
			// An expected total of 0 counts as complete rather than dividing by zero.
			if (getExpectedTotalBytes() == 0)
			{
				return 100;
			}
			// 250 of 1000 bytes gives round(25.0) = 25; the value is not clamped, so 1200 of 1000
			// gives 120.
			return java.lang.Math.round((float)((float)(100f * (float)getProcessedBytes()) / (float)getExpectedTotalBytes()));
		}

		private double getSampleDurationSeconds()
		{
			return (double)((double)(java.lang.System.nanoTime() - sampleStartNanos) / 1E+09);
		}

		public virtual double getEstimatedBytesPerSecond()
		{
			return (double)((!isBytesPerSecondEstimate((double)bytesPerSecond)) ? 0f : bytesPerSecond);
		}

		public static double calculateEstimatedSecondsRemaining(double bytesRemaining, double bytesPerSecond)
		{
			// Without a positive speed this returns the fixed fallback value instead of dividing;
			// otherwise 5000 bytes at 1000 B/s gives 5 s.
			return (double)((!isBytesPerSecondEstimate((double)bytesPerSecond)) ? System.BitConverter.Int64BitsToDouble(9221120237041090560L) : (bytesRemaining / bytesPerSecond));
		}

		private static bool isBytesPerSecondEstimate(double bytesPerSecond)
		{
			// True only for speeds that are positive and not NaN.
			return (java.lang.Double.isNaN((double)bytesPerSecond) || !((double)bytesPerSecond > 0f)) ? false : true;
		}

		public virtual long getExpectedTotalBytes()
		{
			return expectedTotalBytes;
		}

		public virtual long getProcessedBytes()
		{
			return processedBytes;
		}

		public virtual double getSecondsRemaining()
		{
			return (double)calculateEstimatedSecondsRemaining((double)getRemainingBytes(), (double)getEstimatedBytesPerSecond());
		}

		// The limit is static, so changing it affects every sample, including ones already open.
		public static void setSampleMaxLengthSeconds(double sampleMaxLengthSeconds)
		{
			UpdateProgressSample.sampleMaxLengthSeconds = (double)sampleMaxLengthSeconds;
		}

		public string toString()
		{
			return java.lang.String.format(java.util.Locale.ROOT, "percentCompleted:%1d secondsRemaining:%2ds speed:%3dKiB/s", new object[3]
			{
				Integer.valueOf(getPercentage()),
				Integer.valueOf(ByteCodeHelper.d2i((double)getSecondsRemaining())),
				Integer.valueOf(ByteCodeHelper.d2i((double)((double)getEstimatedBytesPerSecond() / 1024.0)))
			});
		}

		private static double sampleMaxLengthSeconds = 1f;

		public const long NANOS_IN_SEC = 1000000000L;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private long sampleStartNanos;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private long expectedTotalBytes;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int previousSamplePercentage;

		private long processedBytes;

		// Bytes seen in this window only, unlike processedBytes, which spans all windows.
		private long sampleBytes;

		private double bytesPerSecond;

		private bool ready;
	}
}
