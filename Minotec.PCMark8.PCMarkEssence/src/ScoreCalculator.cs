/*
 * Turns raw workload measurements held in a benchmark result XML into named scores and writes them
 * back through an IResultBuilder. SetBenchmarkXml must run first, because it stores the XML and
 * creates the builder that every calculation reads from and writes to. Each score method collects
 * one factor per workload through LookupAndAdd or LookupAndAddInverted and folds each sub-group
 * into a single factor with a geometric mean. It then divides a fixed coefficient by the overall
 * geometric mean, so smaller workload values give larger scores. Workload averages are stored in
 * the builder as compound results the first time they are computed, so a later score sharing a
 * workload reuses that figure. CalculateAll or CalculateSelectedBenchmarks finish by copying the
 * builder's XML back into m_Results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;

namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// An instance works on whichever XML was last passed to SetBenchmarkXml; the static statistics
    /// helpers below need neither an instance nor a builder.
    /// </summary>
    public class ScoreCalculator
    {
        /// <summary>
        /// Created anew by each SetBenchmarkXml call and null until then; every score result and
        /// every cached compound workload average accumulates here.
        /// </summary>
        private IResultBuilder m_ResultBuilder;
        /// <summary>
        /// Used here only for its Log, which gets a timed entry whenever a score calculation
        /// throws.
        /// </summary>
        private UIController m_Controller;
        /// <summary>
        /// Holds the input XML until a Calculate run finishes, then is replaced by the builder's
        /// output XML.
        /// </summary>
        private XElement m_Results;
        private readonly IBenchmarkUtilityFactory m_UtilFactory;

        /// <summary>
        /// Each coefficient is the numerator of a score: score = coefficient / geometric mean of
        /// the workload factors. The public ones are static and writable, so any change affects
        /// every instance and every later calculation.
        /// </summary>
        public static double CoeffOpenCLScore = 2600;
        public static double CoeffWorkScore = 2600;
        public static double CoeffHomeScore = 2100;
        private static double CoeffCreativeScore = 6800;
        public static double CoeffWork2Score = 4200;
        public static double CoeffHome2Score = 1200;
        private static double CoeffCreative2Score = 5200;
        private static double CoeffAdobeCreativeSuiteScore = 17000;
        private static double CoeffAdobeCreativeCloudv2Score = 17000;
        private static double CoeffMicrosoftOfficeScore = 4800;
        private static double CoeffStorageScore = 270000;
        private static double CoeffStoragev2Score = 270000;

        #region PublicMethods

        /// <summary>
        /// Only stores the dependencies. No builder exists until SetBenchmarkXml runs, so calling a
        /// Calculate method first dereferences a null m_ResultBuilder.
        /// </summary>
        public ScoreCalculator(IBenchmarkUtilityFactory bmUtilFactory, UIController controller)
        {
            m_UtilFactory = bmUtilFactory;
            m_Controller = controller;
        }

        /// <summary>
        /// Must be called before any calculation. Each call replaces the builder, so compound
        /// averages cached while scoring an earlier XML are not carried over to the new one.
        /// </summary>
        public void SetBenchmarkXml(XElement resultXml)
        {
            m_Results = resultXml;
            m_ResultBuilder = m_UtilFactory.CreateResultBuilder();
            m_ResultBuilder.SetBenchmarkXml(m_Results);
        }

        /// <summary>
        /// When no XML has been set, returns a fresh empty benchmark element that is not stored in
        /// m_Results. Otherwise it returns the input XML or, after a Calculate run, the builder's
        /// output.
        /// </summary>
        public XElement GetBenchmarkXml()
        {
            if (m_Results == null)
            {
                return new XElement("benchmark");
            }
            return m_Results;
        }

        /// <summary>
        /// Computes every score whether or not its test ran. A score whose workloads are missing
        /// still gets an entry, with status N/A and score 0, rather than being skipped.
        /// </summary>
        public void CalculateAll()
        {
            // Work2 runs before Work, Home2 before Home and Creative2 before Creative. The shared
            // workloads, such as JunglePin, Amazonia and Writing, are therefore averaged and
            // cached by the newer scorecard and read back by the older one.
            CalculateWork2Score();
            CalculateWorkScore();
            CalculateHome2Score();
            CalculateHomeScore();
            CalculateCreative2Score();
            CalculateCreativeScore();
            //note: must calculate v2 score before v1 score
            CalculateAdobeCreativeCloudv2Score();
            // Reuses the cached Photoshop, InDesign and Illustrator averages that the Creative
            // Cloud v2 score stored just before; only the After Effects workload differs between
            // the two.
            CalculateAdobeCreativeSuiteScore();
            CalculateMicrosoftOfficeScore();
            //note: must calculate v2 score before v1 score
            CalculateStoragev2Score();
            // LookupSecondaryAndAdd neither reads nor writes compound results, so bandwidth values
            // come straight from the per-iteration secondary results.
            CalculateStoragev2Bandwidth();
            CalculateStorageScore();
            CalculateStorageBandwidth();
            // Battery entries are always written, as N/A placeholders when no runtime or battery
            // data exist.
            CalculateBatteryConsumption();
            // Pulls the builder's accumulated XML, now holding every added result, so
            // GetBenchmarkXml returns the scored document.
            m_Results = m_ResultBuilder.GetBenchmarkXml();
        }

        /// <summary>
        /// Runs only the calculations for tests the planner marks fully enabled, in the order
        /// BenchmarkStructure.GetAllProperTests returns them. That order is what has to put each v2
        /// scorecard ahead of its v1 counterpart.
        /// </summary>
        public void CalculateSelectedBenchmarks(BenchmarkPlanner planner)
        {
            //note: v2 scorecard must be calculated before v1 scorecard
            var tests = BenchmarkStructure.GetAllProperTests();

            foreach (var test in tests)
            {
                // Tests that are not fully enabled get no result entry at all. CalculateAll, by
                // contrast, writes an N/A entry for them.
                if (planner.IsBenchmarkTestFullyEnabled(test))
                {
                    if (test == BenchmarkTestType.Pcm85Work)
                    {
                        CalculateWork2Score();
                    }
                    else if (test == BenchmarkTestType.Pcm8Work)
                    {
                        CalculateWorkScore();
                    }
                    else if (test == BenchmarkTestType.Pcm85Home)
                    {
                        CalculateHome2Score();
                    }
                    else if (test == BenchmarkTestType.Pcm8Home)
                    {
                        CalculateHomeScore();
                    }
                    else if (test == BenchmarkTestType.Pcm85Creative)
                    {
                        CalculateCreative2Score();
                    }
                    else if (test == BenchmarkTestType.Pcm8Creative)
                    {
                        CalculateCreativeScore();
                    }
                    else if (test == BenchmarkTestType.Pcm8AdobeCreativeSuite)
                    {
                        CalculateAdobeCreativeSuiteScore();
                    }
                    else if (test == BenchmarkTestType.Pcm85AdobeCreativeCloudv2)
                    {
                        CalculateAdobeCreativeCloudv2Score();
                    }
                    else if (test == BenchmarkTestType.Pcm8MicrosoftOffice)
                    {
                        CalculateMicrosoftOfficeScore();
                    }
                    else if (test == BenchmarkTestType.Pcm8Storage)
                    {
                        // Each storage test produces two results: the inverted score and the
                        // bandwidth figure taken from secondary results.
                        CalculateStorageScore();
                        CalculateStorageBandwidth();
                    }
                    else if (test == BenchmarkTestType.Pcm85Storagev2)
                    {
                        CalculateStoragev2Score();
                        CalculateStoragev2Bandwidth();
                    }
                }
            }

            // Battery results are written whichever tests were selected.
            CalculateBatteryConsumption();
            m_Results = m_ResultBuilder.GetBenchmarkXml();
        }

        #endregion

        #region PrivateMethods

        /// <summary>
        /// Appends one factor for a workload to avg, its relative error to absError when one is
        /// known, and its workload-set name to sets. A compound result already stored in the
        /// builder takes precedence. Otherwise the raw per-iteration values are averaged, and the
        /// mean absolute deviation divided by the mean becomes the error rate. That pair is then
        /// stored as a compound result for later callers. Example: raw values 10, 12, 14 give mean
        /// 12 and deviations 2, 0, 2 averaging 1.333, so the error rate is 0.111.
        /// </summary>
        private void LookupAndAdd(WorkloadKey workload, List<double> avg, List<double> absError, List<string> sets)
        {
            double avgScore;
            double? absErrorValue;
            string scoreCreator;
            string score;

            // A cached compound result may carry no error value. In that case absError gets no
            // entry, and avg and absError can differ in length.
            if (m_ResultBuilder.QueryCompoundWorkloadResult(workload, out avgScore, out absErrorValue, out scoreCreator, out score))
            {
                avg.Add(avgScore);
                if (absErrorValue.HasValue)
                {
                    absError.Add(absErrorValue.Value);
                }
            }
            else
            {
                // When the workload has no data, the empty array gives mean 0 and error rate 0. A
                // factor of 0 makes the product, and so the final score, 0.
                double[] rawResultValues = m_ResultBuilder.QueryWorkloadResultValues(workload).ToArray();

                double arithmeticMean = CalculateArithmeticMean(rawResultValues);
                avg.Add(arithmeticMean);

                double absErrorRate = 0;
                // Guards the division; a mean of 0 or below leaves the error rate at 0.
                if (arithmeticMean > 0)
                {
                    absErrorRate = CalculateAbsoluteError(rawResultValues, arithmeticMean) / arithmeticMean;
                }
                absError.Add(absErrorRate);

                // Only real data is cached. A workload without values is therefore recomputed,
                // again as 0, on every later lookup instead of being stored as a zero result.
                if (rawResultValues.Count() > 0)
                {
                    m_ResultBuilder.AddCompoundWorkloadResult(workload, arithmeticMean, absErrorRate);
                }
            }

            // sets holds each workload-set name once, in first-seen order, and is reported with
            // the score.
            if (!sets.Contains(workload.WorkloadSetType.Name))
            {
                sets.Add(workload.WorkloadSetType.Name);
            }
        }

        /// <summary>
        /// Uses the same lookup and caching as LookupAndAdd, but the factor added to avg is 1/mean.
        /// The cached compound result and the error rate stay in the original, non-inverted form.
        /// Inverting means a larger raw value lowers the product and so raises the final score; for
        /// example, a mean of 25 adds 0.04.
        /// </summary>
        private void LookupAndAddInverted(WorkloadKey workload, List<double> avg, List<double> absError, List<string> sets)
        {
            double avgScore;
            double? absErrorValue;
            string scoreCreator;
            string score;

            if (m_ResultBuilder.QueryCompoundWorkloadResult(workload, out avgScore, out absErrorValue, out scoreCreator, out score))
            {
                // The cached average is inverted the same way, so the factor is identical whether
                // it was just computed or read from the cache.
                AddInverted(avg, avgScore);
                if (absErrorValue.HasValue)
                {
                    absError.Add(absErrorValue.Value);
                }
            }
            else
            {
                double[] rawResultValues = m_ResultBuilder.QueryWorkloadResultValues(workload).ToArray();

                double arithmeticMean = CalculateArithmeticMean(rawResultValues);
                // With no raw values the mean is 0, and 1/0 is positive infinity. The score then
                // comes out 0: either as coefficient / infinity, or, if another factor is 0,
                // through the NaN check in CalculateRoundedInvertedGeometricMean.
                AddInverted(avg, arithmeticMean);

                double absErrorRate = 0;
                if (arithmeticMean > 0)
                {
                    absErrorRate = CalculateAbsoluteError(rawResultValues, arithmeticMean) / arithmeticMean;
                }
                absError.Add(absErrorRate);

                if (rawResultValues.Count() > 0)
                {
                    m_ResultBuilder.AddCompoundWorkloadResult(workload, arithmeticMean, absErrorRate);
                }
            }

            if (!sets.Contains(workload.WorkloadSetType.Name))
            {
                sets.Add(workload.WorkloadSetType.Name);
            }
        }

        // Gets a secondary result from each iteration and adds their average for the workload
        private void LookupSecondaryAndAdd(WorkloadKey workload, string quantity, List<double> avg, List<double> absError, List<string> sets)
        {
            // From each iteration, only the first secondary result whose Quantity equals the
            // requested one is taken. An iteration without it contributes nothing, and if no
            // iteration has it the average added is 0.
            var iterResults = new List<double>();

            var results = m_ResultBuilder.QueryPrimaryAndSecondaryResults(workload);

            foreach (var result in results)
            {
                foreach (var wlr in result.SecondaryResults)
                {
                    if (wlr.Quantity.Equals(quantity))
                    {
                        iterResults.Add(wlr.Value);
                        break;
                    }
                }
            }

            // Averages over the matched iterations only; for example, bandwidths 100 and 300 found
            // in two of three iterations give 200.
            double avgValue = CalculateArithmeticMean(iterResults);
            avg.Add(avgValue);

            if (avgValue > 0.0)
            {
                double absErrorRate = CalculateAbsoluteError(iterResults.ToArray(), avgValue) / avgValue;
            }

            // Records the set name the same way as LookupAndAdd, so a bandwidth result lists the
            // sets of the workloads it read.
            if (!sets.Contains(workload.WorkloadSetType.Name))
            {
                sets.Add(workload.WorkloadSetType.Name);
            }
        }

        /// <summary>
        /// Parses each string with ResultValueConversion.ParseToDouble; a string it cannot parse
        /// becomes 0, so non-empty input always gives an array of the same length. Null or empty
        /// input gives an empty array.
        /// </summary>
        public static double[] ToDoubles(string[] strings)
        {
            if (strings == null || strings.Length < 1)
            {
                return new double[0];
            }

            int kount = strings.Length;
            double[] doubles = new double[kount];
            for (int i = 0; i < kount; i++)
            {
                double? val = ResultValueConversion.ParseToDouble(strings[i]);
                doubles[i] = (val != null) ? val.Value : 0;
            }
            return doubles;
        }

        /// <summary>
        /// Sorts the caller's array in place and returns the element at Length / 2. An even count
        /// therefore yields the upper of the two middle values: 4, 1, 3, 2 sorts to 1, 2, 3, 4 and
        /// returns 3. Null or empty input returns 0.
        /// </summary>
        private double CalculateMedian(double[] values)
        {
            if (values == null || values.Length < 1)
            {
                return 0;
            }

            int kount = values.Length;
            int mid = kount / 2;

            Array.Sort(values);
            return values[mid];
        }

        /// <summary>
        /// Sorts the caller's array in place before taking the first element. Null or empty input
        /// returns 0, which cannot be told apart from a real minimum of 0.
        /// </summary>
        private double CalculateMinimum(double[] values)
        {
            if (values == null || values.Length < 1)
            {
                return 0;
            }
            Array.Sort(values);
            return values[0];
        }

        /// <summary>
        /// Also sorts in place and returns the last element after sorting, or 0 for null or empty
        /// input.
        /// </summary>
        private double CalculateMaximum(double[] values)
        {
            if (values == null || values.Length < 1)
            {
                return 0;
            }

            int kount = values.Length;
            Array.Sort(values);
            return values[kount - 1];
        }

        /// <summary>
        /// Mean absolute deviation from the given centre: values 10, 12, 14 around 12 give (2 + 0 +
        /// 2) / 3 = 1.333. Callers divide this by the mean to get a relative error rate. Null or
        /// empty input returns 0.
        /// </summary>
        public static double CalculateAbsoluteError(double[] values, double from)
        {
            if (values == null || values.Length < 1)
            {
                return 0;
            }

            int kount = values.Length;
            double result = 0;
            for (int ind = 0; ind < kount; ind++)
            {
                result += Math.Abs(values[ind] - from);
            }
            return result / kount;
        }

        /// <summary>
        /// Square root of the summed squared deviations, without dividing by the count: 1 and 3
        /// around 2 give sqrt(1 + 1) = 1.414. Null or empty input returns 0.
        /// </summary>
        private double CalculateSquaredError(double[] values, double from)
        {
            if (values == null || values.Length < 1)
            {
                return 0;
            }

            int kount = values.Length;
            double result = 0;
            for (int ind = 0; ind < kount; ind++)
            {
                result += Math.Pow(values[ind] - from, 2);
            }
            return Math.Sqrt(result);
        }

        /// <summary>
        /// Computes score = coeff / geometric mean, rounded with Math.Round's default
        /// midpoint-to-even rule. Example: factors 2 and 8 give geometric mean 4, and coefficient
        /// 2600 gives 650.
        /// </summary>
        public static long CalculateRoundedInvertedGeometricMean(IEnumerable<double> list, double coeff)
        {
            double gm = CalculateGeometricMean(list, 1);
            // The negated comparison also catches NaN, so a zero, negative or undefined mean
            // yields 0, which the score methods treat as no result.
            if (!(gm > 0))
            {
                return 0;
            }
            double res = coeff / gm;
            return (long)Math.Round(res);
        }

        /// <summary>
        /// Not inverted: returns the geometric mean times coeff, rounded. It is used with coeff 1
        /// for bandwidth, where larger values are better; 100 and 400 give 200.
        /// </summary>
        public static long CalculateRoundedGeometricMean(IEnumerable<double> list, double coeff)
        {
            double gm = CalculateGeometricMean(list, coeff);
            return (long)Math.Round(gm);
        }

        /// <summary>
        /// Adds 1/value; a value of 0 gives positive infinity under floating-point division.
        /// </summary>
        public static void AddInverted(List<double> list, double value)
        {
            list.Add(1.0 / value);
        }

        /// <summary>
        /// Multiplies all values, takes the count-th root, then scales by coeff; for example, 2, 4,
        /// 8 give product 64 and 64^(1/3) = 4. count is a double so that 1 / count is a fractional
        /// exponent rather than integer division. An empty list keeps product 1 with count forced
        /// to 1, so the result is coeff itself. A single 0 makes the result 0, and a negative
        /// product gives NaN from Math.Pow.
        /// </summary>
        public static double CalculateGeometricMean(IEnumerable<double> list, double coeff)
        {
            double product = 1;
            double count = 0;
            foreach (var item in list)
            {
                double valueAsDouble = (double)item;
                product = product * valueAsDouble;
                count++;
            }
            if (count < 1)
            {
                count = 1;
            }
            product = Math.Pow(product, 1 / count);
            return coeff * product;
        }

        /// <summary>
        /// Plain running sum; an empty sequence gives 0.
        /// </summary>
        public static double CalculateSum(IEnumerable<double> list)
        {
            double sum = 0;
            foreach (var item in list)
            {
                double valueAsDouble = (double)item;
                sum += valueAsDouble;
            }
            return sum;
        }

        /// <summary>
        /// Empty input divides 0 by a forced count of 1 and returns 0, so an empty list and a true
        /// zero mean look the same. Example: 0.1 and 0.3 give 0.2.
        /// </summary>
        public static double CalculateArithmeticMean(IEnumerable<double> list)
        {
            double result = 0;
            double count = 0;
            foreach (var item in list)
            {
                double valueAsDouble = (double)item;
                result += valueAsDouble;
                count++;
            }
            if (count < 1)
            {
                count = 1;
            }
            result /= count;
            return result;
        }

        /// <summary>
        /// Scores one OpenCL workload set, chosen by its RootType, as CoeffOpenCLScore divided by
        /// one factor. Each branch builds that factor the same way as the matching sub-group in the
        /// CPU scorecards; for example, a mean of 13 for the single video-editing workload gives
        /// 2600 / 13 = 200. If RootType matches no branch, avg stays empty, its geometric mean is
        /// 1, and the method returns the full coefficient, 2600.
        /// </summary>
        public long CalculateOpenCLScore(IWorkloadSetTypeOpenCl workloadSet)
        {
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            // For video chat, inverted playback and plain encoding are combined by geometric mean
            // into one factor.
            if (workloadSet.RootType == WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoChatDeviceOff)
            {
                var avgSub = new List<double>();
                var absErrorSub = new List<double>();

                LookupAndAddInverted(new WorkloadKey(workloadSet, WorkloadType.Pcm8OpenCLVideoChatVideoPlayback1), avgSub, absErrorSub, sets);
                LookupAndAdd(new WorkloadKey(workloadSet, WorkloadType.Pcm8OpenCLVideoChatVideoEncoding), avgSub, absErrorSub, sets);

                // Collapsing the pair keeps it a single factor: a playback mean of 25, added as
                // 0.04, and an encoding mean of 4 give sqrt(0.16) = 0.4.
                avg.Add(CalculateGeometricMean(avgSub, 1));
                absError.Add(CalculateArithmeticMean(absErrorSub));
            }
            else if (workloadSet.RootType == WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoChatDeviceOff)
            {
                var avgSub = new List<double>();
                var absErrorSub = new List<double>();

                LookupAndAddInverted(new WorkloadKey(workloadSet, WorkloadType.Pcm85OpenCLVideoChatVideoPlayback1), avgSub, absErrorSub, sets);
                LookupAndAdd(new WorkloadKey(workloadSet, WorkloadType.Pcm85OpenCLVideoChatVideoEncoding), avgSub, absErrorSub, sets);

                avg.Add(CalculateGeometricMean(avgSub, 1));
                absError.Add(CalculateArithmeticMean(absErrorSub));
            }
            else if (workloadSet.RootType == WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoGroupChatDeviceOff)
            {
                var avgMulti = new List<double>();
                var absErrorMulti = new List<double>();
                var avgSub = new List<double>();
                var absErrorSub = new List<double>();

                // The three inverted playback streams form one value, which is then paired with
                // encoding. The final factor is therefore sqrt(cbrt(p1 × p2 × p3) × encoding),
                // where each p is already a reciprocal.
                LookupAndAddInverted(new WorkloadKey(workloadSet, WorkloadType.Pcm8OpenCLVideoGroupChatVideoPlayback1), avgSub, absErrorSub, sets);
                LookupAndAddInverted(new WorkloadKey(workloadSet, WorkloadType.Pcm8OpenCLVideoGroupChatVideoPlayback2), avgSub, absErrorSub, sets);
                LookupAndAddInverted(new WorkloadKey(workloadSet, WorkloadType.Pcm8OpenCLVideoGroupChatVideoPlayback3), avgSub, absErrorSub, sets);

                avgMulti.Add(CalculateGeometricMean(avgSub, 1));
                absErrorMulti.Add(CalculateArithmeticMean(absErrorSub));

                LookupAndAdd(new WorkloadKey(workloadSet, WorkloadType.Pcm8OpenCLVideoGroupChatVideoEncoding), avgMulti, absErrorMulti, sets);

                avg.Add(CalculateGeometricMean(avgMulti, 1));
                absError.Add(CalculateArithmeticMean(absErrorMulti));
            }
            else if (workloadSet.RootType == WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoGroupChatDeviceOff)
            {
                var avgMulti = new List<double>();
                var absErrorMulti = new List<double>();
                var avgSub = new List<double>();
                var absErrorSub = new List<double>();

                LookupAndAddInverted(new WorkloadKey(workloadSet, WorkloadType.Pcm85OpenCLVideoGroupChatVideoPlayback1), avgSub, absErrorSub, sets);
                LookupAndAddInverted(new WorkloadKey(workloadSet, WorkloadType.Pcm85OpenCLVideoGroupChatVideoPlayback2), avgSub, absErrorSub, sets);
                LookupAndAddInverted(new WorkloadKey(workloadSet, WorkloadType.Pcm85OpenCLVideoGroupChatVideoPlayback3), avgSub, absErrorSub, sets);

                avgMulti.Add(CalculateGeometricMean(avgSub, 1));
                absErrorMulti.Add(CalculateArithmeticMean(absErrorSub));

                LookupAndAdd(new WorkloadKey(workloadSet, WorkloadType.Pcm85OpenCLVideoGroupChatVideoEncoding), avgMulti, absErrorMulti, sets);

                avg.Add(CalculateGeometricMean(avgMulti, 1));
                absError.Add(CalculateArithmeticMean(absErrorMulti));
            }
            else if (workloadSet.RootType == WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoEditing2DeviceOff)
            {
                // Single-workload branches still go through a geometric mean of one value, which
                // returns that value unchanged.
                var avgMulti = new List<double>();
                var absErrorMulti = new List<double>();

                LookupAndAdd(new WorkloadKey(workloadSet, WorkloadType.Pcm8OpenCLBatchVideoEditing2), avgMulti, absErrorMulti, sets);

                avg.Add(CalculateGeometricMean(avgMulti, 1));
                absError.Add(CalculateArithmeticMean(absErrorMulti));
            }
            else if (workloadSet.RootType == WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k1DeviceOff)
            {
                var avgMulti = new List<double>();
                var absErrorMulti = new List<double>();

                LookupAndAdd(new WorkloadKey(workloadSet, WorkloadType.Pcm85OpenCLVideoEditing4k1), avgMulti, absErrorMulti, sets);

                avg.Add(CalculateGeometricMean(avgMulti, 1));
                absError.Add(CalculateArithmeticMean(absErrorMulti));
            }
            else if (workloadSet.RootType == WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k2DeviceOff)
            {
                var avgMulti = new List<double>();
                var absErrorMulti = new List<double>();

                LookupAndAdd(new WorkloadKey(workloadSet, WorkloadType.Pcm85OpenCLVideoEditing4k2), avgMulti, absErrorMulti, sets);

                avg.Add(CalculateGeometricMean(avgMulti, 1));
                absError.Add(CalculateArithmeticMean(absErrorMulti));
            }
            else if (workloadSet.RootType == WorkloadSetTypeOpenClOff.Pcm85OpenCLPhotoEditingDeviceOff)
            {
                var avgMulti = new List<double>();
                var absErrorMulti = new List<double>();

                LookupAndAdd(new WorkloadKey(workloadSet, WorkloadType.Pcm85OpenCLPhotoEditing), avgMulti, absErrorMulti, sets);

                avg.Add(CalculateGeometricMean(avgMulti, 1));
                absError.Add(CalculateArithmeticMean(absErrorMulti));
            }

            return CalculateRoundedInvertedGeometricMean(avg, CoeffOpenCLScore);
        }

        /// <summary>
        /// Returns true only when the result's workload sets and the test's sets have the same
        /// count and every result set appears among the test's sets. Membership uses the elements'
        /// own equality, and equal counts make this an exact match provided neither side holds
        /// duplicates.
        /// </summary>
        private bool ResultHasAllTestWorkloadSets(BenchmarkTestType test)
        {
            bool result = true;
            var workloadSetsResult = m_ResultBuilder.QueryWorkloadSets();
            var workloadSetsBench = BenchmarkStructure.GetWorkloadSets(test);
            if (workloadSetsResult.Count() == workloadSetsBench.Count())
            {
                foreach (var item in workloadSetsResult)
                {
                    if (!workloadSetsBench.Contains(item))
                    {
                        result = false;
                    }
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Computes the version 2 work score from three single workloads, LibreOffice Calc and the
        /// video chat pair collapsed into one factor, five factors in all, divided into
        /// CoeffWork2Score. Status stays N/A with score 0 when the mean is zero or undefined. It
        /// becomes OK, with the mean error rate, when the score is positive, and FAIL if any step
        /// throws.
        /// </summary>
        private void CalculateWork2Score()
        {
            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;
            try
            {
                // These three workloads also feed CalculateWorkScore, CalculateHome2Score and
                // CalculateHomeScore; whichever runs first caches their averages.
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8TheWebJunglePin), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8TheWebAmazonia), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8Writing), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85LibreOfficeCalc), avg, absError, sets);

                var avgSub = new List<double>();
                var absErrorSub = new List<double>();

                // Playback is inverted and encoding is not, before the two are merged into a
                // single factor.
                LookupAndAddInverted(new WorkloadKey(WorkloadType.Pcm85VideoChatVideoPlayback1), avgSub, absErrorSub, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85VideoChatVideoEncoding), avgSub, absErrorSub, sets);

                // The sub-group's error is the plain mean of its members' rates and counts as one
                // entry in absError, like each single workload.
                avg.Add(CalculateGeometricMean(avgSub, 1));
                absError.Add(CalculateArithmeticMean(absErrorSub));

                // Example with five factors whose product is 32: the geometric mean is 2, and the
                // score is 4200 / 2 = 2100.
                score = CalculateRoundedInvertedGeometricMean(avg, CoeffWork2Score);

                // A score of 0, for example from a workload with no data, leaves errorRate null
                // and the status at N/A.
                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";

                }
            }
            catch (Exception e)
            {
                // Any exception, including one from the builder, is logged and reported as FAIL;
                // the set names gathered before it are still reported.
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Work score calculation failed with exception " + e);
            }
            // Written outside the try, so an entry exists for every outcome. The empty string is
            // the unit slot, which the bandwidth and battery results fill with B/s, % or s.
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm85WorkScore.Name, status, score, "", errorRate, sets);
        }

        /// <summary>
        /// Computes the version 1 work score from the JunglePin, Amazonia and Writing workloads,
        /// three factors divided into CoeffWorkScore. Factors 1, 2 and 4 give geometric mean 2 and
        /// a score of 1300.
        /// </summary>
        private void CalculateWorkScore()
        {
            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;
            try
            {
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8TheWebJunglePin), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8TheWebAmazonia), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8Writing), avg, absError, sets);

                score = CalculateRoundedInvertedGeometricMean(avg, CoeffWorkScore);

                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";

                }
            }
            catch (Exception e)
            {
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Work score calculation failed with exception " + e);
            }
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm8WorkScore.Name, status, score, "", errorRate, sets);
        }

        /// <summary>
        /// Uses six factors: four single workloads, the video chat pair, and casual gaming. Casual
        /// gaming is inverted directly into avg, so a higher gaming value raises the score.
        /// </summary>
        private void CalculateHome2Score()
        {
            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;
            try
            {
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8TheWebJunglePin), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8TheWebAmazonia), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8Writing), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85AdvancedPhotoEditing1), avg, absError, sets);

                var avgSub = new List<double>();
                var absErrorSub = new List<double>();

                LookupAndAddInverted(new WorkloadKey(WorkloadType.Pcm85VideoChatVideoPlayback1), avgSub, absErrorSub, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85VideoChatVideoEncoding), avgSub, absErrorSub, sets);

                avg.Add(CalculateGeometricMean(avgSub, 1));
                absError.Add(CalculateArithmeticMean(absErrorSub));

                // Added straight to avg and absError rather than to a sub-group, so casual gaming
                // weighs as much as the whole video chat pair.
                LookupAndAddInverted(new WorkloadKey(WorkloadType.Pcm8CasualGaming), avg, absError, sets);

                score = CalculateRoundedInvertedGeometricMean(avg, CoeffHome2Score);

                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";

                }
            }
            catch (Exception e)
            {
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Home score calculation failed with exception " + e);
            }
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm85HomeScore.Name, status, score, "", errorRate, sets);
        }

        /// <summary>
        /// Same layout as the Home2 score but with the version 1 photo editing and video chat
        /// workloads. The web, writing and casual gaming workloads use the same keys as Home2 and
        /// may come from its cache.
        /// </summary>
        private void CalculateHomeScore()
        {
            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;
            try
            {
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8TheWebJunglePin), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8TheWebAmazonia), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8Writing), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8InteractivePhotoEditing), avg, absError, sets);

                var avgSub = new List<double>();
                var absErrorSub = new List<double>();

                LookupAndAddInverted(new WorkloadKey(WorkloadType.Pcm8VideoChatVideoPlayback1), avgSub, absErrorSub, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8VideoChatVideoEncoding), avgSub, absErrorSub, sets);

                avg.Add(CalculateGeometricMean(avgSub, 1));
                absError.Add(CalculateArithmeticMean(absErrorSub));

                LookupAndAddInverted(new WorkloadKey(WorkloadType.Pcm8CasualGaming), avg, absError, sets);

                score = CalculateRoundedInvertedGeometricMean(avg, CoeffHomeScore);

                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";

                }
            }
            catch (Exception e)
            {
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Home score calculation failed with exception " + e);
            }
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm8HomeScore.Name, status, score, "", errorRate, sets);
        }

        /// <summary>
        /// Uses eight factors divided into CoeffCreative2Score: two web workloads, group chat, two
        /// photo editing workloads, the 4k editing pair, the mainstream gaming pair and the to-go
        /// trio.
        /// </summary>
        private void CalculateCreative2Score()
        {

            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;
            try
            {
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8TheWebJunglePin), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8TheWebAmazonia), avg, absError, sets);

                var avgSub2 = new List<double>();
                var absErrorSub2 = new List<double>();
                var avgMulti = new List<double>();
                var absErrorMulti = new List<double>();

                // Group chat nests two levels. The three inverted playback streams collapse into
                // one value, which is paired with encoding and collapsed again, so group chat
                // counts as one of the eight factors.
                LookupAndAddInverted(new WorkloadKey(WorkloadType.Pcm85VideoGroupChatVideoPlayback1), avgSub2, absErrorSub2, sets);
                LookupAndAddInverted(new WorkloadKey(WorkloadType.Pcm85VideoGroupChatVideoPlayback2), avgSub2, absErrorSub2, sets);
                LookupAndAddInverted(new WorkloadKey(WorkloadType.Pcm85VideoGroupChatVideoPlayback3), avgSub2, absErrorSub2, sets);
                avgMulti.Add(CalculateGeometricMean(avgSub2, 1));
                absErrorMulti.Add(CalculateArithmeticMean(absErrorSub2));

                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85VideoGroupChatVideoEncoding), avgMulti, absErrorMulti, sets);

                avg.Add(CalculateGeometricMean(avgMulti, 1));
                absError.Add(CalculateArithmeticMean(absErrorMulti));

                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85AdvancedPhotoEditing1), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85AdvancedPhotoEditing2), avg, absError, sets);

                var avgSub3 = new List<double>();
                var absErrorSub3 = new List<double>();

                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85VideoEditing4k1), avgSub3, absErrorSub3, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85VideoEditing4k2), avgSub3, absErrorSub3, sets);

                avg.Add(CalculateGeometricMean(avgSub3, 1));
                absError.Add(CalculateArithmeticMean(absErrorSub3));

                var avgSub4 = new List<double>();
                var absErrorSub4 = new List<double>();

                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8MainstreamGaming1), avgSub4, absErrorSub4, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8MainstreamGaming2), avgSub4, absErrorSub4, sets);

                // Gaming is the only group inverted as a whole: its two members are added plain,
                // and the reciprocal of their geometric mean enters avg. For example, 30 and 120
                // give 60, which is added as 0.0167.
                AddInverted(avg, CalculateGeometricMean(avgSub4, 1));
                absError.Add(CalculateArithmeticMean(absErrorSub4));

                var avgSub5 = new List<double>();
                var absErrorSub5 = new List<double>();

                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8VideoToGo1080p), avgSub5, absErrorSub5, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8VideoToGo720p), avgSub5, absErrorSub5, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8MusicToGo), avgSub5, absErrorSub5, sets);

                avg.Add(CalculateGeometricMean(avgSub5, 1));
                absError.Add(CalculateArithmeticMean(absErrorSub5));

                score = CalculateRoundedInvertedGeometricMean(avg, CoeffCreative2Score);

                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";

                }

            }
            catch (Exception e)
            {
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Creative score calculation failed with exception " + e);
            }
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm85CreativeScore.Name, status, score, "", errorRate, sets);

        }

        /// <summary>
        /// Same eight-factor structure as the Creative2 score, with version 1 group chat, photo
        /// editing and batch video editing workloads. The web, gaming and to-go workloads are the
        /// same keys as in Creative2 and may be read from its cache.
        /// </summary>
        private void CalculateCreativeScore()
        {

            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;
            try
            {
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8TheWebJunglePin), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8TheWebAmazonia), avg, absError, sets);

                var avgSub2 = new List<double>();
                var absErrorSub2 = new List<double>();
                var avgMulti = new List<double>();
                var absErrorMulti = new List<double>();

                LookupAndAddInverted(new WorkloadKey(WorkloadType.Pcm8VideoGroupChatVideoPlayback1), avgSub2, absErrorSub2, sets);
                LookupAndAddInverted(new WorkloadKey(WorkloadType.Pcm8VideoGroupChatVideoPlayback2), avgSub2, absErrorSub2, sets);
                LookupAndAddInverted(new WorkloadKey(WorkloadType.Pcm8VideoGroupChatVideoPlayback3), avgSub2, absErrorSub2, sets);
                avgMulti.Add(CalculateGeometricMean(avgSub2, 1));
                absErrorMulti.Add(CalculateArithmeticMean(absErrorSub2));

                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8VideoGroupChatVideoEncoding), avgMulti, absErrorMulti, sets);

                avg.Add(CalculateGeometricMean(avgMulti, 1));
                absError.Add(CalculateArithmeticMean(absErrorMulti));

                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8InteractivePhotoEditing), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8BatchPhotoEditing), avg, absError, sets);

                var avgSub3 = new List<double>();
                var absErrorSub3 = new List<double>();

                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8BatchVideoEditing1), avgSub3, absErrorSub3, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8BatchVideoEditing2), avgSub3, absErrorSub3, sets);

                avg.Add(CalculateGeometricMean(avgSub3, 1));
                absError.Add(CalculateArithmeticMean(absErrorSub3));

                var avgSub4 = new List<double>();
                var absErrorSub4 = new List<double>();

                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8MainstreamGaming1), avgSub4, absErrorSub4, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8MainstreamGaming2), avgSub4, absErrorSub4, sets);

                AddInverted(avg, CalculateGeometricMean(avgSub4, 1));
                absError.Add(CalculateArithmeticMean(absErrorSub4));

                var avgSub5 = new List<double>();
                var absErrorSub5 = new List<double>();

                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8VideoToGo1080p), avgSub5, absErrorSub5, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8VideoToGo720p), avgSub5, absErrorSub5, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8MusicToGo), avgSub5, absErrorSub5, sets);

                avg.Add(CalculateGeometricMean(avgSub5, 1));
                absError.Add(CalculateArithmeticMean(absErrorSub5));

                score = CalculateRoundedInvertedGeometricMean(avg, CoeffCreativeScore);

                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";

                }

            }
            catch (Exception e)
            {
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Creative score calculation failed with exception " + e);
            }
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm8CreativeScore.Name, status, score, "", errorRate, sets);

        }

        /// <summary>
        /// Five workloads, each its own plain factor, divided into CoeffAdobeCreativeSuiteScore.
        /// Four of them are shared with the Creative Cloud v2 score, which CalculateAll runs first.
        /// </summary>
        private void CalculateAdobeCreativeSuiteScore()
        {

            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;

            ResultHasAllTestWorkloadSets(BenchmarkTestType.Pcm8Creative);

            try
            {
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8AdobePhotoshopLight), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8AdobePhotoshopHeavy), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8AdobeInDesign), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8AdobeAfterEffects), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8AdobeIllustrator), avg, absError, sets);

                // Example: five factors whose product is 32 give geometric mean 2 and a score of
                // 17000 / 2 = 8500.
                score = CalculateRoundedInvertedGeometricMean(avg, CoeffAdobeCreativeSuiteScore);

                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";

                }

            }
            catch (Exception e)
            {
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Adobe Creative Suite score calculation failed with exception " + e);
            }
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm8AdobeCreativeSuiteScore.Name, status, score, "", errorRate, sets);

        }

        /// <summary>
        /// Differs from the suite score only in using the v2 After Effects workload; the
        /// coefficient is the same.
        /// </summary>
        private void CalculateAdobeCreativeCloudv2Score()
        {

            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;

            ResultHasAllTestWorkloadSets(BenchmarkTestType.Pcm85AdobeCreativeCloudv2);

            try
            {
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8AdobePhotoshopLight), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8AdobePhotoshopHeavy), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8AdobeInDesign), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85AdobeAfterEffectsv2), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8AdobeIllustrator), avg, absError, sets);

                score = CalculateRoundedInvertedGeometricMean(avg, CoeffAdobeCreativeCloudv2Score);

                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";
                }

            }
            catch (Exception e)
            {
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Adobe Creative Cloud v2.0 score calculation failed with exception " + e);
            }
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm85AdobeCreativeCloudScorev2.Name, status, score, "", errorRate, sets);
        }

        /// <summary>
        /// Three workloads, none inverted, divided into CoeffMicrosoftOfficeScore; factors 2, 4 and
        /// 8 give 4800 / 4 = 1200.
        /// </summary>
        private void CalculateMicrosoftOfficeScore()
        {

            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;
            try
            {
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8MicrosoftWord), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8MicrosoftExcel), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8MicrosoftPowerPoint), avg, absError, sets);

                score = CalculateRoundedInvertedGeometricMean(avg, CoeffMicrosoftOfficeScore);

                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";

                }

            }
            catch (Exception e)
            {
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Microsoft Office score calculation failed with exception " + e);
            }
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm8MicrosoftOfficeScore.Name, status, score, "", errorRate, sets);

        }

        /// <summary>
        /// Ten storage workloads as ten plain factors divided into CoeffStorageScore. If every
        /// workload averages 27, the geometric mean is 27 and the score is 270000 / 27 = 10000.
        /// </summary>
        private void CalculateStorageScore()
        {
            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;

            ResultHasAllTestWorkloadSets(BenchmarkTestType.Pcm8Storage);

            try
            {
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageWorldOfWarcraft), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageBattlefield3), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageAdobePhotoshopLight), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageAdobePhotoshopHeavy), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageAdobeInDesign), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageAdobeAfterEffects), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageAdobeIllustrator), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageMicrosoftWord), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageMicrosoftExcel), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageMicrosoftPowerPoint), avg, absError, sets);

                score = CalculateRoundedInvertedGeometricMean(avg, CoeffStorageScore);

                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";

                }
            }
            catch (Exception e)
            {
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Storage score calculation failed with exception " + e);
            }
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm8StorageScore.Name, status, score, "", errorRate, sets);
        }

        /// <summary>
        /// Reads the per-iteration secondary results named bandwidth for the same ten storage
        /// workloads. It reports their rounded geometric mean, not inverted, so larger bandwidths
        /// give a larger figure.
        /// </summary>
        private void CalculateStorageBandwidth()
        {
            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;

            try
            {
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageWorldOfWarcraft), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageBattlefield3), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageAdobePhotoshopLight), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageAdobePhotoshopHeavy), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageAdobeInDesign), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageAdobeAfterEffects), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageAdobeIllustrator), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageMicrosoftWord), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageMicrosoftExcel), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm8StorageMicrosoftPowerPoint), "bandwidth", avg, absError, sets);

                // Coefficient 1 keeps the result in the inputs' unit. Any workload with no
                // bandwidth entries adds 0 and makes the result 0, leaving the status N/A.
                score = CalculateRoundedGeometricMean(avg, 1);

                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";

                }
            }
            catch (Exception e)
            {
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Storage bandwidth calculation failed with exception " + e);
            }
            // The bandwidth result carries the unit B/s, where the score results pass an empty
            // unit.
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm8StorageBandwidth.Name, status, score, "B/s", errorRate, sets);
        }

        /// <summary>
        /// Same calculation as CalculateStorageScore, over the v2 storage workloads and with
        /// CoeffStoragev2Score.
        /// </summary>
        private void CalculateStoragev2Score()
        {

            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;

            ResultHasAllTestWorkloadSets(BenchmarkTestType.Pcm85Storagev2);

            try
            {
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageWorldOfWarcraftv2), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageBattlefield3v2), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageAdobePhotoshopLightv2), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageAdobePhotoshopHeavyv2), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageAdobeInDesignv2), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageAdobeAfterEffectsv2), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageAdobeIllustratorv2), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageMicrosoftWordv2), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageMicrosoftExcelv2), avg, absError, sets);
                LookupAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageMicrosoftPowerPointv2), avg, absError, sets);

                score = CalculateRoundedInvertedGeometricMean(avg, CoeffStoragev2Score);

                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";

                }
            }
            catch (Exception e)
            {
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Storage score calculation failed with exception " + e);
            }
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm85StorageScorev2.Name, status, score, "", errorRate, sets);
        }

        /// <summary>
        /// Same as CalculateStorageBandwidth but over the ten v2 storage workloads, reported under
        /// the v2 bandwidth name.
        /// </summary>
        private void CalculateStoragev2Bandwidth()
        {
            string status = "N/A";
            var avg = new List<double>();
            var absError = new List<double>();
            var sets = new List<string>();

            long score = 0;
            double? errorRate = null;

            try
            {
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageWorldOfWarcraftv2), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageBattlefield3v2), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageAdobePhotoshopLightv2), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageAdobePhotoshopHeavyv2), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageAdobeInDesignv2), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageAdobeAfterEffectsv2), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageAdobeIllustratorv2), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageMicrosoftWordv2), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageMicrosoftExcelv2), "bandwidth", avg, absError, sets);
                LookupSecondaryAndAdd(new WorkloadKey(WorkloadType.Pcm85StorageMicrosoftPowerPointv2), "bandwidth", avg, absError, sets);

                score = CalculateRoundedGeometricMean(avg, 1);

                if (score > 0)
                {
                    errorRate = CalculateArithmeticMean(absError);
                    status = "OK";

                }
            }
            catch (Exception e)
            {
                status = "FAIL";
                m_Controller.Log.AddTimedEntry("Storage bandwidth calculation failed with exception " + e);
            }
            m_ResultBuilder.AddResult(BenchmarkScore.Pcm85StorageBandwidthv2.Name, status, score, "B/s", errorRate, sets);
        }

        /// <summary>
        /// Writes five results from the builder's runtime and battery readings. With a positive
        /// runtime and a battery reading, consumption is the start minus the end percentage, and
        /// estimated life is duration × 95 / consumption in truncated integer seconds. For example,
        /// 3600 s going from 100 to 80 % gives 3600 × 95 / 20 = 17100 s.
        /// </summary>
        private void CalculateBatteryConsumption()
        {
            var sets = new List<string>();
            int startPercentage, endPercentage;

            int duration = m_ResultBuilder.QueryBenchmarkTotalRuntime();

            // Because && short-circuits, QueryBatteryConsumption is only called when the duration
            // is positive; otherwise the N/A branch runs without reading the percentages.
            if ((duration > 0) && m_ResultBuilder.QueryBatteryConsumption(out startPercentage, out endPercentage))
            {
                int consumptionPercentage = startPercentage - endPercentage;
                m_ResultBuilder.AddResult(BenchmarkScore.Pcm8BatteryChargeAtBegin.Name, "OK", startPercentage, "%", 0, sets);
                m_ResultBuilder.AddResult(BenchmarkScore.Pcm8BatteryChargeAtEnd.Name, "OK", endPercentage, "%", 0, sets);
                m_ResultBuilder.AddResult(BenchmarkScore.Pcm8BatteryConsumption.Name, "OK", consumptionPercentage, "%", 0, sets);
                m_ResultBuilder.AddResult(BenchmarkScore.Pcm8BenchmarkDuration.Name, "OK", duration, "s", 0, sets);

                // Zero or negative consumption, meaning the end level is at or above the start,
                // gets N/A and -1 instead of a division by zero or a negative life.
                if (consumptionPercentage > 0)
                {
                    int estBatteryLife = (duration * 95) / consumptionPercentage;
                    m_ResultBuilder.AddResult(BenchmarkScore.Pcm8EstimatedBatteryLife.Name, "OK", estBatteryLife, "s", 0, sets);
                }
                else
                {
                    m_ResultBuilder.AddResult(BenchmarkScore.Pcm8EstimatedBatteryLife.Name, "N/A", -1, "s", 0, sets);
                }
                return;
            }
            else
            {
                m_ResultBuilder.AddResult(BenchmarkScore.Pcm8BatteryChargeAtBegin.Name, "N/A", 0, "%", 0, sets);
                m_ResultBuilder.AddResult(BenchmarkScore.Pcm8BatteryChargeAtEnd.Name, "N/A", 0, "%", 0, sets);
                m_ResultBuilder.AddResult(BenchmarkScore.Pcm8BatteryConsumption.Name, "N/A", 0, "%", 0, sets);
                // Duration is reported as OK even here, with whatever value the builder returned,
                // including 0.
                m_ResultBuilder.AddResult(BenchmarkScore.Pcm8BenchmarkDuration.Name, "OK", duration, "s", 0, sets);
                // Unlike the zero-consumption case above, this uses 0, not -1, as the placeholder
                // life.
                m_ResultBuilder.AddResult(BenchmarkScore.Pcm8EstimatedBatteryLife.Name, "N/A", 0, "s", 0, sets);
            }
        }
        #endregion
    }
}
