/*
 * Pairs a ResultType with a double score for JSON output, and turns a map of scores into an
 * immutable list of these pairs. ResultJson.of uses listOf to build its sub-scores. equals and
 * hashCode treat two entries as equal when they hold the same result type and the same score value
 * as judged by Double.compare.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.scores;
using com.minotec.arielle.model.types;
using com.google.common.collect;
using java.lang;
using java.util;
using IKVM.Attributes;

namespace com.minotec.sereia.model
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class SubScoreJson : Object
	{
		private ResultType resultType;

		private double score;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/ResultType;Lcom/minotec/arielle/model/scores/Score;>;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/sereia/model/SubScoreJson;>;")]
		public static ImmutableList listOf(ImmutableMap subScoreMap)
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			// Only the map's values are read. Each entry's type comes from the score's own
			// getScoreKey, not from the map key, and list order follows the map's iteration order.
			// An empty map yields an empty list.
			Iterator iterator = subScoreMap.values().iterator();
			while (iterator.hasNext())
			{
				Score score = (Score)iterator.next();
				builder.add(new SubScoreJson(score.getScoreKey(), score.getValue()));
			}
			return builder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SubScoreJson(ResultType resultType, double score)
		{
			this.resultType = resultType;
			this.score = score;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SubScoreJson()
		{
		}

		public virtual ResultType getResultType()
		{
			return resultType;
		}

		public virtual void setResultType(ResultType resultType)
		{
			this.resultType = resultType;
		}

		public virtual double getScore()
		{
			return score;
		}

		public virtual void setScore(double score)
		{
			this.score = score;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new StringBuilder().append("SubScoreJson{resultType=").append((object)resultType).append(", score=")
				.append(score)
				.append('}')
				.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			if (o == null || GetType() != o.GetType())
			{
				return false;
			}
			SubScoreJson subScoreJson2 = (SubScoreJson)o;
			// Double.compare treats NaN as equal to NaN and 0.0 as different from -0.0, unlike ==.
			if (java.lang.Double.compare(subScoreJson2.score, score) != 0)
			{
				return false;
			}
			// Result types are compared by reference with !=, not with equals.
			if (resultType != subScoreJson2.resultType)
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			int num = ((resultType != null) ? resultType.hashCode() : 0);
			// Folds the 64-bit pattern of the score into an int by XORing its high half onto its
			// low half, the same way Double.hashCode does. Scores that are equal under
			// Double.compare therefore hash alike.
			long num2 = java.lang.Double.doubleToLongBits(score);
			num = 31 * num + (int)(num2 ^ ((long)((ulong)num2 >> 32)));
			return num;
		}
	}
}
