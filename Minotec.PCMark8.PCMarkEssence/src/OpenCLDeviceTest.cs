/*
 * Each OpenCL test type gets a list of device scores, and every getter reads those lists.
 * ProcessBestDevices fills m_Scores and must run before the getters give anything useful: until
 * then each best-device getter returns the "off" id and each score getter returns null. Each run
 * clears the earlier results. A getter pair (best device, score) shares one fixed test type, so
 * the device a getter picks always has a score in the matching score getter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;

namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// Scores the OpenCL test sets of a run (one set per device and OpenCL test, named by
    /// WorkloadSetTypeOpenClDeviceId) with ScoreCalculator.CalculateOpenCLScore, and picks for each
    /// OpenCL test the device with the highest score. "off" (no device) takes part like any device
    /// and is the answer when no device was scored.
    /// </summary>
    public class OpenCLDeviceTest : IOpenCLDeviceTest
    {
        /// <summary>
        /// Used only to build the ScoreCalculator in ProcessBestDevices.
        /// </summary>
        private readonly UIController m_Controller;

        /// <summary>
        /// Per OpenCL test (its "device off" type), the score of each device that was tested, in
        /// the scanner's device order.
        /// </summary>
        private readonly Dictionary<WorkloadSetTypeOpenClOff, List<KeyValuePair<string, long>>> m_Scores =
            new Dictionary<WorkloadSetTypeOpenClOff, List<KeyValuePair<string, long>>>();

        public OpenCLDeviceTest(UIController controller)
        {
            m_Controller = controller;
        }

        public void ProcessBestDevices(OpenCLDeviceScanner scanner, XElement benchmarkXml)
        {
            // Clearing before the early return means that XML which is null or has no "sets"
            // element leaves no scores from an earlier run. The getters then fall back to "off"
            // and null.
            m_Scores.Clear();
            if (benchmarkXml == null || benchmarkXml.Element("sets") == null)
            {
                return;
            }

            // Set names are collected once, so checking each device is a single hash lookup. A set
            // with no "name" element adds a null entry, and that entry matches no device set.
            var testedSetNames = new HashSet<string>(
                benchmarkXml.Element("sets").Elements("set").Select(set => (string)set.Element("name")));

            // The calculator gets the run's XML before it scores anything.
            var calculator = new ScoreCalculator(BenchmarkUtilityFactory.Instance, m_Controller);
            calculator.SetBenchmarkXml(benchmarkXml);

            // Every test type gets an entry in m_Scores, even when its list ends up empty.
            foreach (WorkloadSetTypeOpenClOff openCLTest in WorkloadSetTypeOpenClOff.AllObjects)
            {
                // OpenCL 1.2 tests run on the 1.2 devices only, the others on the 1.1 devices.
                IList<OpenCLItem> devices = openCLTest.OpenClRequiredVersion == "1.2" ? scanner.OpenCL12Devices : scanner.OpenCL11Devices;
                var scores = new List<KeyValuePair<string, long>>();
                foreach (OpenCLItem device in devices)
                {
                    // The test type and the device key together give the set name for that device.
                    // Only devices whose set is in the run are scored, so a device that was not
                    // run has no entry and gets null from GetScore, not zero.
                    IWorkloadSetTypeOpenCl deviceSet = WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(openCLTest, device.Key);
                    if (testedSetNames.Contains(deviceSet.Name))
                    {
                        scores.Add(new KeyValuePair<string, long>(device.Key, calculator.CalculateOpenCLScore(deviceSet)));
                    }
                }
                m_Scores[openCLTest] = scores;
            }
        }

        /// <summary>
        /// The search starts with "off" and a score of 0. A score must be above 0 to win, so if
        /// every score is 0 or less the answer is "off". Example: scores A=0, B=5 and C=5 give B,
        /// because C only ties.
        /// </summary>
        private string GetBestDevice(WorkloadSetTypeOpenClOff openCLTest)
        {
            string bestDevice = WorkloadSetTypeOpenClOff.OffId;
            long bestScore = 0;
            List<KeyValuePair<string, long>> scores;
            if (m_Scores.TryGetValue(openCLTest, out scores))
            {
                foreach (var score in scores)
                {
                    // Strictly higher, so on a tie the device listed first keeps the place.
                    if (score.Value > bestScore)
                    {
                        bestDevice = score.Key;
                        bestScore = score.Value;
                    }
                }
            }
            return bestDevice;
        }

        /// <summary>
        /// Returns the score of the first entry whose key matches deviceId. It returns null when
        /// the test has no list or when the device was not scored for that test.
        /// </summary>
        private long? GetScore(WorkloadSetTypeOpenClOff openCLTest, string deviceId)
        {
            List<KeyValuePair<string, long>> scores;
            if (m_Scores.TryGetValue(openCLTest, out scores))
            {
                foreach (var score in scores)
                {
                    if (score.Key == deviceId)
                    {
                        return score.Value;
                    }
                }
            }
            return null;
        }

        public string GetBestVideoChatDevice()
        {
            return GetBestDevice(WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoChatDeviceOff);
        }

        public string GetBestVideoGroupChatDevice()
        {
            return GetBestDevice(WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoGroupChatDeviceOff);
        }

        public string GetBestVideoChat2Device()
        {
            return GetBestDevice(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoChatDeviceOff);
        }

        public string GetBestVideoGroupChat2Device()
        {
            return GetBestDevice(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoGroupChatDeviceOff);
        }

        /// <summary>
        /// This uses the PCMark 8 VideoEditing2 test, which is the same test GetVideoEditing2Score
        /// reads.
        /// </summary>
        public string GetBestVideoEditingDevice()
        {
            return GetBestDevice(WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoEditing2DeviceOff);
        }

        public string GetBestVideoEditing4k1Device()
        {
            return GetBestDevice(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k1DeviceOff);
        }

        public string GetBestVideoEditing4k2Device()
        {
            return GetBestDevice(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k2DeviceOff);
        }

        public string GetBestPhotoEditingDevice()
        {
            return GetBestDevice(WorkloadSetTypeOpenClOff.Pcm85OpenCLPhotoEditingDeviceOff);
        }

        public long? GetVideoChatScore(string deviceId)
        {
            return GetScore(WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoChatDeviceOff, deviceId);
        }

        public long? GetVideoGroupChatScore(string deviceId)
        {
            return GetScore(WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoGroupChatDeviceOff, deviceId);
        }

        public long? GetVideoChat2Score(string deviceId)
        {
            return GetScore(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoChatDeviceOff, deviceId);
        }

        public long? GetVideoGroupChat2Score(string deviceId)
        {
            return GetScore(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoGroupChatDeviceOff, deviceId);
        }

        /// <summary>
        /// This reads the same test as GetBestVideoEditingDevice, so the device that method picks
        /// has its score here.
        /// </summary>
        public long? GetVideoEditing2Score(string deviceId)
        {
            return GetScore(WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoEditing2DeviceOff, deviceId);
        }

        public long? GetVideoEditing4k1Score(string deviceId)
        {
            return GetScore(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k1DeviceOff, deviceId);
        }

        public long? GetVideoEditing4k2Score(string deviceId)
        {
            return GetScore(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k2DeviceOff, deviceId);
        }

        /// <summary>
        /// This reads the same test as GetBestPhotoEditingDevice. Once a run has been processed, it
        /// returns null for any device that has no photo-editing set in that run.
        /// </summary>
        public long? GetPhotoEditingScore(string deviceId)
        {
            return GetScore(WorkloadSetTypeOpenClOff.Pcm85OpenCLPhotoEditingDeviceOff, deviceId);
        }
    }
}
