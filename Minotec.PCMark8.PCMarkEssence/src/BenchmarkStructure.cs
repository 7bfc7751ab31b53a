/*
 * Holds fixed lookup tables that tie each benchmark test type to its main score, its allowed
 * compute-mode preset identifiers and its ordered list of workload sets, and answers questions
 * through static methods over those tables. Score-to-test lookups go through m_TestByScore, which
 * is built by inverting TestScores when the type is initialized. Workload queries all start from
 * GetWorkloadSets, and GetWorkloadKeys expands each set into per-workload keys through
 * WorkloadTypeUtil. Everything is static and shared, so any caller that changes a returned
 * collection or a public field changes it for all callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Minotec.BenchmarkUtility;

namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// Static lookup type; every member is static, so no instance state is involved.
    /// </summary>
    public class BenchmarkStructure
    {
        /// <summary>
        /// Preset identifiers are short strings used as entries in m_ComputeModesByTest; the
        /// default preset is the empty string.
        /// </summary>
        public static string PRESET_IDENTIFIER_DEFAULT = "";
        public static string PRESET_IDENTIFIER_CUSTOM = "C";
        public static string PRESET_IDENTIFIER_ACCELERATED = "A";
        public static string PRESET_IDENTIFIER_CONVENTIONAL = "O";

        /// <summary>
        /// Main score for each of the eleven proper tests; its keys drive GetAllProperTests,
        /// GetScoreUiName and GetTestVersionForScore, and its values are inverted into
        /// m_TestByScore.
        /// </summary>
        public static Dictionary<BenchmarkTestType, BenchmarkScore> TestScores = new Dictionary<BenchmarkTestType, BenchmarkScore>()
        {
            {BenchmarkTestType.Pcm8Work, BenchmarkScore.Pcm8WorkScore},
            {BenchmarkTestType.Pcm8Home, BenchmarkScore.Pcm8HomeScore},
            {BenchmarkTestType.Pcm8Creative, BenchmarkScore.Pcm8CreativeScore},
            {BenchmarkTestType.Pcm85Work, BenchmarkScore.Pcm85WorkScore},
            {BenchmarkTestType.Pcm85Home, BenchmarkScore.Pcm85HomeScore},
            {BenchmarkTestType.Pcm85Creative, BenchmarkScore.Pcm85CreativeScore},
            {BenchmarkTestType.Pcm8Storage, BenchmarkScore.Pcm8StorageScore },
            {BenchmarkTestType.Pcm85Storagev2, BenchmarkScore.Pcm85StorageScorev2 },
            {BenchmarkTestType.Pcm8AdobeCreativeSuite, BenchmarkScore.Pcm8AdobeCreativeSuiteScore },
            {BenchmarkTestType.Pcm85AdobeCreativeCloudv2, BenchmarkScore.Pcm85AdobeCreativeCloudScorev2 },
            {BenchmarkTestType.Pcm8MicrosoftOffice, BenchmarkScore.Pcm8MicrosoftOfficeScore }
        };
        /// <summary>
        /// Preset identifiers allowed per test; it has the same eleven keys as TestScores. A test
        /// without an entry here makes GetComputeModesByTest throw KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<BenchmarkTestType, List<string>> m_ComputeModesByTest = new Dictionary<BenchmarkTestType, List<string>>
        {
            {BenchmarkTestType.Pcm8Work, new List<string>{PRESET_IDENTIFIER_DEFAULT, PRESET_IDENTIFIER_CUSTOM}},
            {BenchmarkTestType.Pcm8Home, new List<string>{PRESET_IDENTIFIER_ACCELERATED, PRESET_IDENTIFIER_CONVENTIONAL, PRESET_IDENTIFIER_CUSTOM}},
            {BenchmarkTestType.Pcm8Creative, new List<string>{PRESET_IDENTIFIER_ACCELERATED, PRESET_IDENTIFIER_CONVENTIONAL, PRESET_IDENTIFIER_CUSTOM}},
            {BenchmarkTestType.Pcm85AdobeCreativeCloudv2, new List<string>{PRESET_IDENTIFIER_DEFAULT, PRESET_IDENTIFIER_CUSTOM}},
            {BenchmarkTestType.Pcm8AdobeCreativeSuite, new List<string>{PRESET_IDENTIFIER_DEFAULT, PRESET_IDENTIFIER_CUSTOM}},
            {BenchmarkTestType.Pcm8MicrosoftOffice, new List<string>{PRESET_IDENTIFIER_DEFAULT, PRESET_IDENTIFIER_CUSTOM}},
            {BenchmarkTestType.Pcm85Storagev2, new List<string>{PRESET_IDENTIFIER_DEFAULT, PRESET_IDENTIFIER_CUSTOM}},
            {BenchmarkTestType.Pcm8Storage, new List<string>{PRESET_IDENTIFIER_DEFAULT, PRESET_IDENTIFIER_CUSTOM}},
            {BenchmarkTestType.Pcm85Work, new List<string>{PRESET_IDENTIFIER_ACCELERATED, PRESET_IDENTIFIER_CONVENTIONAL, PRESET_IDENTIFIER_CUSTOM}},
            {BenchmarkTestType.Pcm85Home, new List<string>{PRESET_IDENTIFIER_ACCELERATED, PRESET_IDENTIFIER_CONVENTIONAL, PRESET_IDENTIFIER_CUSTOM}},
            {BenchmarkTestType.Pcm85Creative, new List<string>{PRESET_IDENTIFIER_ACCELERATED, PRESET_IDENTIFIER_CONVENTIONAL, PRESET_IDENTIFIER_CUSTOM}},
        };

        /// <summary>
        /// Static field initializers run in textual order, so TestScores must stay declared above
        /// this line or it would be null here. ToDictionary throws if two tests ever map to the
        /// same score, which would fail type initialization.
        /// </summary>
        static readonly Dictionary<BenchmarkScore, BenchmarkTestType> m_TestByScore = TestScores.ToDictionary(x => x.Value, x => x.Key);
        /// <summary>
        /// Ordered workload sets per test; it also covers three tests that have no score in
        /// TestScores (the OpenCL test and both expanded storage tests). The list order is the
        /// order of UI names and workload keys returned below.
        /// </summary>
        static readonly Dictionary<BenchmarkTestType, List<IWorkloadSetType>> m_TestSets = new Dictionary<BenchmarkTestType, List<IWorkloadSetType>>
        {
            { BenchmarkTestType.Pcm8OpenCLTest, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoChatDeviceOff,
                    WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoGroupChatDeviceOff,
                    WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoChatDeviceOff,
                    WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoGroupChatDeviceOff,
                    WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k1DeviceOff,
                    WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k2DeviceOff
                }
            },
            { BenchmarkTestType.Pcm8Work, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm8TheWebJunglePin,
                    WorkloadSetTypeEnum.Pcm8TheWebAmazonia,
                    WorkloadSetTypeEnum.Pcm8Writing
                }
            },
            { BenchmarkTestType.Pcm8Home, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm8TheWebJunglePin,
                    WorkloadSetTypeEnum.Pcm8TheWebAmazonia,
                    WorkloadSetTypeEnum.Pcm8Writing,
                    WorkloadSetTypeEnum.Pcm8InteractivePhotoEditing,
                    WorkloadSetTypeEnum.Pcm8VideoChat,
                    WorkloadSetTypeEnum.Pcm8CasualGaming
                }
            },
            { BenchmarkTestType.Pcm8Creative, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm8TheWebJunglePin,
                    WorkloadSetTypeEnum.Pcm8TheWebAmazonia,
                    WorkloadSetTypeEnum.Pcm8VideoGroupChat,
                    WorkloadSetTypeEnum.Pcm8InteractivePhotoEditing,
                    WorkloadSetTypeEnum.Pcm8BatchPhotoEditing,
                    WorkloadSetTypeEnum.Pcm8BatchVideoEditing1,
                    WorkloadSetTypeEnum.Pcm8BatchVideoEditing2,
                    WorkloadSetTypeEnum.Pcm8MainstreamGaming1,
                    WorkloadSetTypeEnum.Pcm8MainstreamGaming2,
                    WorkloadSetTypeEnum.Pcm8VideoToGo720p,
                    WorkloadSetTypeEnum.Pcm8VideoToGo1080p,
                    WorkloadSetTypeEnum.Pcm8MusicToGo
                }
            },
            { BenchmarkTestType.Pcm85Work, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm8TheWebJunglePin,
                    WorkloadSetTypeEnum.Pcm8TheWebAmazonia,
                    WorkloadSetTypeEnum.Pcm8Writing,
                    WorkloadSetTypeEnum.Pcm85LibreOfficeCalc,
                    WorkloadSetTypeEnum.Pcm85VideoChat
                }
            },
            { BenchmarkTestType.Pcm85Home, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm8TheWebJunglePin,
                    WorkloadSetTypeEnum.Pcm8TheWebAmazonia,
                    WorkloadSetTypeEnum.Pcm8Writing,
                    WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing1,
                    WorkloadSetTypeEnum.Pcm85VideoChat,
                    WorkloadSetTypeEnum.Pcm8CasualGaming
                }
            },
            { BenchmarkTestType.Pcm85Creative, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm8TheWebJunglePin,
                    WorkloadSetTypeEnum.Pcm8TheWebAmazonia,
                    WorkloadSetTypeEnum.Pcm85VideoGroupChat,
                    WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing1,
                    WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing2,
                    WorkloadSetTypeEnum.Pcm85VideoEditing4k1,
                    WorkloadSetTypeEnum.Pcm85VideoEditing4k2,
                    WorkloadSetTypeEnum.Pcm8MainstreamGaming1,
                    WorkloadSetTypeEnum.Pcm8MainstreamGaming2,
                    WorkloadSetTypeEnum.Pcm8VideoToGo720p,
                    WorkloadSetTypeEnum.Pcm8VideoToGo1080p,
                    WorkloadSetTypeEnum.Pcm8MusicToGo
                }
            },
            { BenchmarkTestType.Pcm8AdobeCreativeSuite, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm8AdobePhotoshopLight,
                    WorkloadSetTypeEnum.Pcm8AdobePhotoshopHeavy,
                    WorkloadSetTypeEnum.Pcm8AdobeInDesign,
                    WorkloadSetTypeEnum.Pcm8AdobeAfterEffects,
                    WorkloadSetTypeEnum.Pcm8AdobeIllustrator,
                }
            },
            { BenchmarkTestType.Pcm85AdobeCreativeCloudv2, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm8AdobePhotoshopLight,
                    WorkloadSetTypeEnum.Pcm8AdobePhotoshopHeavy,
                    WorkloadSetTypeEnum.Pcm8AdobeInDesign,
                    WorkloadSetTypeEnum.Pcm85AdobeAfterEffectsv2,
                    WorkloadSetTypeEnum.Pcm8AdobeIllustrator,
                }
            },
            { BenchmarkTestType.Pcm8MicrosoftOffice, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm8MicrosoftWord,
                    WorkloadSetTypeEnum.Pcm8MicrosoftExcel,
                    WorkloadSetTypeEnum.Pcm8MicrosoftPowerPoint
                }
            },
            { BenchmarkTestType.Pcm85Storagev2, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm85StorageWorldOfWarcraftv2,
                    WorkloadSetTypeEnum.Pcm85StorageBattlefield3v2,
                    WorkloadSetTypeEnum.Pcm85StorageAdobePhotoshopLightv2,
                    WorkloadSetTypeEnum.Pcm85StorageAdobePhotoshopHeavyv2,
                    WorkloadSetTypeEnum.Pcm85StorageAdobeInDesignv2,
                    WorkloadSetTypeEnum.Pcm85StorageAdobeAfterEffectsv2,
                    WorkloadSetTypeEnum.Pcm85StorageAdobeIllustratorv2,
                    WorkloadSetTypeEnum.Pcm85StorageMicrosoftWordv2,
                    WorkloadSetTypeEnum.Pcm85StorageMicrosoftExcelv2,
                    WorkloadSetTypeEnum.Pcm85StorageMicrosoftPowerPointv2
                }
            },
            { BenchmarkTestType.Pcm8Storage, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm8StorageWorldOfWarcraft,
                    WorkloadSetTypeEnum.Pcm8StorageBattlefield3,
                    WorkloadSetTypeEnum.Pcm8StorageAdobePhotoshopLight,
                    WorkloadSetTypeEnum.Pcm8StorageAdobePhotoshopHeavy,
                    WorkloadSetTypeEnum.Pcm8StorageAdobeInDesign,
                    WorkloadSetTypeEnum.Pcm8StorageAdobeAfterEffects,
                    WorkloadSetTypeEnum.Pcm8StorageAdobeIllustrator,
                    WorkloadSetTypeEnum.Pcm8StorageMicrosoftWord,
                    WorkloadSetTypeEnum.Pcm8StorageMicrosoftExcel,
                    WorkloadSetTypeEnum.Pcm8StorageMicrosoftPowerPoint
                }
            },
            { BenchmarkTestType.Pcm85ExpandedStoragev2, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm85StorageConsistencyv2,
                    WorkloadSetTypeEnum.Pcm85StorageAdaptivityv2
                }
            },
            { BenchmarkTestType.Pcm85ExpandedStorage, new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm85StorageConsistency,
                    WorkloadSetTypeEnum.Pcm85StorageAdaptivity
                }
            }
        };

        /// <summary>
        /// Projects each workload set of the test to its UiName, in list order. The test must be in
        /// m_TestSets: GetWorkloadSets returns null otherwise and Select on null throws
        /// ArgumentNullException.
        /// </summary>
        public static IEnumerable<string> GetWorkloadUiNamesByTest(BenchmarkTestType testType)
        {
            return GetWorkloadSets(testType).Select(it => it.UiName);
        }

        /// <summary>
        /// Resolves a score by its UI name and then delegates; if FindByUiName yields null,
        /// TryGetWorkloadKeysByScore returns an empty list instead of throwing.
        /// </summary>
        public static IEnumerable<WorkloadKey> TryGetWorkloadKeysByScoreUiName(string scoreUiName)
        {
            var score = BenchmarkScore.FindByUiName(scoreUiName);
            return TryGetWorkloadKeysByScore(score);
        }

        /// <summary>
        /// Never throws on a null or unknown score: both cases fall through to a new empty list,
        /// while a known score returns every workload key of its test.
        /// </summary>
        public static IEnumerable<WorkloadKey> TryGetWorkloadKeysByScore(BenchmarkScore benchmarkScore)
        {
            if (benchmarkScore != null)
            {
                // The initial value is overwritten by TryGetValue, which always assigns the out
                // parameter.
                BenchmarkTestType benchmarkTest = BenchmarkTestType.Pcm8Custom;
                if (m_TestByScore.TryGetValue(benchmarkScore, out benchmarkTest))
                    return GetWorkloadKeys(benchmarkTest);
            }
            // A fresh list is returned each time, so callers may modify it.
            return new List<WorkloadKey>();
        }

        /// <summary>
        /// Uses the indexer, so unlike TryGetWorkloadKeysByScore this throws KeyNotFoundException
        /// when the resolved score has no test in m_TestByScore.
        /// </summary>
        public static BenchmarkTestType GetTestByScoreUiName(string score)
        {
            return m_TestByScore[BenchmarkScore.GetByUIName(score)];
        }

        /// <summary>
        /// Same lookup as GetTestByScoreUiName but resolves the score by its internal name; it
        /// throws for a score with no mapped test.
        /// </summary>
        public static BenchmarkTestType GetTestByScoreName(string scoreName)
        {
            return m_TestByScore[BenchmarkScore.GetByName(scoreName)];
        }

        /// <summary>
        /// Returns the shared list itself, not a copy; adding or removing entries changes the
        /// allowed modes for all later callers.
        /// </summary>
        public static List<string> GetComputeModesByTest(BenchmarkTestType test)
        {
            return m_ComputeModesByTest[test];
        }

        /// <summary>
        /// Returns null rather than throwing for a test with no entry, for example one of the
        /// application-only score types.
        /// </summary>
        public static IEnumerable<IWorkloadSetType> GetWorkloadSets(BenchmarkTestType test)
        {
            if (!m_TestSets.ContainsKey(test))
                return null;
            var workloadSetTypes = m_TestSets[test];
            // AsReadOnly wraps the shared list so callers cannot change it through the result,
            // though it still reflects the underlying list.
            return workloadSetTypes.AsReadOnly();
        }

        /// <summary>
        /// Flattens sets into keys set by set: every workload of the first set comes first, then
        /// the second set's, and so on. For example, three sets with two workloads each yield six
        /// keys. The test must have workload sets, because foreach over a null result throws
        /// NullReferenceException.
        /// </summary>
        public static List<WorkloadKey> GetWorkloadKeys(BenchmarkTestType test)
        {
            var workloadKeys = new List<WorkloadKey>();
            foreach (IWorkloadSetType workloadSet in GetWorkloadSets(test))
            {
                foreach (var workloadType in WorkloadTypeUtil.GetWorkloads(workloadSet))
                {
                    workloadKeys.Add(new WorkloadKey(workloadSet, workloadType));
                }
            }
            return workloadKeys;
        }

        /// <summary>
        /// Tri-state summary of the test's sets: true when every set is enabled, false when every
        /// set is disabled, null when they are mixed. Every set of the test must be a key in
        /// enabledSets, or the indexer throws KeyNotFoundException.
        /// </summary>
        public static bool? AreSetsEnabled(Dictionary<IWorkloadSetType,bool> enabledSets, BenchmarkTestType testType)
        {
            // firstResult stays true only while every set is enabled; secondResult stays true only
            // while every set is disabled.
            bool firstResult = true;
            bool secondResult = true;
            foreach (var workloadSet in GetWorkloadSets(testType))
            {
                firstResult &= enabledSets[workloadSet];
                secondResult &= !enabledSets[workloadSet];
            }

            // Both flags false means at least one enabled and one disabled set, for example {true,
            // false, true}, which gives null. A test with no sets leaves both true and reports
            // true.
            if (!firstResult && !secondResult)
            {
                return null;
            }

            // The cast to bool? gives the conditional a nullable type; when firstResult is false,
            // secondResult must be true here, so false means all disabled.
            return firstResult ? true : (bool?)false;
        }

        /// <summary>
        /// Returns the live key collection of TestScores, so the eleven tests with a main score,
        /// not the extra tests that only appear in m_TestSets.
        /// </summary>
        public static IEnumerable<BenchmarkTestType> GetAllProperTests()
        {
            return TestScores.Keys;
        }

        public static IEnumerable<BenchmarkScore> GetMainTestScores()
        {
            return TestScores.Values;
        }

        /// <summary>
        /// Builds a new dictionary on every call only to return its three keys; the score values
        /// are not read.
        /// </summary>
        public static IEnumerable<BenchmarkTestType> GetApplicationTests()
        {
            var ApplicationScores = new Dictionary<BenchmarkTestType, BenchmarkScore>() { 
                {BenchmarkTestType.Pcm8AdobeCreativeSuite, BenchmarkScore.Pcm8AdobeCreativeSuiteScore },
                {BenchmarkTestType.Pcm85AdobeCreativeCloudv2, BenchmarkScore.Pcm85AdobeCreativeCloudScorev2 },
                {BenchmarkTestType.Pcm8MicrosoftOffice, BenchmarkScore.Pcm8MicrosoftOfficeScore } };
            return ApplicationScores.Keys;
        }

        /// <summary>
        /// Throws KeyNotFoundException for tests without a main score, such as the OpenCL or
        /// expanded storage tests.
        /// </summary>
        public static string GetScoreUiName(BenchmarkTestType test)
        {
            return TestScores[test].UiName;
        }

        /// <summary>
        /// Returns null for an unknown score instead of throwing, unlike GetTestByScoreUiName and
        /// GetTestByScoreName.
        /// </summary>
        public static BenchmarkTestType GetTestByScore(BenchmarkScore score)
        {
            if (m_TestByScore.ContainsKey(score))
            {
                return m_TestByScore[score];
            }
            return null;
        }

        public static BenchmarkScore GetScoreByTest(BenchmarkTestType test)
        {
            return TestScores[test];
        }

        /// <summary>
        /// Yields the UI name of every main score in the enumeration order of TestScores.
        /// </summary>
        public static IEnumerable<string> GetScoreUiNames()
        {
            return TestScores.Select(it => it.Value.UiName);
        }

        /// <summary>
        /// Uses the default equality of IWorkloadSetType for the match; the test must have workload
        /// sets or Contains is called on null and throws.
        /// </summary>
        public static bool IsWorkloadSetPartOfTest(IWorkloadSetType workloadSet, BenchmarkTestType benchmarkTest)
        {
            return GetWorkloadSets(benchmarkTest).Contains(workloadSet);
        }

        /// <summary>
        /// Linear search of TestScores for the test owning the score; returns an empty string when
        /// none matches. The version is cut to maxLength characters, for example a version of
        /// length five with maxLength 3 keeps its first three characters. A negative maxLength
        /// makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public static string GetTestVersionForScore(BenchmarkScore score, int maxLength)
        {
            foreach (BenchmarkTestType testType in TestScores.Keys)
            {
                if (TestScores[testType] == score)
                {
                    var version = testType.Version;
                    if (version.Length > maxLength)
                        version = version.Substring(0, maxLength);
                    return version;
                }
            }
            return "";
        }
    }
}
