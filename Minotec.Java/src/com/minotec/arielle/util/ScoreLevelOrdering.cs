/*
 * Orders Score objects for sorting with Guava's Ordering and ComparisonChain: nulls come first,
 * then scores by level, with the score key as tie-breaker.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.util
{
	using System;
	using System.Runtime.CompilerServices;

	using com.minotec.arielle.model.scores;
	using com.google.common.collect;

	using IKVM.Attributes;

	// Generated from ScoreUtility.java
	[InnerClass(null, Modifiers.Static), EnclosingMethod("com.minotec.arielle.util.ScoreUtility", "sortByLevel", "(Ljava.util.Collection;)Lcom.google.common.collect.ImmutableList;"), Signature("Lcom/google/common/collect/Ordering<Lcom/minotec/arielle/model/scores/Score;>;"), SourceFile("ScoreUtility.java")]
	internal sealed class ScoreLevelOrdering : global::com.google.common.collect.Ordering
	{
		/// <summary>
		/// This untyped entry point casts both arguments to Score, so a non-Score argument throws
		/// InvalidCastException. A null passes on to the typed overload.
		/// </summary>
		[LineNumberTable((ushort)315), MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override int compare(object a, object b) => this.compare((global::com.minotec.arielle.model.scores.Score)a, (global::com.minotec.arielle.model.scores.Score)b);

		[LineNumberTable(new byte[] { 160, 203, 102, 98, 99, 98, 99, 98, 119 }), MethodImpl(MethodImplOptions.NoInlining)]
		public int compare(global::com.minotec.arielle.model.scores.Score a, global::com.minotec.arielle.model.scores.Score b)
		{
			// A null sorts before any Score, and two nulls compare equal, so the chain below never
			// sees a null.
			if (a == null && b == null)
			{
				return 0;
			}
			if (a == null)
			{
				return -1;
			}
			if (b == null)
			{
				return 1;
			}
			// ComparisonChain stops at the first non-zero comparison, so keys are compared only
			// when levels tie.
			global::com.google.common.collect.ComparisonChain comparisonChain = global::com.google.common.collect.ComparisonChain.start();
			comparisonChain = comparisonChain.compare((global::System.IComparable)a.getScoreLevel(), (global::System.IComparable)b.getScoreLevel());
			comparisonChain = comparisonChain.compare(a.getScoreKey(), b.getScoreKey());
			return comparisonChain.result();
		}

		[LineNumberTable((ushort)315), MethodImpl(MethodImplOptions.NoInlining)]
		internal ScoreLevelOrdering()
		{
		}
	}
}

#pragma warning restore 1591
