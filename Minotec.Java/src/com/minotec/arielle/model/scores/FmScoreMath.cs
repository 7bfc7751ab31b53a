/*
 * Static scoring helpers that turn double arrays and grouped variables into FmVariable results:
 * statistics such as mean, median, percentile and geometric mean, tolerance-based comparisons and
 * logic that return integer 1 or 0, staged physics scores, frame-time and FPS conversions, and
 * battery-life estimates. Most methods take a params double array and wrap their answer in a new
 * FmTemporaryVariable; methods that transform each element return an FmArrayVariable instead.
 * Methods ending in Avg, and countLoopPass, first cut the input into series at every -1 with
 * splitToSeries. The group-index methods bucket FmGroupedVariable values through
 * getGroupedVariableResultTree, unbox each bucket with unboxDoubleList and reuse the array
 * statistics on it. No state is shared between calls apart from the static logger.
 */
using System;
using com.google.common.collect;
using ikvm.@internal;
using java.lang;
using java.util;
using org.slf4j;
using Double = java.lang.Double;
using Math = java.lang.Math;

namespace com.minotec.arielle.model.scores
{
    public class FmScoreMath : java.lang.Object
    {
        private static readonly Logger logger;

        /// <summary>
        /// Runs once, before the class is first used, so the logger is ready before any static
        /// method runs.
        /// </summary>
        static FmScoreMath()
        {
            logger = LoggerFactory.getLogger(ClassLiteral<FmScoreMath>.Value);
        }

        /// <summary>
        /// Private, so no caller outside the class can create an instance; every member is used
        /// through the class name.
        /// </summary>
        private FmScoreMath()
        {
        }

        /// <summary>
        /// Runs average and replaces any result for which isNaN holds with integer 0. For example,
        /// [NaN, NaN] passes the all-equal shortcut in average and returns NaN, so here it becomes
        /// 0. A normal result is returned unchanged, so the number type of the result depends on
        /// the branch taken.
        /// </summary>
        public static FmVariable averageZero(params double[] values)
        {
            FmVariable fmVariable = FmScoreMath.average(values);
            return Double.isNaN(fmVariable.doubleValue()) ? new FmTemporaryVariable(Integer.valueOf(0)) : (FmVariable)fmVariable;
        }

        /// <summary>
        /// Packs the three stages and their norms into parallel arrays and hands them to
        /// arrayStagedPhysicsScore, which does all of the scoring.
        /// </summary>
        public static FmVariable threeStagePhysicsScore(double stage0, double stage1, double stage2, double norm0, double norm1, double norm2, double lowFpsLimit, double highFpsLimit)
        {
            double[] stages = new double[] {
        stage0,
        stage1,
        stage2
      };

            double[] norm = new double[] {
        norm0,
        norm1,
        norm2
      };

            return FmScoreMath.arrayStagedPhysicsScore(stages, norm, lowFpsLimit, highFpsLimit);
        }

        /// <summary>
        /// Walks the stages in order and stops at the first stage whose raw value is below
        /// lowLimit, or at the last stage. The stopping stage is scored as a blend of its own
        /// normed value (value × norm) and the normed value of the previous passed stage. For
        /// example, stages [40, 25], norms [1, 2] and limits 30 and 60: stage 0 passes, and stage 1
        /// (25 &lt; 30) stops with weight (60−40)/30 ≈ 0.667, giving 40×0.667 + 0.333×50 ≈ 43.33.
        /// The stages and norm arrays must be the same length, or at least norm must not be
        /// shorter.
        /// </summary>
        public static FmVariable arrayStagedPhysicsScore(double[] stages, double[] norm, double lowLimit, double highLimit)
        {
            // Stays 0.0 unless the loop ends through the scoring branch.
            double result = 0.0;
            // Holds the normed value of the most recent passed stage only. Each passed stage
            // overwrites it; it is not a running total.
            double stage_partial_sum = 0.0;
            // Raw value, before the norm, of the most recent passed stage. It sets how much that
            // stage counts in the next blend.
            double last_added_value = 0.0;
            int i = 0;
            while (i < stages.Length)
            {
                bool isLastStageInArray = i == stages.Length - 1;
                // True only on the first iteration, when no earlier stage exists to blend with.
                bool isOneStageOnly = i == 0;

                double next_value = stages[i];
                double next_norm = norm[i];
                double next_normed_value = next_value * next_norm;

                // A NaN stage breaks out before result is assigned, so the method returns 0.0 even
                // if earlier stages passed.
                if (Double.isNaN(next_value))
                {
                    break;
                }

                double next_weight;
                // A weight of 0 on the first stage makes the candidate exactly stage0 × norm0.
                if (isOneStageOnly)
                    next_weight = 0.0;
                else
                {
                    // The weight falls linearly as the previous stage's value rises from lowLimit
                    // toward highLimit. With limits 30 and 60, a previous value of 30 gives weight
                    // 1 and a previous value of 60 gives 0. A stage is carried forward only when
                    // it is at least lowLimit, so the weight never exceeds 1 while highLimit is
                    // above lowLimit.
                    next_weight = (highLimit - last_added_value) / (highLimit - lowLimit);
                    // A previous value above highLimit would give a negative weight; it is clamped
                    // to 0, so the current stage alone sets the score.
                    next_weight = Math.max(0.0, next_weight);
                }

                // A weight of 1 keeps the previous stage's normed value and a weight of 0 keeps
                // the current one; values in between mix the two linearly.
                double score_candidate = stage_partial_sum * next_weight + (1.0 - next_weight) * next_normed_value;

                bool isNotPassedTheStage = next_value < lowLimit;
                // The last array entry is scored here even when it passed, so a run where every
                // stage passes ends with the last stage blended against the one before it.
                if (isNotPassedTheStage || isLastStageInArray)
                {
                    result = score_candidate;
                    break;
                }
                else
                {
                    // The passed stage becomes the reference for the next stage's weight and
                    // blend.
                    last_added_value = next_value;
                    stage_partial_sum = next_normed_value;
                    ++i;
                }
            }
            return new FmTemporaryVariable(Double.valueOf(result));
        }

        /// <summary>
        /// Weighted sum of three values. Each value is clipped to at least 0, and also to at most
        /// LHigh when LHigh is positive, before it is multiplied by its norm. Example: F = (10, 20,
        /// 30), N = (1, 3.26, 10.6), LHigh = 25 gives 10 + 65.2 + 25×10.6 = 340.2.
        /// </summary>
        public static FmVariable threeStageScore(double F1, double F2, double F3, double N1, double N2, double N3, double LHigh)
        {
            double[] freq = new double[] {
        F1,
        F2,
        F3
      };

            double[] norm = new double[] {
        N1,
        N2,
        N3
      };

            double score = 0.0;

            for (int i = 0; i < freq.Length; ++i)
            {
                double effFreq;
                // A non-positive LHigh turns off the upper cap; only negative values are lifted to
                // 0.
                if (LHigh > 0.0)
                {
                    effFreq = norm[i] * Math.max(0.0, Math.min(LHigh, freq[i]));
                }
                else
                {
                    effFreq = (norm[i] * (Math.max(0.0, freq[i])));
                }
                score += effFreq;
            }

            return new FmTemporaryVariable(Double.valueOf(score));
        }

        /// <summary>
        /// Passes −999.9 as LHigh, which takes the uncapped branch of the seven-argument overload.
        /// </summary>
        public static FmVariable threeStageScore(double F1, double F2, double F3, double N1, double N2, double N3)
        {
            return FmScoreMath.threeStageScore(F1, F2, F3, N1, N2, N3, -999.9);
        }

        /// <summary>
        /// Cuts the array into consecutive runs at every element exactly equal to the separator b,
        /// and returns an immutable list of immutable lists of Double. Example with b = −1: [1, 2,
        /// −1, 3] gives [[1, 2], [3]]. A leading separator first closes the initially empty
        /// builder, so [−1, 5] gives [[], [5]]. This is why the Avg callers skip empty series.
        /// </summary>
        private static java.util.List splitToSeries(double[] a, double b)
        {
            com.google.common.collect.ImmutableList.Builder builder = com.google.common.collect.ImmutableList.builder();
            com.google.common.collect.ImmutableList.Builder current = com.google.common.collect.ImmutableList.builder();
            double[] array = a;
            int length = array.Length;
            int index = 0;
            while (index < length)
            {
                double value = array[index];
                // Plain == with no tolerance, so a value of −0.9999999 does not count as a
                // separator.
                if (value == b)
                {
                    builder.add((object)current.build());
                    // Clearing current means the next ordinary value opens a fresh builder. It
                    // also means a trailing separator does not add an empty series at the end: [1,
                    // −1] gives [[1]].
                    current = (com.google.common.collect.ImmutableList.Builder)null;
                }
                else
                {
                    if (current == null)
                        current = com.google.common.collect.ImmutableList.builder();
                    current.add((object)Double.valueOf(value));
                }
                ++index;
            }
            // Closes the last open series. With empty input the initial builder is still open, so
            // an empty array yields one empty series.
            if (current != null)
                builder.add((object)current.build());
            return builder.build();
        }

        /// <summary>
        /// True only when the array is non-empty and every element is within 1e-6 of b. Empty input
        /// returns false, so "and"-style callers report 0 for no values.
        /// </summary>
        private static bool allEqualToValue(double[] a, double b)
        {
            if (a.Length == 0)
                return false;
            for (int index = 0; index < a.Length; ++index)
            {
                if (Math.abs(a[index] - b) > 1E-06)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Empty input returns true. A NaN element compares false under &lt;, so it never fails the
        /// check.
        /// </summary>
        private static bool allGreaterOrEqual(double[] a, double b)
        {
            for (int index = 0; index < a.Length; ++index)
            {
                if (a[index] < b)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Compares every element to the first within 1e-6. It returns true for zero or one element
        /// without reading a[0], so callers must rule out empty input before using a[0]. When
        /// either side is NaN the &gt; test is false, so NaN entries never break the run.
        /// </summary>
        private static bool allEqualValues(double[] a)
        {
            for (int index = 1; index < a.Length; ++index)
            {
                if (Math.abs(a[index] - a[0]) > 1E-06)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Strict version: an element equal to b fails. Empty input returns true.
        /// </summary>
        private static bool allGreater(double[] a, double b)
        {
            for (int index = 0; index < a.Length; ++index)
            {
                if (a[index] <= b)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Empty input returns false, and NaN elements never count as greater.
        /// </summary>
        private static bool anyGreater(double[] a, double b)
        {
            for (int index = 0; index < a.Length; ++index)
            {
                if (a[index] > b)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Geometric mean, computed as exp of the mean of the natural logs. Example: [2, 8] gives
        /// ln 2 + ln 8 = ln 16, halved to ln 4, so the result is 4.
        /// </summary>
        public static FmVariable geomean(params double[] values)
        {
            // Empty input returns the same fixed bit-pattern value that the other empty-input
            // branches in this class use.
            if (values.Length == 0)
                return new FmTemporaryVariable(Double.valueOf(BitConverter.Int64BitsToDouble(9221120237041090560L)));
            // The shortcuts return inputs exactly. The log/exp round trip can drift in the last
            // bits, so [3, 3, 3] would not always come back as exactly 3.
            if (values.Length == 1 && values[0] >= 0.0)
                return new FmTemporaryVariable(Double.valueOf(values[0]));
            if (allGreaterOrEqual(values, 0.0) && allEqualValues(values))
                return new FmTemporaryVariable(Double.valueOf(values[0]));
            double logSum = 0.0;
            double valueCount = (double)values.Length;
            double[] array = values;
            int length = array.Length;
            int index = 0;
            while (index < length)
                logSum += Math.log(array[index++]);
            double result = Math.exp(logSum / valueCount);
            return new FmTemporaryVariable(Double.valueOf(result));
        }

        /// <summary>
        /// Null input returns null. Null elements leave 0 in their slot, because a new int array
        /// starts zeroed. Every non-null element must be an Integer, because of the cast.
        /// </summary>
        public static int[] unboxIntList(java.util.List values)
        {
            if (values == null)
                return (int[])null;
            int[] result = new int[values.size()];
            for (int index = 0; index < values.size(); ++index)
            {
                Integer integer = (Integer)values.get(index);
                if (integer != null)
                    result[index] = integer.intValue();
            }
            return result;
        }

        /// <summary>
        /// Same contract as unboxIntList, for Double elements: null list → null, null elements →
        /// 0.0.
        /// </summary>
        public static double[] unboxDoubleList(java.util.List values)
        {
            if (values == null)
                return (double[])null;
            double[] result = new double[values.size()];
            for (int index = 0; index < values.size(); ++index)
            {
                Double element = (Double)values.get(index);
                if (element != null)
                    result[index] = element.doubleValue();
            }
            return result;
        }

        /// <summary>
        /// Boxes each value and sorts ascending by Double's natural order. That order places NaN
        /// after every number, including positive infinity, and −0.0 before 0.0. takeNthWithPercent
        /// and median index into the result.
        /// </summary>
        public static java.util.List convertToListAndSort(params double[] values)
        {
            java.util.ArrayList arrayList = new java.util.ArrayList();
            double[] array = values;
            int length = array.Length;
            int index = 0;
            while (index < length)
            {
                double value = array[index];
                arrayList.add((object)Double.valueOf(value));
                ++index;
            }
            java.util.Collections.sort((java.util.List)arrayList);
            return (java.util.List)arrayList;
        }

        /// <summary>
        /// Arithmetic mean of the finite entries. NaN and infinite values are left out of both the
        /// sum and the count, so [2, NaN, 4] gives 3.
        /// </summary>
        public static FmVariable average(params double[] values)
        {
            if (values.Length == 0)
                return new FmTemporaryVariable(Double.valueOf(BitConverter.Int64BitsToDouble(9221120237041090560L)));
            // Equal-within-1e-6 input returns the first element directly, so [1.0, 1.0000005]
            // returns exactly 1.0 rather than the midpoint.
            if (FmScoreMath.allEqualValues(values))
                return new FmTemporaryVariable(Double.valueOf(values[0]));
            double total = 0.0;
            double validCount = 0.0;
            foreach (double value in values)
            {
                if (!Double.isNaN(value) && !Double.isInfinite(value))
                {
                    ++validCount;
                    total += value;
                }
            }
            // When every entry was NaN or infinite, the count is 0 and the fixed bit-pattern value
            // is returned instead of dividing.
            return validCount == 0.0 ? new FmTemporaryVariable(Double.valueOf(BitConverter.Int64BitsToDouble(9221120237041090560L))) : new FmTemporaryVariable(Double.valueOf(total / validCount));
        }

        /// <summary>
        /// True when at least one element lies within 1e-6 of b. NaN elements never match, because
        /// the &lt;= test on NaN is false.
        /// </summary>
        private static bool anyEqualToValue(double[] a, double b)
        {
            if (a.Length == 0)
                return false;
            for (int index = 0; index < a.Length; ++index)
            {
                if (Math.abs(a[index] - b) <= 1E-06)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns integer 1 or 0, with a 1e-5 allowance in v1's favour: v1 = 2.999995 and v2 = 3
        /// gives 3.000005 ≥ 3, so 1.
        /// </summary>
        public static FmVariable isGreaterOrEqual(double v1, double v2)
        {
            return new FmTemporaryVariable(Integer.valueOf(v1 + 1E-05 >= v2 ? 1 : 0));
        }

        /// <summary>
        /// Mirror of isGreaterOrEqual: v1 = 3.000005 and v2 = 3 gives 2.999995 ≤ 3, so 1.
        /// </summary>
        public static FmVariable isLessOrEqual(double v1, double v2)
        {
            return new FmTemporaryVariable(Integer.valueOf(v1 - 1E-05 <= v2 ? 1 : 0));
        }

        /// <summary>
        /// Dynamic-programming search for the longest run of characters shared by s and t; if
        /// several runs tie, it returns the first one found scanning s, then t. Example: "abcde"
        /// and "xbcdy" give "bcd". "ab" and "ba" tie at length 1; "a" is found first (i = 0) and
        /// returned.
        /// </summary>
        public static string longestCommonSubstrings(string s, string t)
        {
            // lengths[i, j] is the length of the common run ending at s[i] and t[j]. Cells for
            // mismatched characters are never written and keep their zeroed start value, which is
            // what breaks a run.
            int[,] lengths = new int[s.Length, t.Length];
            int longest = 0;
            java.util.LinkedHashSet result = new java.util.LinkedHashSet();
            for (int i = 0; i < s.Length; ++i)
            {
                for (int j = 0; j < t.Length; ++j)
                {
                    if (s[i] != t[j])
                        continue;
                    // Extends the diagonal run by one. The first row and first column have no
                    // diagonal neighbour, so a match there starts a run of length 1.
                    lengths[i, j] = i != 0 && j != 0 ? 1 + lengths[i - 1, j - 1] : 1;
                    if (lengths[i, j] > longest)
                    {
                        longest = lengths[i, j];
                        // A strictly longer run replaces all the shorter candidates collected so
                        // far.
                        result.clear();
                    }
                    if (lengths[i, j] == longest)
                        result.add((object)s.Substring(i - longest + 1, longest));
                }
            }
            // Returns an empty string when the strings share no character, or when either string
            // is empty.
            return !result.isEmpty() ? (string)result.iterator().next() : "";
        }

        /// <summary>
        /// Buckets the tree's values by the group index found at position groupIndex in each
        /// variable's GroupIndices list. For each bucket it also builds a name: the longest common
        /// substring of all member names, folded pairwise in tree order. Example: names "fps_loop1"
        /// and "fps_loop2" under the same key share the name "fps_loop". Both maps are HashMaps, so
        /// callers that walk the entries get an order that is not fixed.
        /// </summary>
        private static FmScoreMath.GroupedVariableResultTree getGroupedVariableResultTree(FmGroupedVariable[] tree, int groupIndex)
        {
            java.util.HashMap resultsByGroup = new java.util.HashMap();
            java.util.HashMap commonGroupResultName = new java.util.HashMap();
            foreach (FmGroupedVariable variable in tree)
            {
                // A variable whose index list is too short for groupIndex is skipped, and a
                // negative groupIndex skips every variable, leaving both maps empty.
                if (groupIndex < 0 || groupIndex >= variable.GroupIndices.size())
                    continue;
                Integer key = (Integer)variable.GroupIndices.get(groupIndex);
                java.util.List valuesByGroup = (java.util.List)resultsByGroup.get((object)key);
                if (valuesByGroup == null)
                {
                    valuesByGroup = new java.util.ArrayList();
                    resultsByGroup.put((object)key, (object)valuesByGroup);
                }
                // Values are added in tree order, so each bucket lists its members in the order
                // the tree gives them.
                valuesByGroup.add((object)Double.valueOf(variable.doubleValue()));
                string name = (string)commonGroupResultName.get((object)key);
                if (name == null)
                    commonGroupResultName.put((object)key, (object)variable.getName());
                else
                    commonGroupResultName.put((object)key, (object)FmScoreMath.longestCommonSubstrings(name, variable.getName()));
            }
            return new FmScoreMath.GroupedVariableResultTree(resultsByGroup, commonGroupResultName);
        }

        /// <summary>
        /// Counts entries that are neither NaN nor infinite, and returns the count as an
        /// Integer-backed variable.
        /// </summary>
        public static FmVariable countNotNaNOrInfinite(params double[] values)
        {
            int validCount = 0;
            for (int index = 0; index < values.Length; ++index)
            {
                double value = values[index];
                if (!Double.isNaN(value) && !Double.isInfinite(value))
                    ++validCount;
            }
            return new FmTemporaryVariable(Integer.valueOf(validCount));
        }

        /// <summary>
        /// Picks the element at the given percent position of the ascending sort. At 0 or below it
        /// returns the smallest element, and at 100 or above the largest. Empty input returns the
        /// fixed bit-pattern value.
        /// </summary>
        public static FmVariable takeNthWithPercent(double percent, params double[] values)
        {
            if (values.Length == 0)
                return new FmTemporaryVariable(Double.valueOf(BitConverter.Int64BitsToDouble(9221120237041090560L)));
            java.util.List sorted = FmScoreMath.convertToListAndSort(values);
            if (percent <= 0.0)
                return new FmTemporaryVariable((Number)sorted.get(0));
            if (percent >= 100.0)
                return new FmTemporaryVariable((Number)sorted.get(sorted.size() - 1));
            // The index is truncated toward zero. With 5 values, 50 % gives index 2 (the third
            // smallest) and 99 % gives 4.95, so index 4. Any percent below 100 therefore stays
            // inside the list.
            double value = ((Double)sorted.get((int)(sorted.size() * percent / 100.0))).doubleValue();
            return new FmTemporaryVariable(Double.valueOf(value));
        }

        /// <summary>
        /// Smallest non-NaN entry. With empty input, or when every entry is NaN, the result stays
        /// at the fixed bit-pattern start value.
        /// </summary>
        public static FmVariable minOf(params double[] values)
        {
            double result = BitConverter.Int64BitsToDouble(9221120237041090560L);
            foreach (double value in values)
            {
                if (!Double.isNaN(value))
                {
                    // The first non-NaN entry replaces the start value, because isNaN holds for
                    // it. After that, Math.min keeps the smaller value.
                    if (Double.isNaN(result))
                        result = value;
                    else
                        result = Math.min(result, value);
                }
            }
            return new FmTemporaryVariable(Double.valueOf(result));
        }

        /// <summary>
        /// Largest non-NaN entry, found the same way as minOf with Math.max.
        /// </summary>
        public static FmVariable maxOf(params double[] values)
        {
            double result = BitConverter.Int64BitsToDouble(9221120237041090560L);
            foreach (double value in values)
            {
                if (!Double.isNaN(value))
                {
                    if (Double.isNaN(result))
                        result = value;
                    else
                        result = Math.max(result, value);
                }
            }
            return new FmTemporaryVariable(Double.valueOf(result));
        }

        /// <summary>
        /// Uses the same 1e-5 allowance, so −0.000005 still counts as ≥ 0.
        /// </summary>
        public static FmVariable isGreaterOrEqualZero(double v)
        {
            return FmScoreMath.isGreaterOrEqual(v, 0.0);
        }

        /// <summary>
        /// threeStageScore with the fixed norms 1, 3.26 and 10.6. LHigh caps each value only when
        /// it is positive.
        /// </summary>
        public static FmVariable slingShotPhysicsScore(double F1, double F2, double F3, double LHigh)
        {
            double N1 = 1.0;
            double N2 = 3.26;
            double N3 = 10.6;
            return FmScoreMath.threeStageScore(F1, F2, F3, N1, N2, N3, LHigh);
        }

        /// <summary>
        /// Same fixed norms, with −999.9 as LHigh, so no upper cap is applied.
        /// </summary>
        public static FmVariable slingShotPhysicsScore(double F1, double F2, double F3)
        {
            double N1 = 1.0;
            double N2 = 3.26;
            double N3 = 10.6;
            return FmScoreMath.threeStageScore(F1, F2, F3, N1, N2, N3, -999.9);
        }

        /// <summary>
        /// Unlike minOf, NaN entries are not skipped. Math.min returns NaN if either argument is
        /// NaN, so one NaN makes the whole result NaN.
        /// </summary>
        public static FmVariable min(params double[] values)
        {
            if (values.Length == 0)
                return new FmTemporaryVariable(Double.valueOf(BitConverter.Int64BitsToDouble(9221120237041090560L)));
            double result = values[0];
            for (int index = 1; index < values.Length; ++index)
                result = Math.min(result, values[index]);
            return new FmTemporaryVariable(Double.valueOf(result));
        }

        /// <summary>
        /// A NaN input becomes integer 0; any other value keeps its Double value.
        /// </summary>
        public static FmVariable zeroIfNaN(double value)
        {
            return Double.isNaN(value) ? new FmTemporaryVariable(Integer.valueOf(0)) : new FmTemporaryVariable(Double.valueOf(value));
        }

        /// <summary>
        /// Same as min but with Math.max. A NaN entry makes the result NaN.
        /// </summary>
        public static FmVariable max(params double[] values)
        {
            if (values.Length == 0)
                return new FmTemporaryVariable(Double.valueOf(BitConverter.Int64BitsToDouble(9221120237041090560L)));
            double result = values[0];
            for (int index = 1; index < values.Length; ++index)
                result = Math.max(result, values[index]);
            return new FmTemporaryVariable(Double.valueOf(result));
        }

        /// <summary>
        /// Sample standard deviation, using n − 1 in the divisor. Example: [2, 4, 6] has mean 4,
        /// squared differences 4 + 0 + 4 = 8, and sqrt(8/2) = 2. Fewer than two values return the
        /// fixed bit-pattern value.
        /// </summary>
        public static FmVariable standardDeviation(params double[] values)
        {
            if (values.Length <= 1)
                return new FmTemporaryVariable(Double.valueOf(BitConverter.Int64BitsToDouble(9221120237041090560L)));
            // The mean comes from average, which leaves out NaN and infinite entries, while the
            // loop below squares the difference for every entry.
            double mean = FmScoreMath.average(values).doubleValue();
            double squaredSum = 0.0;
            double[] array = values;
            int length = array.Length;
            int index = 0;
            while (index < length)
            {
                double value = array[index++];
                squaredSum += Math.pow(value - mean, 2.0);
            }
            double deviation = Math.sqrt(squaredSum / (double)(values.Length - 1));
            return new FmTemporaryVariable(Double.valueOf(deviation));
        }

        /// <summary>
        /// Counts every entry, including NaN and infinite values.
        /// </summary>
        public static FmVariable count(params double[] values)
        {
            return new FmTemporaryVariable(Integer.valueOf(values.Length));
        }

        /// <summary>
        /// Middle value of the ascending sort; with an even count, the mean of the two middle
        /// values. Example: [3, 1, 4, 2] sorts to [1, 2, 3, 4], index 2, giving (2 + 3)/2 = 2.5.
        /// Empty input returns the fixed bit-pattern value.
        /// </summary>
        public static FmVariable median(params double[] values)
        {
            if (values.Length == 0)
                return new FmTemporaryVariable(Double.valueOf(BitConverter.Int64BitsToDouble(9221120237041090560L)));
            // The all-equal shortcut skips the sort.
            if (FmScoreMath.allEqualValues(values))
                return new FmTemporaryVariable(Double.valueOf(values[0]));
            java.util.List list = FmScoreMath.convertToListAndSort(values);
            // For an odd size such as 5, index 2 is the exact middle. For an even size such as 4,
            // index 2 is the upper of the two middle slots and index − 1 is the lower.
            int index = list.size() / 2;
            bool isEven = list.size() % 2 == 0;
            double result;
            if (isEven)
            {
                double lower = ((Double)list.get(index - 1)).doubleValue();
                double upper = ((Double)list.get(index)).doubleValue();
                result = (lower + upper) / 2.0;
            }
            else
            {
                result = ((Double)list.get(index)).doubleValue();
            }
            return new FmTemporaryVariable(Double.valueOf(result));
        }

        /// <summary>
        /// Kept only as a forwarder to threeStagePhysicsScore, with the same arguments in the same
        /// order.
        /// </summary>
        [Obsolete]
        public static FmVariable stagedPhysicsScore(double stage0, double stage1, double stage2, double norm0, double norm1, double norm2, double lowFpsLimit, double highFpsLimit)
        {
            return FmScoreMath.threeStagePhysicsScore(stage0, stage1, stage2, norm0, norm1, norm2, lowFpsLimit, highFpsLimit);
        }

        /// <summary>
        /// Four-stage form of threeStagePhysicsScore. It shares the same stop-and-blend scoring in
        /// arrayStagedPhysicsScore.
        /// </summary>
        public static FmVariable fourStagePhysicsScore(double stage0, double stage1, double stage2, double stage3, double norm0, double norm1, double norm2, double norm3, double lowFpsLimit, double highFpsLimit)
        {
            double[] stages = new double[4]
            {
          stage0,
          stage1,
          stage2,
          stage3
            };
            double[] norm = new double[4]
            {
          norm0,
          norm1,
          norm2,
          norm3
            };
            return FmScoreMath.arrayStagedPhysicsScore(stages, norm, lowFpsLimit, highFpsLimit);
        }

        /// <summary>
        /// Replaces each element with its reciprocal and returns the results as an array variable.
        /// For example, 16.0 becomes 0.0625, and 0.0 becomes positive infinity under double
        /// division rather than an error.
        /// </summary>
        public static FmVariable fpsToFt(params double[] frameTimes)
        {
            com.google.common.collect.ImmutableList.Builder builder = new com.google.common.collect.ImmutableList.Builder();
            for (int index = 0; index < frameTimes.Length; ++index)
                builder.add((object)new FmTemporaryVariable(Double.valueOf(1.0 / frameTimes[index])));
            return new FmArrayVariable((com.google.common.collect.ImmutableList)builder.build());
        }

        /// <summary>
        /// Splits the input at −1, averages each non-empty series, and then measures how far those
        /// series averages spread around the mean of all the values. Example: [2, 4, −1, 6] gives
        /// series averages 3 and 6 and an overall mean of 12/3 = 4. The squared differences are 1 +
        /// 4 = 5, so the result is sqrt(5) ≈ 2.236.
        /// </summary>
        public static FmVariable varOfAvg(params double[] values)
        {
            java.util.List source = FmScoreMath.splitToSeries(values, -1.0);
            com.google.common.collect.ImmutableList.Builder builder = com.google.common.collect.ImmutableList.builder();
            int totalCount = 0;
            double totalSum = 0.0;
            java.util.Iterator seriesIterator = ((Iterable)source).iterator();
            while (seriesIterator.hasNext())
            {
                java.util.List list = (java.util.List)seriesIterator.next();
                // Empty series are skipped, so they add nothing to the count, the sum or the list
                // of averages.
                if (!list.isEmpty())
                {
                    double seriesSum = 0.0;
                    java.util.Iterator valueIterator = list.iterator();
                    while (valueIterator.hasNext())
                    {
                        Double element = (Double)valueIterator.next();
                        seriesSum += element.doubleValue();
                    }
                    totalCount += list.size();
                    totalSum += seriesSum;
                    builder.add((object)Double.valueOf(seriesSum / (double)list.size()));
                }
            }
            // The mean weights every value equally, so longer series pull it harder; it is not the
            // mean of the series averages.
            double mean = totalSum / (double)totalCount;
            // With at least one value the sum starts at 0; with none it starts from the fixed
            // bit-pattern value.
            double variance = totalCount != 0 ? 0.0 : BitConverter.Int64BitsToDouble(9221120237041090560L);
            java.util.Iterator averagesIterator = builder.build().iterator();
            while (averagesIterator.hasNext())
            {
                Double seriesAverage = (Double)averagesIterator.next();
                double difference = seriesAverage.doubleValue() - mean;
                // The squared differences are summed without dividing by the number of series, so
                // each extra series adds to the result.
                variance += difference * difference;
            }
            return new FmTemporaryVariable(Double.valueOf(Math.sqrt(variance)));
        }

        /// <summary>
        /// Smallest average among the non-empty −1-separated series. Example: [2, 4, −1, 1, 9]
        /// gives averages 3 and 5, so the result is 3. Input with no values keeps the fixed
        /// bit-pattern start value.
        /// </summary>
        public static FmVariable minOfAvg(params double[] values)
        {
            java.util.List source = FmScoreMath.splitToSeries(values, -1.0);
            double result = BitConverter.Int64BitsToDouble(9221120237041090560L);
            java.util.Iterator seriesIterator = source.iterator();
            while (seriesIterator.hasNext())
            {
                java.util.List list = (java.util.List)seriesIterator.next();
                if (!list.isEmpty())
                {
                    double seriesSum = 0.0;
                    java.util.Iterator iterator = list.iterator();
                    while (iterator.hasNext())
                    {
                        Double element = (Double)iterator.next();
                        seriesSum += element.doubleValue();
                    }
                    // The first series average replaces the start value because isNaN holds for
                    // it. After that, only a strictly smaller average replaces it.
                    if (seriesSum / (double)list.size() < result || Double.isNaN(result))
                        result = seriesSum / (double)list.size();
                }
            }
            return new FmTemporaryVariable(Double.valueOf(result));
        }

        /// <summary>
        /// Number of series after splitting at −1, counting a leading empty series. [1, 2, −1, 3]
        /// gives 2, [1, −1] gives 1, and an empty array also gives 1, because splitToSeries closes
        /// the open empty series.
        /// </summary>
        public static FmVariable countLoopPass(params double[] values)
        {
            int size = FmScoreMath.splitToSeries(values, -1.0).size();
            return new FmTemporaryVariable(Integer.valueOf(size));
        }

        /// <summary>
        /// Returns 1 only when the drop percentage is at most the limit and loop_count equals the
        /// last element of loopCounts; otherwise 0. Example: a drop of 3 with limit 5, loop_count
        /// 20 and loopCounts [18, 20] gives 1.
        /// </summary>
        public static FmVariable checkPassStressTest(double FPSavgDropPercentage, double limit, int loop_count, params double[] loopCounts)
        {
            // The loop keeps only the last element. With an empty loopCounts the comparison value
            // stays 20.
            double lastLoopCount = 20.0;
            double[] array = loopCounts;
            int length = array.Length;
            int index = 0;
            while (index < length)
            {
                double value = array[index];
                lastLoopCount = value;
                ++index;
            }
            // The int loop_count is widened to double and compared exactly, so a last element of
            // 20.0000001 fails.
            int passed = FPSavgDropPercentage <= limit && loop_count == lastLoopCount ? 1 : 0;
            return new FmTemporaryVariable(Integer.valueOf(passed));
        }

        /// <summary>
        /// Returns fpsStability unchanged when loop_count equals the last element of loopCounts (20
        /// when that array is empty); otherwise integer 0.
        /// </summary>
        public static FmVariable stabilityValue(double fpsStability, int loop_count, params double[] loopCounts)
        {
            double lastLoopCount = 20.0;
            double[] array = loopCounts;
            int length = array.Length;
            int index = 0;
            while (index < length)
            {
                double value = array[index];
                lastLoopCount = value;
                ++index;
            }
            return loop_count == lastLoopCount ? new FmTemporaryVariable(Double.valueOf(fpsStability)) : new FmTemporaryVariable(Integer.valueOf(0));
        }

        /// <summary>
        /// Largest average among the non-empty −1-separated series, built the same way as minOfAvg
        /// but with a strict greater-than test.
        /// </summary>
        public static FmVariable maxOfAvg(params double[] values)
        {
            java.util.List source = FmScoreMath.splitToSeries(values, -1.0);
            double result = BitConverter.Int64BitsToDouble(9221120237041090560L);
            java.util.Iterator seriesIterator = source.iterator();
            while (seriesIterator.hasNext())
            {
                java.util.List list = (java.util.List)seriesIterator.next();
                if (!list.isEmpty())
                {
                    double seriesSum = 0.0;
                    java.util.Iterator iterator = list.iterator();
                    while (iterator.hasNext())
                    {
                        Double element = (Double)iterator.next();
                        seriesSum += element.doubleValue();
                    }
                    double seriesAverage = seriesSum / (double)list.size();
                    if (seriesAverage > result || Double.isNaN(result))
                        result = seriesSum / (double)list.size();
                }
            }
            return new FmTemporaryVariable(Double.valueOf(result));
        }

        /// <summary>
        /// Adds overhead to each frame time and takes the reciprocal. Example: a frame time of
        /// 0.015 with overhead 0.001 gives 1/0.016 = 62.5.
        /// </summary>
        public static FmVariable ftToFps(double overhead, params double[] frameTimes)
        {
            com.google.common.collect.ImmutableList.Builder builder = new com.google.common.collect.ImmutableList.Builder();
            for (int index = 0; index < frameTimes.Length; ++index)
            {
                double fpsTime = frameTimes[index] + overhead;
                double fps = 1.0 / fpsTime;
                builder.add((object)new FmTemporaryVariable(Double.valueOf(fps)));
            }
            return new FmArrayVariable((com.google.common.collect.ImmutableList)builder.build());
        }

        /// <summary>
        /// Clamps each element to the range [minValue, maxValue]. With 0 and 10, 12 becomes 10 and
        /// −3 becomes 0. The lower bound is applied last, so when minValue exceeds maxValue every
        /// element comes out as minValue.
        /// </summary>
        public static FmVariable capValues(double minValue, double maxValue, params double[] values)
        {
            com.google.common.collect.ImmutableList.Builder builder = new com.google.common.collect.ImmutableList.Builder();
            for (int index = 0; index < values.Length; ++index)
            {
                double capped = Math.max(Math.min(values[index], maxValue), minValue);
                builder.add((object)new FmTemporaryVariable(Double.valueOf(capped)));
            }
            return new FmArrayVariable((com.google.common.collect.ImmutableList)builder.build());
        }

        /// <summary>
        /// Rounds each element up to the next whole number and keeps it as a double, so −1.5
        /// becomes −1.0.
        /// </summary>
        public static FmVariable ceilValues(params double[] values)
        {
            com.google.common.collect.ImmutableList.Builder builder = new com.google.common.collect.ImmutableList.Builder();
            for (int index = 0; index < values.Length; ++index)
            {
                double ceil = Math.ceil(values[index]);
                builder.add((object)new FmTemporaryVariable(Double.valueOf(ceil)));
            }
            return new FmArrayVariable((com.google.common.collect.ImmutableList)builder.build());
        }

        /// <summary>
        /// Returns 1 when every value plus 1e-5 is at least v0, and 0 at the first value that
        /// fails. Empty input returns 0, not 1. A NaN value fails the &gt;= test and so gives 0.
        /// </summary>
        public static FmVariable areAllGreaterOrEqual(double v0, params double[] values)
        {
            for (int index = 0; index < values.Length; ++index)
            {
                int isGreater = values[index] + 1E-05 >= v0 ? 1 : 0;
                if (isGreater == 0)
                    return new FmTemporaryVariable(Integer.valueOf(0));
            }
            return new FmTemporaryVariable(Integer.valueOf(values.Length > 0 ? 1 : 0));
        }

        /// <summary>
        /// Returns 1 when every value lies within 1e-6 of v0. Empty input returns 0, because
        /// allEqualToValue rejects empty arrays.
        /// </summary>
        public static FmVariable areAllEqual(double v0, params double[] values)
        {
            return FmScoreMath.allEqualToValue(values, v0) ? new FmTemporaryVariable(Integer.valueOf(1)) : new FmTemporaryVariable(Integer.valueOf(0));
        }

        /// <summary>
        /// Non-strict check: equal neighbours are allowed, so [5, 5, 3] gives 1 and [5, 6] gives 0.
        /// Empty input gives 0 and a single value gives 1. A NaN pair compares false, so NaN never
        /// triggers the 0 branch.
        /// </summary>
        public static FmVariable areMonotonicDec(params double[] values)
        {
            if (values.Length == 0)
                return new FmTemporaryVariable(Integer.valueOf(0));
            if (values.Length == 1)
                return new FmTemporaryVariable(Integer.valueOf(1));
            for (int index = 1; index < values.Length; ++index)
            {
                if (values[index] > values[index - 1])
                    return new FmTemporaryVariable(Integer.valueOf(0));
            }
            return new FmTemporaryVariable(Integer.valueOf(1));
        }

        /// <summary>
        /// Non-strict increasing check, with the same empty, single-value and NaN handling as
        /// areMonotonicDec.
        /// </summary>
        public static FmVariable areMonotonicInc(params double[] values)
        {
            if (values.Length == 0)
                return new FmTemporaryVariable(Integer.valueOf(0));
            if (values.Length == 1)
                return new FmTemporaryVariable(Integer.valueOf(1));
            for (int index = 1; index < values.Length; ++index)
            {
                if (values[index] < values[index - 1])
                    return new FmTemporaryVariable(Integer.valueOf(0));
            }
            return new FmTemporaryVariable(Integer.valueOf(1));
        }

        /// <summary>
        /// Java Math.round returns a long and rounds halves toward positive infinity: 2.5 gives 3
        /// and −2.5 gives −2.
        /// </summary>
        public static FmVariable round(double v)
        {
            return new FmTemporaryVariable(Long.valueOf(Math.round(v)));
        }

        /// <summary>
        /// Rounds down and keeps the result as a Double rather than an integer type.
        /// </summary>
        public static FmVariable floor(double v)
        {
            return new FmTemporaryVariable(Double.valueOf(Math.floor(v)));
        }

        /// <summary>
        /// Rounds up and keeps the result as a Double.
        /// </summary>
        public static FmVariable ceil(double v)
        {
            return new FmTemporaryVariable(Double.valueOf(Math.ceil(v)));
        }

        /// <summary>
        /// Snaps v to the nearest multiple of target. Example: v 47 with target 5 gives 47/5 = 9.4,
        /// rounded to 9, times 5 = 45. Halves go up, as in round: 47.5 gives 9.5, rounded to 10, so
        /// 50.
        /// </summary>
        public static FmVariable roundToNearest(double v, double target)
        {
            double rounded = target * (double)Math.round(v / target);
            return new FmTemporaryVariable(Double.valueOf(rounded));
        }

        public static FmVariable roundToNearest(double v)
        {
            return new FmTemporaryVariable(Double.valueOf(0.0));
        }

        /// <summary>
        /// Absolute difference, so the order of the two arguments does not matter.
        /// </summary>
        public static FmVariable interval(double v1, double v2)
        {
            return new FmTemporaryVariable(Double.valueOf(Math.abs(v1 - v2)));
        }

        /// <summary>
        /// Counts non-NaN entries. Unlike countNotNaNOrInfinite, infinite values are counted.
        /// </summary>
        public static FmVariable countNotNaN(params double[] values)
        {
            int validCount = 0;
            for (int index = 0; index < values.Length; ++index)
            {
                if (!Double.isNaN(values[index]))
                    ++validCount;
            }
            return new FmTemporaryVariable(Integer.valueOf(validCount));
        }

        /// <summary>
        /// Counts entries strictly below threshold. A NaN entry compares false and is not counted.
        /// </summary>
        public static FmVariable countValuesUnder(double threshold, params double[] values)
        {
            int underCount = 0;
            for (int index = 0; index < values.Length; ++index)
            {
                if (values[index] < threshold)
                    ++underCount;
            }
            return new FmTemporaryVariable(Integer.valueOf(underCount));
        }

        /// <summary>
        /// Counts entries that are not NaN and strictly below threshold.
        /// </summary>
        public static FmVariable countValuesUnderNotNaN(double threshold, params double[] values)
        {
            int underCount = 0;
            for (int index = 0; index < values.Length; ++index)
            {
                double a = values[index];
                if (!Double.isNaN(a) && a < threshold)
                    ++underCount;
            }
            return new FmTemporaryVariable(Integer.valueOf(underCount));
        }

        /// <summary>
        /// Plain running sum, so any NaN entry makes the total NaN. Empty input returns the fixed
        /// bit-pattern value rather than 0.
        /// </summary>
        public static FmVariable sum(params double[] values)
        {
            if (values.Length == 0)
                return new FmTemporaryVariable(Double.valueOf(BitConverter.Int64BitsToDouble(9221120237041090560L)));
            double total = 0.0;
            double[] array = values;
            int length = array.Length;
            int index = 0;
            while (index < length)
            {
                double a = array[index];
                total = a + total;
                ++index;
            }
            return new FmTemporaryVariable(Double.valueOf(total));
        }

        /// <summary>
        /// Returns integer 0 for zero input, including −0.0, since −0.0 == 0.0 is true. Any other
        /// value gets its reciprocal as a Double.
        /// </summary>
        public static FmVariable reciprocalOrZero(double value)
        {
            return value == 0.0 ? new FmTemporaryVariable(Integer.valueOf(0)) : new FmTemporaryVariable(Double.valueOf(1.0 / value));
        }

        /// <summary>
        /// True when every element equals the first under Double.compare. That comparison treats
        /// NaN as equal to NaN and 0.0 as different from −0.0, and it applies no tolerance. Zero or
        /// one element gives true.
        /// </summary>
        private static bool areSameNumbers(params double[] a)
        {
            bool isEqual = true;
            if (a.Length > 1)
            {
                for (int index = 1; index < a.Length; ++index)
                {
                    int comparison = Double.compare(a[index], a[0]);
                    if (comparison != 0)
                    {
                        isEqual = false;
                        break;
                    }
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Drops only the final element, and only when it is 0 or NaN, then takes the geometric
        /// mean of the rest. Example: [4, 9, 0] becomes [4, 9], which gives 6. Without the drop,
        /// the trailing zero would pull the result to 0. Earlier zeros are kept.
        /// </summary>
        public static FmVariable geomean_ignoreLastElementsIfZero(params double[] values)
        {
            int length = values.Length;
            if (length > 0)
            {
                if (values[length - 1] == 0.0 || Double.isNaN(values[length - 1]))
                    --length;
                double[] trimmed = new double[length];
                for (int index = 0; index < length; ++index)
                    trimmed[index] = values[index];
                return FmScoreMath.geomean(trimmed);
            }
            return FmScoreMath.geomean(values);
        }

        /// <summary>
        /// Mean absolute distance of the values from the given average. Example: average 5 with [3,
        /// 7, 5] gives (2 + 2 + 0)/3 ≈ 1.333. A null or empty array returns integer 0.
        /// </summary>
        public static FmVariable absoluteError(double average, params double[] values)
        {
            if (values == null || values.Length < 1)
                return new FmTemporaryVariable(Integer.valueOf(0));
            int length = values.Length;
            double errorSum = 0.0;
            double[] array = values;
            int index = 0;
            while (index < array.Length)
            {
                double value = array[index];
                errorSum += Math.abs(value - average);
                ++index;
            }
            return new FmTemporaryVariable(Double.valueOf(errorSum / (double)length));
        }

        /// <summary>
        /// Returns otherwise unless the array is null or empty, or any entry is exactly 0 or NaN;
        /// in each of those cases it returns integer 0.
        /// </summary>
        public static FmVariable zeroIfAnyZero(double otherwise, params double[] values)
        {
            if (values == null || values.Length < 1)
                return new FmTemporaryVariable(Integer.valueOf(0));
            foreach (double value in values)
            {
                if (value == 0.0)
                    return new FmTemporaryVariable(Integer.valueOf(0));
                if (Double.isNaN(value))
                    return new FmTemporaryVariable(Integer.valueOf(0));
            }
            return new FmTemporaryVariable(Double.valueOf(otherwise));
        }

        /// <summary>
        /// Three-level grade: 2 when average reaches max, 1 when it reaches target, otherwise 0.
        /// max is tested first, so it decides the result even if target is larger. min does not
        /// change the result.
        /// </summary>
        public static FmVariable fpsPassLevel(double average, double target, double max, double min)
        {
            if (average >= max)
                return new FmTemporaryVariable(Integer.valueOf(2));
            return average >= target ? new FmTemporaryVariable(Integer.valueOf(1)) : new FmTemporaryVariable(Integer.valueOf(0));
        }

        /// <summary>
        /// Copies every element except the last into an array variable. Empty or single-element
        /// input gives an empty list, since the loop bound is at most 0.
        /// </summary>
        public static FmVariable remove_last_element(params double[] values)
        {
            com.google.common.collect.ImmutableList.Builder builder = new com.google.common.collect.ImmutableList.Builder();
            for (int index = 0; index < values.Length - 1; ++index)
                builder.add((object)new FmTemporaryVariable(Double.valueOf(values[index])));
            return new FmArrayVariable((com.google.common.collect.ImmutableList)builder.build());
        }

        /// <summary>
        /// Returns 0 when value exactly equals test and 1 otherwise, with no tolerance. A NaN value
        /// never equals test, so it gives 1.
        /// </summary>
        public static FmVariable not(double value, double test)
        {
            return value == test ? new FmTemporaryVariable(Integer.valueOf(0)) : new FmTemporaryVariable(Integer.valueOf(1));
        }

        /// <summary>
        /// Returns 1 when either argument is within 1e-6 of 1.0; other truthy values such as 2
        /// count as false.
        /// </summary>
        public static FmVariable or(double test1, double test2)
        {
            if (FmScoreMath.anyEqualToValue(new double[2]
            {
                test1,
                test2
            }, 1.0))
                return new FmTemporaryVariable(Integer.valueOf(1));
            return new FmTemporaryVariable(Integer.valueOf(0));
        }

        /// <summary>
        /// Array form of or. Empty input gives 0.
        /// </summary>
        public static FmVariable or(params double[] values)
        {
            if (FmScoreMath.anyEqualToValue(values, 1.0))
                return new FmTemporaryVariable(Integer.valueOf(1));
            return new FmTemporaryVariable(Integer.valueOf(0));
        }

        /// <summary>
        /// Returns 1 only when both arguments are within 1e-6 of 1.0.
        /// </summary>
        public static FmVariable and(double test1, double test2)
        {
            if (FmScoreMath.allEqualToValue(new double[2]
            {
                test1,
                test2
            }, 1.0))
                return new FmTemporaryVariable(Integer.valueOf(1));
            return new FmTemporaryVariable(Integer.valueOf(0));
        }

        /// <summary>
        /// Array form of and. Empty input gives 0, because allEqualToValue rejects empty arrays.
        /// </summary>
        public static FmVariable and(params double[] values)
        {
            if (FmScoreMath.allEqualToValue(values, 1.0))
                return new FmTemporaryVariable(Integer.valueOf(1));
            return new FmTemporaryVariable(Integer.valueOf(0));
        }

        /// <summary>
        /// Strict comparison with no tolerance, unlike gte.
        /// </summary>
        public static FmVariable gt(double value, double test)
        {
            if (value > test)
                return new FmTemporaryVariable(Integer.valueOf(1));
            return new FmTemporaryVariable(Integer.valueOf(0));
        }

        /// <summary>
        /// Forwards to isGreaterOrEqual, so the 1e-5 allowance applies.
        /// </summary>
        public static FmVariable gte(double value, double test)
        {
            return FmScoreMath.isGreaterOrEqual(value, test);
        }

        /// <summary>
        /// Strict comparison with no tolerance, unlike lte.
        /// </summary>
        public static FmVariable lt(double value, double test)
        {
            if (value < test)
                return new FmTemporaryVariable(Integer.valueOf(1));
            return new FmTemporaryVariable(Integer.valueOf(0));
        }

        /// <summary>
        /// Forwards to isLessOrEqual, so the 1e-5 allowance applies.
        /// </summary>
        public static FmVariable lte(double value, double test)
        {
            return FmScoreMath.isLessOrEqual(value, test);
        }

        /// <summary>
        /// Returns only the number of variables in the tree, as an Integer-backed variable.
        /// </summary>
        public static FmVariable computeTree(FmGroupedVariable[] tree)
        {
            return new FmTemporaryVariable(Integer.valueOf(tree.Length));
        }

        /// <summary>
        /// Picks the group key, taken from GroupIndices position 0, of the best valid loop. First,
        /// among the loopCounts whose key also appears in validLoopsAvgs, it keeps all those that
        /// share the highest intValue. Then, among the validLoopsAvgs with one of those keys, it
        /// returns the key with the highest doubleValue. Example: counts k1=20, k2=20, k3=15 and
        /// averages k1=55, k2=60 (no k3). k3 is left out, k1 and k2 tie at 20, and k2 wins with 60.
        /// </summary>
        public static FmVariable winningLoop(FmGroupedVariable[] validLoopsAvgs, FmGroupedVariable[] loopCounts)
        {
            java.util.ArrayList maximumLoopCounts = new java.util.ArrayList();
            int maximumLoopCount = -1;
            FmGroupedVariable[] loopCountArray = loopCounts;
            int loopCountLength = loopCountArray.Length;
            for (int loopIndex = 0; loopIndex < loopCountLength; ++loopIndex)
            {
                FmGroupedVariable loopCount = loopCountArray[loopIndex];
                bool isInValidLoops = false;
                FmGroupedVariable[] validLoopsArray = validLoopsAvgs;
                int validLength = validLoopsArray.Length;
                for (int validIndex = 0; validIndex < validLength; ++validIndex)
                {
                    FmGroupedVariable validLoopsAvg = validLoopsArray[validIndex];
                    // Integer.equals compares values, not references, so matching keys boxed
                    // separately still match.
                    if (((Integer)loopCount.GroupIndices.get(0)).equals(validLoopsAvg.GroupIndices.get(0)))
                    {
                        isInValidLoops = true;
                        break;
                    }
                }
                if (isInValidLoops)
                {
                    // The first valid count seeds the maximum, so counts of any sign are handled.
                    // Equal counts are gathered, and a higher count clears the earlier ties.
                    if (maximumLoopCounts.isEmpty())
                    {
                        maximumLoopCounts.add((object)loopCount);
                        maximumLoopCount = loopCount.intValue();
                    }
                    else if (loopCount.intValue() == maximumLoopCount)
                    {
                        maximumLoopCounts.add((object)loopCount);
                    }
                    else if (loopCount.intValue() > maximumLoopCount)
                    {
                        maximumLoopCounts.clear();
                        maximumLoopCounts.add((object)loopCount);
                        maximumLoopCount = loopCount.intValue();
                    }
                }
            }
            java.util.ArrayList winningGroupIndices = new java.util.ArrayList();
            if (!maximumLoopCounts.isEmpty())
            {
                java.util.Iterator iterator = ((java.util.List)maximumLoopCounts).iterator();
                while (iterator.hasNext())
                {
                    FmGroupedVariable variable = (FmGroupedVariable)iterator.next();
                    winningGroupIndices.add(variable.GroupIndices.get(0));
                }
            }
            java.util.ArrayList groupedVariablesReduced = new java.util.ArrayList();
            // Each valid average whose key is among the winning keys is kept; duplicates of one
            // key are all kept.
            if (validLoopsAvgs.Length > 0)
            {
                FmGroupedVariable[] validLoopsArray = validLoopsAvgs;
                int length = validLoopsArray.Length;
                for (int index = 0; index < length; ++index)
                {
                    FmGroupedVariable validLoopsAvg = validLoopsArray[index];
                    if (((java.util.List)winningGroupIndices).contains(validLoopsAvg.GroupIndices.get(0)))
                        ((java.util.List)groupedVariablesReduced).add((object)validLoopsAvg);
                }
            }
            FmGroupedVariable winner = (FmGroupedVariable)null;
            if (!groupedVariablesReduced.isEmpty())
            {
                java.util.Iterator iterator = ((java.util.List)groupedVariablesReduced).iterator();
                while (iterator.hasNext())
                {
                    FmGroupedVariable variable = (FmGroupedVariable)iterator.next();
                    if (winner == null)
                        winner = variable;
                    else if (variable.doubleValue() > winner.doubleValue())
                        winner = variable;
                }
            }
            // −1 means no loop count matched a valid average.
            return winner == null ? new FmTemporaryVariable(Integer.valueOf(-1)) : new FmTemporaryVariable((Number)winner.GroupIndices.get(0));
        }

        /// <summary>
        /// For each bucket under groupIndex, counts the values that are neither NaN nor infinite.
        /// Each result becomes a grouped variable named "count_" plus the bucket's common name,
        /// with the bucket key as its only group index. The output order follows HashMap iteration
        /// and is not fixed.
        /// </summary>
        public static FmVariable countThroughGroupIndex(FmGroupedVariable[] tree, int groupIndex)
        {
            FmScoreMath.GroupedVariableResultTree variableResultTree = FmScoreMath.getGroupedVariableResultTree(tree, groupIndex);
            java.util.ArrayList arrayList = new java.util.ArrayList();
            java.util.Iterator iterator = variableResultTree.resultsByGroup.entrySet().iterator();
            while (iterator.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                Integer key = (Integer)entry.getKey();
                java.util.List value = (java.util.List)entry.getValue();
                FmVariable fmVariable = FmScoreMath.countNotNaNOrInfinite(FmScoreMath.unboxDoubleList(value));
                string commonGroupResultName = (string)variableResultTree.commonGroupResultName.get((object)key);
                string name = new java.lang.StringBuilder().append("count_").append(commonGroupResultName).toString();
                // The new variable's GroupIndices holds just the key, so later group-index calls
                // on this output must use groupIndex 0.
                arrayList.add((object)new FmGroupedVariable(fmVariable.getNumber(), name, ImmutableList.of((object)key)));
            }
            return new FmGroupedArrayVariable(ImmutableList.copyOf((java.util.Collection)arrayList));
        }

        /// <summary>
        /// Per-bucket mean through average, named "avg_" plus the common name, so NaN and infinite
        /// members are left out of each bucket's mean.
        /// </summary>
        public static FmVariable avgThroughGroupIndex(FmGroupedVariable[] tree, int groupIndex)
        {
            FmScoreMath.GroupedVariableResultTree variableResultTree = FmScoreMath.getGroupedVariableResultTree(tree, groupIndex);
            java.util.ArrayList arrayList = new java.util.ArrayList();
            java.util.Iterator iterator = variableResultTree.resultsByGroup.entrySet().iterator();
            while (iterator.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                Integer key = (Integer)entry.getKey();
                java.util.List value = (java.util.List)entry.getValue();
                FmVariable fmVariable = FmScoreMath.average(FmScoreMath.unboxDoubleList(value));
                string commonGroupResultName = (string)variableResultTree.commonGroupResultName.get((object)key);
                // A missing name becomes empty, giving the name "avg_" alone.
                if (commonGroupResultName == null)
                    commonGroupResultName = "";
                string name = new java.lang.StringBuilder().append("avg_").append(commonGroupResultName).toString();
                arrayList.add((object)new FmGroupedVariable(fmVariable.getNumber(), name, ImmutableList.of((object)key)));
            }
            return new FmGroupedArrayVariable(ImmutableList.copyOf((java.util.Collection)arrayList));
        }

        /// <summary>
        /// Per-bucket percentile through takeNthWithPercent, using the same percent for every
        /// bucket, and named "nthPerc_" plus the common name.
        /// </summary>
        public static FmVariable takeNthWithPercentThroughGroupIndex(FmGroupedVariable[] tree, int groupIndex, double percent)
        {
            FmScoreMath.GroupedVariableResultTree variableResultTree = FmScoreMath.getGroupedVariableResultTree(tree, groupIndex);
            java.util.ArrayList arrayList = new java.util.ArrayList();
            java.util.Iterator iterator = variableResultTree.resultsByGroup.entrySet().iterator();
            while (iterator.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                Integer key = (Integer)entry.getKey();
                java.util.List value = (java.util.List)entry.getValue();
                FmVariable fmVariable = FmScoreMath.takeNthWithPercent(percent, FmScoreMath.unboxDoubleList(value));
                string commonGroupResultName = (string)variableResultTree.commonGroupResultName.get((object)key);
                // A missing name becomes empty, so the result name is just the prefix.
                if (commonGroupResultName == null)
                    commonGroupResultName = "";
                string name = new java.lang.StringBuilder().append("nthPerc_").append(commonGroupResultName).toString();
                arrayList.add((object)new FmGroupedVariable(fmVariable.getNumber(), name, ImmutableList.of((object)key)));
            }
            return new FmGroupedArrayVariable(ImmutableList.copyOf((java.util.Collection)arrayList));
        }

        /// <summary>
        /// Smallest non-NaN value in the single bucket whose key equals indexGoal, computed with
        /// minOf. indexGoal −1 returns a temporary variable wrapping a null number, and a key that
        /// no bucket has returns a null reference.
        /// </summary>
        public static FmVariable minOfGroupIndex(FmGroupedVariable[] tree, int groupIndex, int indexGoal)
        {
            if (indexGoal == -1)
                return (FmVariable)new FmTemporaryVariable((Number)null);
            FmScoreMath.GroupedVariableResultTree variableResultTree = FmScoreMath.getGroupedVariableResultTree(tree, groupIndex);
            FmVariable fmVariable = (FmVariable)null;
            java.util.Iterator iterator = variableResultTree.resultsByGroup.entrySet().iterator();
            while (iterator.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                Integer key = (Integer)entry.getKey();
                // Every entry is scanned, but only the bucket with the matching key sets the
                // result.
                if (key.intValue() == indexGoal)
                    fmVariable = FmScoreMath.minOf(FmScoreMath.unboxDoubleList((java.util.List)entry.getValue()));
            }
            return fmVariable;
        }

        /// <summary>
        /// Largest non-NaN value in the bucket keyed indexGoal, computed with maxOf. The −1 and
        /// no-match results are the same as in minOfGroupIndex.
        /// </summary>
        public static FmVariable maxOfGroupIndex(FmGroupedVariable[] tree, int groupIndex, int indexGoal)
        {
            if (indexGoal == -1)
                return (FmVariable)new FmTemporaryVariable((Number)null);
            FmScoreMath.GroupedVariableResultTree variableResultTree = FmScoreMath.getGroupedVariableResultTree(tree, groupIndex);
            FmVariable fmVariable = (FmVariable)null;
            java.util.Iterator iterator = variableResultTree.resultsByGroup.entrySet().iterator();
            while (iterator.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                Integer key = (Integer)entry.getKey();
                if (key.intValue() == indexGoal)
                    fmVariable = FmScoreMath.maxOf(FmScoreMath.unboxDoubleList((java.util.List)entry.getValue()));
            }
            return fmVariable;
        }

        /// <summary>
        /// Sample standard deviation of the bucket keyed indexGoal. A bucket with fewer than two
        /// values gets standardDeviation's fixed bit-pattern value.
        /// </summary>
        public static FmVariable standardDeviationOfGroupIndex(FmGroupedVariable[] tree, int groupIndex, int indexGoal)
        {
            if (indexGoal == -1)
                return (FmVariable)new FmTemporaryVariable((Number)null);
            FmScoreMath.GroupedVariableResultTree variableResultTree = FmScoreMath.getGroupedVariableResultTree(tree, groupIndex);
            FmVariable fmVariable = (FmVariable)null;
            java.util.Iterator iterator = variableResultTree.resultsByGroup.entrySet().iterator();
            while (iterator.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                Integer key = (Integer)entry.getKey();
                if (key.intValue() == indexGoal)
                    fmVariable = FmScoreMath.standardDeviation(FmScoreMath.unboxDoubleList((java.util.List)entry.getValue()));
            }
            return fmVariable;
        }

        /// <summary>
        /// Number of values in the bucket keyed indexGoal, NaN and infinite values included,
        /// because count does not filter.
        /// </summary>
        public static FmVariable countOfGroupIndex(FmGroupedVariable[] tree, int groupIndex, int indexGoal)
        {
            if (indexGoal == -1)
                return (FmVariable)new FmTemporaryVariable((Number)null);
            FmScoreMath.GroupedVariableResultTree variableResultTree = FmScoreMath.getGroupedVariableResultTree(tree, groupIndex);
            FmVariable fmVariable = (FmVariable)null;
            java.util.Iterator iterator = variableResultTree.resultsByGroup.entrySet().iterator();
            while (iterator.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                Integer key = (Integer)entry.getKey();
                if (key.intValue() == indexGoal)
                    fmVariable = FmScoreMath.count(FmScoreMath.unboxDoubleList((java.util.List)entry.getValue()));
            }
            return fmVariable;
        }

        /// <summary>
        /// Median of the bucket keyed indexGoal. The −1 and no-match results match the other
        /// indexGoal methods.
        /// </summary>
        public static FmVariable medianOfGroupIndex(FmGroupedVariable[] tree, int groupIndex, int indexGoal)
        {
            if (indexGoal == -1)
                return (FmVariable)new FmTemporaryVariable((Number)null);
            FmScoreMath.GroupedVariableResultTree variableResultTree = FmScoreMath.getGroupedVariableResultTree(tree, groupIndex);
            FmVariable fmVariable = (FmVariable)null;
            java.util.Iterator iterator = variableResultTree.resultsByGroup.entrySet().iterator();
            while (iterator.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                Integer key = (Integer)entry.getKey();
                if (key.intValue() == indexGoal)
                    fmVariable = FmScoreMath.median(FmScoreMath.unboxDoubleList((java.util.List)entry.getValue()));
            }
            return fmVariable;
        }

        /// <summary>
        /// Percentile element of the bucket keyed indexGoal, computed with takeNthWithPercent and
        /// the given percent.
        /// </summary>
        public static FmVariable takeNthWithPercentOfGroupIndex(FmGroupedVariable[] tree, int groupIndex, int indexGoal, double percent)
        {
            if (indexGoal == -1)
                return (FmVariable)new FmTemporaryVariable((Number)null);
            FmScoreMath.GroupedVariableResultTree variableResultTree = FmScoreMath.getGroupedVariableResultTree(tree, groupIndex);
            FmVariable fmVariable = (FmVariable)null;
            java.util.Iterator iterator = variableResultTree.resultsByGroup.entrySet().iterator();
            while (iterator.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                Integer key = (Integer)entry.getKey();
                if (key.intValue() == indexGoal)
                    fmVariable = FmScoreMath.takeNthWithPercent(percent, FmScoreMath.unboxDoubleList((java.util.List)entry.getValue()));
            }
            return fmVariable;
        }

        /// <summary>
        /// Mean of the finite values in the bucket keyed indexGoal, computed with average.
        /// </summary>
        public static FmVariable averageOfGroupIndex(FmGroupedVariable[] tree, int groupIndex, int indexGoal)
        {
            if (indexGoal == -1)
                return (FmVariable)new FmTemporaryVariable((Number)null);
            FmScoreMath.GroupedVariableResultTree variableResultTree = FmScoreMath.getGroupedVariableResultTree(tree, groupIndex);
            FmVariable fmVariable = (FmVariable)null;
            java.util.Iterator iterator = variableResultTree.resultsByGroup.entrySet().iterator();
            while (iterator.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                Integer key = (Integer)entry.getKey();
                if (key.intValue() == indexGoal)
                    fmVariable = FmScoreMath.average(FmScoreMath.unboxDoubleList((java.util.List)entry.getValue()));
            }
            return fmVariable;
        }

        /// <summary>
        /// Keeps the variables whose difference from value has the same sign as signumResult. With
        /// value 30: a positive signumResult keeps numbers above 30, a negative one keeps numbers
        /// below 30, and 0 keeps only numbers exactly 30. A NaN difference has signum NaN and never
        /// matches.
        /// </summary>
        public static FmVariable filterCompareToValue(FmGroupedVariable[] tree, double value, double signumResult)
        {
            java.util.ArrayList filtered = new java.util.ArrayList();
            FmGroupedVariable[] variables = tree;
            int length = variables.Length;
            for (int index = 0; index < length; ++index)
            {
                FmGroupedVariable variable = variables[index];
                double signum = Math.signum(variable.getNumber().doubleValue() - value);
                if (signum == Math.signum(signumResult))
                    filtered.add((object)variable);
            }
            return new FmGroupedArrayVariable(ImmutableList.copyOf((java.util.Collection)filtered));
        }

        /// <summary>
        /// Extrapolates how long 100 units of battery would last from the first and last samples
        /// only. deltaBattery is the drop from the first reading to the last. Example: times 0 to
        /// 600 with battery 90 falling to 85 gives 100/5 × 600 = 12000, in the units of times.
        /// Empty arrays, arrays of different lengths, and zero elapsed time or zero drop all return
        /// −1.
        /// </summary>
        public static FmVariable estimateBatteryLife(double[] times, double[] batteryValues)
        {
            if (times.Length == 0 || batteryValues.Length == 0 || times.Length != batteryValues.Length)
                return new FmTemporaryVariable(Integer.valueOf(-1));
            double deltaT = times[times.Length - 1] - times[0];
            double deltaBattery = batteryValues[0] - batteryValues[batteryValues.Length - 1];
            if (deltaBattery == 0.0 || deltaT == 0.0)
                return new FmTemporaryVariable(Integer.valueOf(-1));
            // A battery that rose gives a negative drop and therefore a negative estimate.
            return new FmTemporaryVariable(Long.valueOf(Math.round(100.0 / deltaBattery * deltaT)));
        }

        /// <summary>
        /// Uses the same input checks and −1 results as estimateBatteryLife, but returns
        /// round((drop + 10)/20) from the first-to-last battery drop. A drop of 5 gives 0.75,
        /// rounded to 1; a drop of 30 gives 2.
        /// </summary>
        public static FmVariable accuracyEstimateBatteryLife(double[] times, double[] batteryValues)
        {
            if (times.Length == 0 || batteryValues.Length == 0 || times.Length != batteryValues.Length)
                return new FmTemporaryVariable(Integer.valueOf(-1));
            double deltaT = times[times.Length - 1] - times[0];
            double deltaBattery = batteryValues[0] - batteryValues[batteryValues.Length - 1];
            if (deltaBattery == 0.0 || deltaT == 0.0)
                return new FmTemporaryVariable(Integer.valueOf(-1));
            return new FmTemporaryVariable(Long.valueOf(Math.round((deltaBattery + 10.0) / 20.0)));
        }

        /// <summary>
        /// Pairs the two maps built by getGroupedVariableResultTree; both are keyed by the Integer
        /// group key.
        /// </summary>
        internal sealed class GroupedVariableResultTree : java.lang.Object
        {
            /// <summary>
            /// Maps each key to a list of Double values in tree order.
            /// </summary>
            internal readonly java.util.Map resultsByGroup;
            /// <summary>
            /// Maps each key to the longest common substring of its members' names.
            /// </summary>
            internal readonly java.util.Map commonGroupResultName;

            public GroupedVariableResultTree(java.util.Map resultsByGroup, java.util.Map commonGroupResultName)
            {
                this.resultsByGroup = resultsByGroup;
                this.commonGroupResultName = commonGroupResultName;
            }
        }
    }
}
