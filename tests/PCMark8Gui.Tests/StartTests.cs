using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMark8Gui;
using Minotec.PCMark8.PCMarkEssence;
using Xunit;

namespace PCMark8Gui.Tests
{
    /// <summary>
    /// The steps of App's start that run without WPF: the versions from PCMark8.exe's attributes, then the OpenCL
    /// device scan through the helper program that ships beside PCMark8.exe.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void Start_ReadsTheProgramsVersionAndListsThisMachinesOpenCLDevices()
        {
            Assembly program = typeof(UriUtility).Assembly;
            var versions = new VersionNumbers();
            versions.Initialize(program, false);
            Assert.Equal("8.5.0.0", versions.UiVersion);
            Assert.Equal("8.5.0", versions.UiVersionForGUI);
            Assert.NotEmpty(versions.CopyRight);

            // Windows finds a program started by bare name beside PCMark8.exe; Mono looks in the working folder.
            string oldDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Path.GetDirectoryName(program.Location);
            try
            {
                OpenCLDeviceScanner.Instance.Scan();
            }
            finally
            {
                Environment.CurrentDirectory = oldDirectory;
            }
            // This machine's OpenCL (Debian's pocl CPU device) is listed before "Disabled".
            Assert.NotEqual("off", OpenCLDeviceScanner.Instance.OpenCL11Devices.First().Key);
        }
    }
}
