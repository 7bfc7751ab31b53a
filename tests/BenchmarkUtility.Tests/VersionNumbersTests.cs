/*
 * Checks VersionNumbers in two ways: the values it takes from this test assembly when initialized
 * with the flag set, and its check of the system info version against a minimum.
 */
using System;
using Minotec.BenchmarkUtility;
using Xunit;

namespace BenchmarkUtility.Tests
{
    public class VersionNumbersTests
    {
        [Fact]
        public void VersionsComeFromTheAssemblyAndTheTestCatalogue()
        {
            var versions = new VersionNumbers();
            versions.Initialize(typeof(VersionNumbersTests).Assembly, true);

            Assert.Equal("2.7.1.42 s", versions.UiVersion);
            Assert.Equal("2.7.1 Steam", versions.UiVersionForGUI);
            Assert.Equal("Test copyright", versions.CopyRight);
            Assert.Equal(BenchmarkTestType.Pcm85Home.Version, versions.GetVersion(BenchmarkTestType.Pcm85Home));
            // Once initialized, UiVersion can no longer be assigned.
            Assert.Throws<InvalidOperationException>(() => versions.UiVersion = "1.0.0.0");
        }

        [Theory]
        [InlineData("4.22.0.0", true)]
        [InlineData("4.21.9.9", false)]
        [InlineData("5.0.0.0", true)]
        public void SystemInfoVersionMustReachTheMinimum(string version, bool accepted)
        {
            var versions = new VersionNumbers();
            versions.SystemInfoVersion = version;
            Assert.Equal(accepted, versions.VerifySystemInfoVersion());
        }

        [Fact]
        public void MalformedSystemInfoVersionIsRejected()
        {
            var versions = new VersionNumbers();
            // A version with only two parts throws a plain Exception instead of returning false.
            versions.SystemInfoVersion = "4.22";
            Assert.Throws<Exception>(() => versions.VerifySystemInfoVersion());
        }
    }
}
