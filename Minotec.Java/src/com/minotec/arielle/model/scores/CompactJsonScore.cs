/*
 * Reduces a Score to just its result type key and its value, with the JSON creator names
 * "scoreKey" and "value". Building one from a Score first checks that nothing would be lost: the
 * key must not be CachedResult, the status must be OkStatus and there must be no subscores. If any
 * check fails, the constructor throws. getFullBlownScore rebuilds a ScoreImpl with OK status, so
 * converting a score and rebuilding it keeps its key and value.
 */
using com.minotec.arielle.model.impl;
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.core;
using com.google.common.collect;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.scores
{
    public class CompactJsonScore : global::java.lang.Object

    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        global::com.minotec.arielle.model.types.ResultType scoreKey;
		
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        double value;

        /// <summary>
        /// Throws a RuntimeException on the first rule that fails, with the offending score's text
        /// in the message. A null score fails at its first getter call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 5, 109, 255, 6, 69, 109, 223, 6, 103, 108, 191, 6 })]
        private void ensureCompactJsonScoreCompatible(Score fullBlownScore)
        {
            // This is a reference comparison against the shared CachedResult instance.
            if ((fullBlownScore.getScoreKey()) == (UnknownResultType.CachedResult))
            {
                string msg = new java.lang.StringBuilder().append("Only scores with specified result types can be converted to CompactJsonScore (not UNKNOWN) ").append((object)fullBlownScore).toString();
                throw new java.lang.RuntimeException(msg);
            }
            if ((fullBlownScore.getStatus()) != (Status.OkStatus))
            {
                string msg = new java.lang.StringBuilder().append("Only scores with OK status can be converted to CompactJsonScore: ").append((object)fullBlownScore).toString();
                throw new java.lang.RuntimeException(msg);
            }
            global::java.util.List subScores = fullBlownScore.getSubScores();
            // A null subscore list is treated like an empty one and passes.
            if ((subScores != null) && (subScores.size() > 0))
            {
                string msg = new java.lang.StringBuilder().append("Only scores with no subscores can be converted to CompactJsonScore").append((object)fullBlownScore).toString();
                throw new java.lang.RuntimeException(msg);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 173, 168, 135, 108, 109 })]
        public CompactJsonScore(Score fullBlownScore)
        {
            // Validation runs before any field is set, so an incompatible score never yields an
            // instance.
            ensureCompactJsonScoreCompatible(fullBlownScore);
            scoreKey = fullBlownScore.getScoreKey();
            value = fullBlownScore.getValue();
        }

        public virtual ResultType getScoreKey()
        {
            return scoreKey;
        }

        public virtual double getValue()
        {
            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 168, 104, 107, 108 })]
        public CompactJsonScore()
        {
            // Key CachedResult and value 0.0 are stored without the compatibility checks.
            scoreKey = UnknownResultType.CachedResult;
            value = 0.0;
        }

        [Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/scores/Score;>;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/scores/CompactJsonScore;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 184, 134, 123, 109, 130 })]
        public static ImmutableList convertFromFullBlownScores(global::java.util.Collection fullBlownScores)
        {
            ImmutableList.Builder builder = ImmutableList.builder();
            global::java.util.Iterator it = fullBlownScores.iterator();
            while (it.hasNext())
            {
                Score score = (Score)it.next();
                builder.add(new CompactJsonScore(score));
            }
            return builder.build();
        }

        /// <summary>
        /// Status OkStatus and text "OK" are fixed because only OK scores can pass the check on the
        /// way in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonIgnore]
        [LineNumberTable(75)]
        public virtual ScoreImpl getFullBlownScore() => new ScoreImpl(getScoreKey(), getValue(), Status.OkStatus, "OK");

        /// <summary>
        /// Unlike the Score-based constructor, this one skips validation, so a null or CachedResult
        /// key is stored as given.
        /// </summary>
        [JsonCreator]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 29, 104, 103, 105 })]
        public CompactJsonScore([JsonProperty("scoreKey")] ResultType scoreKey, [JsonProperty("value")] double value)
        {
            this.scoreKey = scoreKey;
            this.value = value;
        }
    }
}
