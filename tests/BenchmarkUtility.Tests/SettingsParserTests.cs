/*
 * Loads name-value pairs, built into settings XML by TestSupport.Settings, into a settings parser.
 * The tests check typed reads, default values, repeated names, platform-suffixed names, bool
 * parsing and the normalized string form.
 */
using System;
using System.IO;
using System.Linq;
using Minotec.BenchmarkUtility;
using Xunit;

namespace BenchmarkUtility.Tests
{
    public class SettingsParserTests
    {
        private static ISettingsParser Parse(params string[] nameValues)
        {
            ISettingsParser parser = TestSupport.Factory.CreateSettingsParser();
            parser.SetXml(TestSupport.Settings(nameValues).ToString());
            return parser;
        }

        [Fact]
        public void ReadsTypedValuesAndPaths()
        {
            ISettingsParser parser = Parse("base_binary_path", "/opt/bench", "binary", "bin/workload.exe", "loops", "12",
                "ratio", "0.25", "flag", "TRUE", "name", "first", "name", "second");

            // The binary path is the value of base_binary_path joined with the setting's value.
            Assert.Equal(Path.Combine("/opt/bench", "bin/workload.exe"), parser.GetBinFilePath("binary"));
            Assert.Equal(12L, parser.GetLongValue("loops"));
            Assert.Equal(0.25, parser.GetDoubleValue("ratio"));
            Assert.True(parser.GetBoolValue("flag"));
            // A name given twice yields both values, in their order in the XML.
            Assert.Equal(new[] { "first", "second" }, parser.GetValues("name").ToArray());
            Assert.Equal("fallback", parser.GetValue("missing", "fallback"));
            Assert.Equal(7L, parser.GetLongValue("missing", 7));
        }

        [Fact]
        public void PlatformSpecificSettingWinsOverThePlainOne()
        {
            ISettingsParser parser = Parse("platform", "x64", "binary", "plain.exe", "binary:x86", "x86.exe", "binary:x64:arm", "x64.exe");

            // With platform x64, the entry whose suffix list includes x64 wins over the plain
            // entry and the x86 one.
            Assert.Equal("x64.exe", parser.GetValue("binary"));
        }

        [Theory]
        [InlineData("0", false)]
        [InlineData("2", true)]
        [InlineData("False", false)]
        public void BoolSettingsAcceptNumbersAndWords(string value, bool expected)
        {
            // The default passed is the opposite of the expected value, so only the parsed text
            // can make the test pass. Any non-zero number reads as true.
            Assert.Equal(expected, Parse("flag", value).GetBoolValue("flag", !expected));
        }

        [Fact]
        public void UnreadableBoolThrows()
        {
            // Assert.Throws matches the exact type, so the parser must throw Exception itself, not
            // a subclass.
            Assert.Throws<Exception>(() => Parse("flag", "maybe").GetBoolValue("flag"));
        }

        [Fact]
        public void NormalizedStringIsSortedAndSkipsTheLogPath()
        {
            ISettingsParser parser = Parse("zeta", "1", "log_path", "/tmp/x", "alpha", "caf\u00e9");

            // Pairs are sorted by name and each ends with a newline. log_path is left out, and the
            // non-ASCII character in the value comes out as a space.
            Assert.Equal("alpha=caf \nzeta=1\n", parser.ToNormalizedString());
        }
    }
}
