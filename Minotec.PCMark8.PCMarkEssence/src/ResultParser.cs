/*
 * Reads a benchmark result XML once, in the constructor, into dictionaries of scores, residuals,
 * units and per-workload results, then answers typed queries and builds readable text lines from
 * them. The constructor gets a result builder from the factory and scans each test score listed by
 * BenchmarkStructure, that test's workload keys, and five more scores. It keeps an application
 * info builder for run and system details. Query methods read only the dictionaries, so absent
 * keys give null (or "" for score units). The Dump methods turn the stored data into string lists
 * through the static formatting helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using System.Globalization;

namespace Minotec.PCMark8.PCMarkEssence
{
    public class ResultParser
    {
        /// <summary>
        /// Every scanned score gets a key here, in m_Residuals and in m_Units, even when parsing
        /// yields null, so a present key does not mean a usable value.
        /// </summary>
        private readonly IDictionary<BenchmarkScore, long?> m_Scores = new Dictionary<BenchmarkScore, long?>();
        private readonly IDictionary<BenchmarkScore, double?> m_Residuals = new Dictionary<BenchmarkScore, double?>();
        private readonly IDictionary<BenchmarkScore, String> m_Units = new Dictionary<BenchmarkScore, String>();
        /// <summary>
        /// Every workload key of every scanned test gets an entry here. The three compound
        /// dictionaries below get one only when the builder reports a compound result, so they can
        /// hold fewer keys.
        /// </summary>
        private readonly IDictionary<WorkloadKey, IEnumerable<WorkloadIterationResults>> m_WorkloadResults = new Dictionary<WorkloadKey, IEnumerable<WorkloadIterationResults>>();
        private readonly IDictionary<WorkloadKey, double> m_WorkloadCompoundResults = new Dictionary<WorkloadKey, double>();
        private readonly IDictionary<WorkloadKey, double?> m_WorkloadCompoundResiduals = new Dictionary<WorkloadKey, double?>();
        private readonly IDictionary<WorkloadKey, String> m_WorkloadUnits = new Dictionary<WorkloadKey, String>();
        /// <summary>
        /// Stays null when the constructor gets null XML. DumpBenchmarkInfo and DumpSystemInfo
        /// dereference it, so they need a parser built from non-null XML.
        /// </summary>
        private IApplicationInfoBuilder m_ApplicationInfo = null;
        private List<IWorkloadSetType> m_WorkloadSets = new List<IWorkloadSetType>();

        public ResultParser(IBenchmarkUtilityFactory benchmarkUtilityFactory, XElement benchmarkXml)
        {
            if (benchmarkXml != null)
            {
                var resultBuilder = benchmarkUtilityFactory.CreateResultBuilder();
                resultBuilder.SetBenchmarkXml(benchmarkXml);
                // Replaces the empty default list, which is what WorkloadSets returns when no XML
                // was given.
                m_WorkloadSets = resultBuilder.QueryWorkloadSets();

                // Each test score pulls in both its own score and the workloads of the test that
                // owns it.
                foreach (var benchmarkScore in BenchmarkStructure.TestScores.Values)
                {
                    ScanScores(resultBuilder, benchmarkScore);
                    var test = BenchmarkStructure.GetTestByScore(benchmarkScore);
                    ScanWorkloadResults(resultBuilder, test);
                }

                // These five are scanned outside the loop, so they get score, residual and unit
                // entries but no workload scan here. A key scanned twice is simply overwritten.
                ScanScores(resultBuilder, BenchmarkScore.Pcm8EstimatedBatteryLife);
                ScanScores(resultBuilder, BenchmarkScore.Pcm8BatteryConsumption);
                ScanScores(resultBuilder, BenchmarkScore.Pcm8BenchmarkDuration);
                ScanScores(resultBuilder, BenchmarkScore.Pcm8StorageBandwidth);
                ScanScores(resultBuilder, BenchmarkScore.Pcm85StorageBandwidthv2);
                m_ApplicationInfo = benchmarkUtilityFactory.CreateApplicationInfoBuilder();
                m_ApplicationInfo.SetBenchmarkXml(benchmarkXml);
            }
        }

        public IApplicationInfoBuilder ApplicationInfo
        {
            get
            {
                return m_ApplicationInfo;
            }
        }

        public List<IWorkloadSetType> WorkloadSets
        {
            get
            {
                return m_WorkloadSets;
            }
        }

        /// <summary>
        /// Display rule for one workload. Format is a numeric format string for double.ToString,
        /// multi scales the value before formatting, and unitPrefix is put in front of the unit
        /// text. Example: ("F1", 1, "") turns 12.345 into "12.3".
        /// </summary>
        public struct Formatting
        {
            public string format;
            public double multi;
            public string unitPrefix;
            public Formatting(string format_, double multi_, string unitPrefix_)
            {
                format = format_;
                multi = multi_;
                unitPrefix = unitPrefix_;
            }
        }

        /// <summary>
        /// Lookup table for FormatWorkloadResult. Workloads missing here fall back to
        /// FormatStandardResult. Every entry has multi 1 and an empty prefix, so only the number of
        /// decimals (F1, F2 or F3) differs. The field is public, static and settable, so changes
        /// affect all callers.
        /// </summary>
        public static IDictionary<WorkloadType, Formatting> WorkloadFormatting = new Dictionary<WorkloadType, Formatting>
        {
            { WorkloadType.Pcm8StorageWorldOfWarcraft, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8StorageBattlefield3, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8StorageAdobePhotoshopLight, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8StorageAdobePhotoshopHeavy, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8StorageAdobeInDesign, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8StorageAdobeAfterEffects, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8StorageAdobeIllustrator, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8StorageMicrosoftWord, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8StorageMicrosoftExcel, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8StorageMicrosoftPowerPoint, new Formatting("F1", 1, "") },

            { WorkloadType.Pcm85StorageWorldOfWarcraftv2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85StorageBattlefield3v2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85StorageAdobePhotoshopLightv2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85StorageAdobePhotoshopHeavyv2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85StorageAdobeInDesignv2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85StorageAdobeAfterEffectsv2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85StorageAdobeIllustratorv2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85StorageMicrosoftWordv2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85StorageMicrosoftExcelv2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85StorageMicrosoftPowerPointv2, new Formatting("F1", 1, "") },

            { WorkloadType.Pcm8TheWebJunglePin, new Formatting("F3", 1, "") },
            { WorkloadType.Pcm8TheWebAmazonia, new Formatting("F3", 1, "") },
            { WorkloadType.Pcm8Writing, new Formatting("F2", 1, "") },
            { WorkloadType.Pcm8VideoToGo720p, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8VideoToGo1080p, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8MusicToGo, new Formatting("F2", 1, "") },
            { WorkloadType.Pcm8CasualGaming, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8InteractivePhotoEditing, new Formatting("F2", 1, "") },
            { WorkloadType.Pcm8BatchPhotoEditing, new Formatting("F2", 1, "") },
            { WorkloadType.Pcm8BatchVideoEditing1, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8BatchVideoEditing2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8MainstreamGaming1, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8MainstreamGaming2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8VideoChatVideoPlayback1, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8VideoChatVideoEncoding, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8VideoGroupChatVideoPlayback1, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8VideoGroupChatVideoPlayback2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8VideoGroupChatVideoPlayback3, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm8VideoGroupChatVideoEncoding, new Formatting("F1", 1, "") },

            { WorkloadType.Pcm85LibreOfficeCalc, new Formatting("F2", 1, "") },
            { WorkloadType.Pcm85VideoEditing4k1, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85VideoEditing4k2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85VideoChatVideoPlayback1, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85VideoChatVideoEncoding, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85VideoGroupChatVideoPlayback1, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85VideoGroupChatVideoPlayback2, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85VideoGroupChatVideoPlayback3, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85VideoGroupChatVideoEncoding, new Formatting("F1", 1, "") },
            { WorkloadType.Pcm85AdvancedPhotoEditing1, new Formatting("F3", 1, "") },
            { WorkloadType.Pcm85AdvancedPhotoEditing2, new Formatting("F1", 1, "") },

            { WorkloadType.Pcm8AdobePhotoshopLight, new Formatting("F3", 1, "") },
            { WorkloadType.Pcm8AdobePhotoshopHeavy, new Formatting("F2", 1, "") },
            { WorkloadType.Pcm8AdobeInDesign, new Formatting("F2", 1, "") },
            { WorkloadType.Pcm8AdobeAfterEffects, new Formatting("F2", 1, "") },
            { WorkloadType.Pcm85AdobeAfterEffectsv2, new Formatting("F2", 1, "") },
            { WorkloadType.Pcm8AdobeIllustrator, new Formatting("F2", 1, "") },
            { WorkloadType.Pcm8MicrosoftWord, new Formatting("F2", 1, "") },
            { WorkloadType.Pcm8MicrosoftExcel, new Formatting("F2", 1, "") },
            { WorkloadType.Pcm8MicrosoftPowerPoint, new Formatting("F2", 1, "") }
        };

        /// <summary>
        /// Stores one score's value, residual and unit. The quantity the builder returns is not
        /// kept.
        /// </summary>
        void ScanScores(IResultBuilder resultBuilder, BenchmarkScore benchmarkScore)
        {
            string score;
            string residual;
            String unit;
            String quantity;
            resultBuilder.QueryResult(benchmarkScore, out quantity, out score, out unit, out residual);
            m_Scores[benchmarkScore] = ResultValueConversion.ParseToLong(score);
            m_Residuals[benchmarkScore] = ResultValueConversion.ParseToDouble(residual);
            m_Units[benchmarkScore] = unit;
        }

        /// <summary>
        /// Stores, for each workload of the test, its iteration results and, when available, its
        /// compound result.
        /// </summary>
        void ScanWorkloadResults(IResultBuilder resultBuilder, BenchmarkTestType test)
        {
            foreach (var workloadKey in BenchmarkStructure.GetWorkloadKeys(test))
            {
                m_WorkloadResults[workloadKey] = resultBuilder.QueryPrimaryAndSecondaryResults(workloadKey);

                double result = 0;
                double? residual = null;
                string resultQuantity = null;
                string resultUnit = null;
                // The result, residual and unit are stored only when this returns true. Otherwise
                // the compound dictionaries have no entry for the key, and
                // QueryWorkloadCompoundResult returns null for it. The quantity is not kept.
                if (resultBuilder.QueryCompoundWorkloadResult(workloadKey, out result, out residual, out resultUnit, out resultQuantity))
                {
                    m_WorkloadCompoundResults[workloadKey] = result;
                    m_WorkloadCompoundResiduals[workloadKey] = residual;
                    m_WorkloadUnits[workloadKey] = resultUnit;
                }
            }
        }

        /// <summary>
        /// Returns null both for a score that was never scanned and for one whose text did not
        /// parse.
        /// </summary>
        public long? QueryScore(BenchmarkScore benchmarkScore)
        {
            long? value;
            if (!m_Scores.TryGetValue(benchmarkScore, out value))
            {
                return null;
            }
            return value;
        }

        public double? QueryResidual(BenchmarkScore benchmarkScore)
        {
            double? residual;
            if (!m_Residuals.TryGetValue(benchmarkScore, out residual))
            {
                return null;
            }
            return residual;
        }

        /// <summary>
        /// Returns "" for an unscanned score, unlike QueryWorkloadUnit, which returns null. A
        /// stored unit is returned as is.
        /// </summary>
        public string QueryUnit(BenchmarkScore benchmarkScore)
        {
            string unit;
            if (!m_Units.TryGetValue(benchmarkScore, out unit))
            {
                return "";
            }
            return unit;
        }


        /// <summary>
        /// Returns null when no score is stored, and "N/A" when the score is zero or negative.
        /// Otherwise the text depends on the unit: "s" becomes hours/minutes, "B/s" becomes MB/s,
        /// and any other unit is appended after the number. Example: 3725 s gives hours 1,
        /// remainder 125, min 2, secs 5. That prints "1h 2min" (5/60 rounds to 0), or "1h 2min 5s"
        /// with useSeconds.
        /// </summary>
        public String QueryScoreString(BenchmarkScore benchmarkScore, bool useSeconds = false)
        {
            // Starts as null. C# treats a null string as empty in +=, so the first append leaves
            // only the appended text.
            string result = null;
            var scoreValue = QueryScore(benchmarkScore);

            if (scoreValue != null)
            {
                var score = (long)scoreValue;
                if (score > 0)
                {
                    var scoreUnit = QueryUnit(benchmarkScore);
                    if (scoreUnit == "s")
                    {
                        // Exactly 3600 is not above 3600, so it falls to the minute branch and
                        // prints "60min".
                        if (score > 3600)  // secs => hours
                        {
                            var hours = score / 3600;
                            var remainderSecs = score % 3600;
                            var min = remainderSecs / 60;
                            var secs = remainderSecs % 60;
                            if (useSeconds == false)
                            {
                                // Leftover seconds round to the nearest minute, with halves going
                                // up. Example: 90 s gives min 1, secs 30, and 0.5 rounds to 1, so
                                // "2min".
                                var roundedMin = min + (long)Math.Round(secs / 60.0, MidpointRounding.AwayFromZero);
                                result += hours.ToString() + "h " + roundedMin.ToString() + "min";
                            }
                            else
                            {
                                result += hours.ToString() + "h " + min.ToString() + "min " + secs.ToString() + "s";
                            }
                        }
                        else if (score > 60)  // secs => min
                        {
                            var min = score / 60;
                            var secs = score % 60;
                            if (useSeconds == false)
                            {
                                var roundedMin = min + (long)Math.Round(secs / 60.0, MidpointRounding.AwayFromZero);
                                result += roundedMin.ToString() + "min";
                            }
                            else
                            {
                                result += min.ToString() + "min " + secs.ToString() + "s";
                            }
                        }
                        else
                        {
                            result += score.ToString() + "s";
                        }
                    }
                    else if (scoreUnit == "B/s")  // bytes => MiB/s
                    {
                        // Divides by 1024 twice and prints two decimals with a dot in any culture.
                        // Example: 52428800 B/s gives "50.00 MB/s".
                        double mibs = score / 1024.0 / 1024.0;
                        result += mibs.ToString("F2", CultureInfo.InvariantCulture) + " MB/s";
                    }
                    else
                    {
                        // An empty unit prints the bare number, without a trailing space.
                        if (scoreUnit != "")
                        {
                            result += score.ToString() + " " + scoreUnit;
                        }
                        else
                        {
                            result += score.ToString();
                        }
                    }
                }
                else
                {
                    result += "N/A";
                }
            }
            return result;
        }

        /// <summary>
        /// This and the three workload queries below return null for keys the constructor never
        /// stored.
        /// </summary>
        public IEnumerable<WorkloadIterationResults> QueryWorkloadResults(WorkloadKey names)
        {
            IEnumerable<WorkloadIterationResults> results;
            if (!m_WorkloadResults.TryGetValue(names, out results))
            {
                return null;
            }
            return results;
        }

        public double? QueryWorkloadCompoundResult(WorkloadKey names)
        {
            double value;
            if (!m_WorkloadCompoundResults.TryGetValue(names, out value))
            {
                return null;
            }
            return value;
        }

        public double? QueryWorkloadCompoundResidual(WorkloadKey names)
        {
            double? residual;
            if (!m_WorkloadCompoundResiduals.TryGetValue(names, out residual))
            {
                return null;
            }
            return residual;
        }

        public string QueryWorkloadUnit(WorkloadKey names)
        {
            string unit;
            if (!m_WorkloadUnits.TryGetValue(names, out unit))
            {
                return null;
            }
            return unit;
        }

        /// <summary>
        /// Appends the test's score line, then one line for each of its workloads that has a
        /// compound result. Nothing is appended when the score is absent or unparsed, not even
        /// workload lines. A score of zero or below prints "N/A", and its residual is left off.
        /// </summary>
        void DumpScore(BenchmarkTestType test, List<string> resultStrings)
        {
            var benchmarkScore = BenchmarkStructure.GetScoreByTest(test);
            string resultString = null;

            var score = QueryScore(benchmarkScore);
            if (score != null)
            {
                // UiName comes from the BenchmarkScore returned for this test, so the label
                // follows the score, not the test.
                resultString = benchmarkScore.UiName + ": " + (score.Value > 0 ? score.Value.ToString() : "N/A");
                var residual = QueryResidual(benchmarkScore);
                if (score.Value > 0 && residual != null)
                {
                    resultString += " " + FormatResidual((double)residual);
                }
            }

            if (resultString != null)
            {
                resultStrings.Add(resultString);

                foreach (var workloadKey in BenchmarkStructure.GetWorkloadKeys(test))
                {
                    var result = QueryWorkloadCompoundResult(workloadKey);
                    if (result != null)
                    {
                        var unit = QueryWorkloadUnit(workloadKey);
                        // The quantity is passed as "", so workloads listed in WorkloadFormatting
                        // use their table format. The rest use the standard format.
                        resultString = FormatWorkloadResult(workloadKey.WorkloadType, (double)result, unit, "");

                        var residual = QueryWorkloadCompoundResidual(workloadKey);
                        if (residual != null)
                        {
                            resultString += " " + FormatResidual((double)residual);
                        }

                        var workloadResults = QueryWorkloadResults(workloadKey);
                        // The iteration breakdown is added only when there is more than one
                        // iteration. Example: "Name 12.3 s (1.5%) (12.1 s, 12.5 s)". Count()
                        // enumerates the sequence once before the loop enumerates it again.
                        if (workloadResults != null && workloadResults.Count() > 1)
                        {
                            resultString += " (";

                            var first = true;
                            foreach (var iterationResult in workloadResults)
                            {
                                // Iteration values are printed without the workload name and with
                                // their own unit and quantity.
                                resultString += (first ? "" : ", ") + FormatWorkloadResultNoName(workloadKey.WorkloadType, iterationResult.PrimaryResult);
                                first = false;
                            }
                            resultString += ")";
                        }

                        resultStrings.Add(resultString);
                    }
                }
            }
        }

        /// <summary>
        /// Builds fixed header lines in a set order. The time line is left out when no finish time
        /// is stored.
        /// </summary>
        public IEnumerable<string> DumpBenchmarkInfo()
        {
            var resultList = new List<string>();

            var time = m_ApplicationInfo.GetTimeInfo(ApplicationInfoName.BenchmarkFinishTime);
            if ( time != null )
            {
                // "G" uses the current culture, unlike the invariant-culture number formatting
                // elsewhere in this class.
                resultList.Add( "Time: " + time.Value.ToString( "G" ) );
            }

            resultList.Add("Benchmark version: " + m_ApplicationInfo.GetInfo(ApplicationInfoName.ApplicationVersion));
            var defaultSettings = m_ApplicationInfo.GetInfo(ApplicationInfoName.DefaultSettings);
            // Only the exact string "1" counts as yes. Any other value, including null, prints
            // "no".
            resultList.Add("Default settings: " + (defaultSettings == "1" ? "yes" : "no"));
            resultList.Add("System storage path: " + m_ApplicationInfo.GetInfo(ApplicationInfoName.SystemStoragePath));
            resultList.Add("Storage test path: " + m_ApplicationInfo.GetUserSetting(ApplicationInfoName.StoragePath));

            return resultList;
        }

        /// <summary>
        /// Output order follows GetAllProperTests. Tests with no stored score add no lines.
        /// </summary>
        public IEnumerable<string> DumpResults()
        {
            var resultList = new List<string>();

            foreach (var test in BenchmarkStructure.GetAllProperTests())
            {
                DumpScore(test, resultList);
            }

            return resultList;
        }

        /// <summary>
        /// The value is appended as returned, so a null value prints just "Name: ".
        /// </summary>
        void DumpSystemInfoItem(string displayName, string name, List<string> resultStrings)
        {
            var value = m_ApplicationInfo.GetInfo(name);
            resultStrings.Add(displayName + ": " + value);
        }

        /// <summary>
        /// Adds one line per Drive element anywhere in the storage XML, in the form "Drive (C: D:)
        /// caption". Any exception is passed to the error handler, and lines added before the
        /// failure stay in the list.
        /// </summary>
        void DumpSystemInfoStorage(List<string> resultStrings)
        {
            try
            {
                var system = m_ApplicationInfo.GetInfoXml(ApplicationInfoName.SystemStorage);

                if (system == null)
                {
                    return;
                }

                foreach (var drive in system.Descendants("Drive"))
                {
                    string driveCaption = "";
                    string partitionLogicalDisks = "";

                    foreach (var driveElement in drive.Elements())
                    {
                        // Only leaf children count. If a drive has several leaf Caption elements,
                        // the last one wins.
                        if (!driveElement.HasElements)
                        {
                            if (driveElement.Name == "Caption")
                            {
                                driveCaption = driveElement.Value;
                            }
                        }
                    }

                    // Drive letters are gathered from leaf DeviceID elements under
                    // Partition/LogicalDisk, each followed by a space that is trimmed when the
                    // line is built.
                    foreach (var partition in drive.Elements("Partition"))
                    {
                        foreach (var logicalDisk in partition.Elements("LogicalDisk"))
                        {
                            foreach (var logicalDiskElement in logicalDisk.Elements())
                            {
                                if (!logicalDiskElement.HasElements)
                                {
                                    if (logicalDiskElement.Name == "DeviceID")
                                    {
                                        partitionLogicalDisks += logicalDiskElement.Value + " ";
                                    }
                                }
                            }
                        }
                    }

                    string resultStr = "Drive ";
                    // A drive without logical disks prints as "Drive " followed by its caption. A
                    // drive with neither prints as "Drive ".
                    if (partitionLogicalDisks != "")
                    {
                        resultStr += "(" + partitionLogicalDisks.TrimEnd(' ') + ") ";
                    }
                    resultStr += driveCaption;

                    resultStrings.Add(resultStr);
                }
            }
            catch (Exception exception)
            {
                SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.UnknownGenericError,
                    "Failed to dump Storage information.", exception));
            }
        }

        /// <summary>
        /// Lines come in the fixed order CPU, GPU, OS, memory, then storage drives.
        /// </summary>
        public IEnumerable<string> DumpSystemInfo()
        {
            var resultList = new List<string>();

            DumpSystemInfoItem("CPU", ApplicationInfoName.SystemCPU, resultList);
            DumpSystemInfoItem("GPU", ApplicationInfoName.SystemGPU, resultList);
            DumpSystemInfoItem("Operating system", ApplicationInfoName.SystemOS, resultList);
            DumpSystemInfoItem("Memory", ApplicationInfoName.SystemMemory, resultList);
            DumpSystemInfoStorage(resultList);

            return resultList;
        }


        /// <summary>
        /// The table format applies only when the workload is listed and quantity is exactly "". A
        /// null quantity takes the standard path. Then the unit is appended after a space, a
        /// non-empty quantity is put in front as " - quantity ", and the display name goes first
        /// when showName is set. Example: a listed F1 workload, value 12.345, unit "s", quantity ""
        /// gives "Name 12.3 s".
        /// </summary>
        public static string FormatWorkloadResult(WorkloadType workloadId, double value, string unit, string quantity, bool showName = true)
        {
            String result = "";

            if (WorkloadFormatting.ContainsKey(workloadId) && quantity == "")
            {
                var formattingConfig = WorkloadFormatting[workloadId];

                String unitPrefix = formattingConfig.unitPrefix;

                result = (value * formattingConfig.multi).ToString(formattingConfig.format, CultureInfo.InvariantCulture);

                // When the scaled value rounds to zero in print (parsed back below 1e-6), the
                // unscaled value is printed and the prefix is dropped. With every current entry at
                // multi 1 and an empty prefix, this prints the same text, e.g. 0.04 with F1 is
                // "0.0" both times.
                var doubleValue = ResultValueConversion.ParseToDouble(result);
                if (doubleValue != null && Math.Abs(doubleValue.Value) < 0.000001)
                {
                    result = value.ToString(formattingConfig.format, CultureInfo.InvariantCulture);
                    unitPrefix = "";
                }

                // Concatenation treats a null unit as empty, so with an empty prefix a null unit
                // becomes "" and is not appended below.
                unit = unitPrefix + unit;
            }
            else
            {
                result = ResultValueConversion.FormatStandardResult(value);
            }

            if (unit != null && unit != "")
            {
                result = result + " " + unit;
            }

            if (quantity != null && quantity != "")
            {
                result = " - " + quantity + " " + result;
            }

            if (showName)
            {
                result = WorkloadTypeUtil.GetWorkloadDisplayName(workloadId) + " " + result;
            }

            return result;
        }

        /// <summary>
        /// Used for the per-iteration breakdown in DumpScore, where the name already heads the
        /// line.
        /// </summary>
        private static string FormatWorkloadResultNoName(WorkloadType workloadId, WorkloadResult result)
        {
            return FormatWorkloadResult(workloadId, result.Value, result.Unit, result.Quantity, false);
        }

        public static string FormatWorkloadResult(WorkloadType workloadId, WorkloadResult result)
        {
            return FormatWorkloadResult(workloadId, result.Value, result.Unit, result.Quantity, true);
        }

        /// <summary>
        /// Prints the residual as a percentage with one decimal in parentheses. Example: 0.0153
        /// gives "(1.5%)".
        /// </summary>
        public static string FormatResidual(double residual)
        {
            return "(" + (residual * 100.0).ToString("F1", CultureInfo.InvariantCulture) + "%)";
        }
    }
}
