using System.Xml.Linq;

namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// The OpenCL test: scores each OpenCL device on the OpenCL test sets of a run and picks the
    /// best device for each OpenCL-capable workload set. Device ids are those of the
    /// OpenCLDeviceScanner ("off" for no device); a score is null for a device that was not tested.
    /// </summary>
    public interface IOpenCLDeviceTest
    {
        /// <summary>
        /// Scores every device of the scanner on the OpenCL test results in benchmarkXml.
        /// </summary>
        void ProcessBestDevices(OpenCLDeviceScanner scanner, XElement benchmarkXml);

        string GetBestVideoChatDevice();
        string GetBestVideoGroupChatDevice();
        string GetBestVideoChat2Device();
        string GetBestVideoGroupChat2Device();
        string GetBestVideoEditingDevice();
        string GetBestVideoEditing4k1Device();
        string GetBestVideoEditing4k2Device();
        string GetBestPhotoEditingDevice();

        long? GetVideoChatScore(string deviceId);
        long? GetVideoGroupChatScore(string deviceId);
        long? GetVideoChat2Score(string deviceId);
        long? GetVideoGroupChat2Score(string deviceId);
        long? GetVideoEditing2Score(string deviceId);
        long? GetVideoEditing4k1Score(string deviceId);
        long? GetVideoEditing4k2Score(string deviceId);
        long? GetPhotoEditingScore(string deviceId);
    }
}
