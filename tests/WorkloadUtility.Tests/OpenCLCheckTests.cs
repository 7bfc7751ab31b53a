/*
 * Checks that when the OpenCL library loads, SetOpenCLFallback returns an empty string and leaves
 * the child process's Path variable as it was.
 */
using System.Diagnostics;
using Minotec.PCMark.PCMarkWorkloadUtility;
using Xunit;

namespace WorkloadUtility.Tests
{
    public class OpenCLCheckTests
    {
        [Fact]
        public void OpenCLThatLoadsLeavesTheChildsPathAlone()
        {
            // OpenCL.dll is the system's libOpenCL.so.1 here, which loads.
            var startInfo = new ProcessStartInfo("true");
            // Read before the call so the last assert can see any change the call makes.
            string path = startInfo.EnvironmentVariables["Path"];

            Assert.Equal(string.Empty, OpenCLCheck.SetOpenCLFallback("/opt/opencl-fallback", startInfo));
            Assert.Equal(path, startInfo.EnvironmentVariables["Path"]);
        }
    }
}
