/*
 * Combines several Progress instances into one view: remaining bytes and speed are summed, seconds
 * left is the largest child estimate, and percentage is an average weighted by each child's share
 * of the remaining bytes. Each query walks the collection anew, so results follow the children's
 * current state rather than a snapshot.
 */
using System;
using System.Runtime;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.minotec.chops.progress
{
	[Implements(new string[] { "com.minotec.chops.progress.Progress" })]
	public class WeightedAverageProgress : java.lang.Object, Progress
	{
		[Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/progress/Progress;>;)V")]
		public WeightedAverageProgress(ImmutableCollection progressCollection)
		{
			this.progressCollection = progressCollection;
		}

		// Two passes: the first totals remaining bytes, the second weights each child's percentage
		// by its share. With A at 50% and 300 bytes left and B at 90% and 100 left, the weights
		// are 0.75 and 0.25, giving 37.5 + 22.5 = 60.
		public virtual int getPercentage()
		{
			double weightedPercentage = 0.0;
			double totalRemainingBytes = 0.0;
			UnmodifiableIterator enumerator = progressCollection.iterator();
			Progress progress;
			while (true)
			{
				if (!((Iterator)enumerator).hasNext())
				{
					break;
				}
				progress = (Progress)((Iterator)enumerator).next();
				totalRemainingBytes = (double)(totalRemainingBytes + (double)progress.getRemainingBytes());
			}
			enumerator = progressCollection.iterator();
			while (true)
			{
				if (!((Iterator)enumerator).hasNext())
				{
					break;
				}
				progress = (Progress)((Iterator)enumerator).next();
				double weight;
				// When no child has bytes left, every child counts equally; an empty collection
				// never enters this loop, so the division by size never sees zero and the result
				// is 0.
				if (totalRemainingBytes <= 0.0)
				{
					weight = (double)((double)1.0 / (double)progressCollection.size());
				}
				else
				{
					weight = (double)((double)progress.getRemainingBytes() / totalRemainingBytes);
				}
				weightedPercentage = (double)(weightedPercentage + (double)((double)progress.getPercentage() * weight));
			}
			return (int)java.lang.Math.round(weightedPercentage);
		}

		// Summing assumes the children's speeds add up; children without an estimate contribute 0.
		public virtual double getEstimatedBytesPerSecond()
		{
			double total = 0.0;
			UnmodifiableIterator enumerator = progressCollection.iterator();
			while (true)
			{
				if (!((Iterator)enumerator).hasNext())
				{
					break;
				}
				Progress progress = (Progress)((Iterator)enumerator).next();
				double estimatedBytesPerSecond = progress.getEstimatedBytesPerSecond();
				total = (double)(total + (double)estimatedBytesPerSecond);
			}
			return (double)total;
		}

		public virtual double getSecondsRemaining()
		{
			// Starting at 0 means negative child values never win and an empty collection reports
			// 0.
			double maxSeconds = 0.0;
			UnmodifiableIterator enumerator = progressCollection.iterator();
			while (true)
			{
				if (!((Iterator)enumerator).hasNext())
				{
					break;
				}
				double seconds = (double)((Progress)((Iterator)enumerator).next()).getSecondsRemaining();
				// A value that never compares greater, such as NaN, is skipped by this test.
				if (seconds > (double)maxSeconds)
				{
					maxSeconds = seconds;
				}
			}
			return (double)maxSeconds;
		}

		public override string toString()
		{
			return ((((new StringBuilder().append("combined progress ")).append(getPercentage()).append("% bps: ")).append(getEstimatedBytesPerSecond()).append(" secs: ")).append(getSecondsRemaining())).toString();
		}

		public virtual long getRemainingBytes()
		{
			long total = 0L;
			UnmodifiableIterator enumerator = progressCollection.iterator();
			while (true)
			{
				if (!((Iterator)enumerator).hasNext())
				{
					break;
				}
				Progress progress = (Progress)((Iterator)enumerator).next();
				long remainingBytes = progress.getRemainingBytes();
				total += remainingBytes;
			}
			return (long)total;
		}

		[Signature("Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/progress/Progress;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ImmutableCollection progressCollection;
	}
}
