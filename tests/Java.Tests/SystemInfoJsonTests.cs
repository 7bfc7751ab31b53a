/*
 * Deserializes JSON into the mobile and server system-information models through
 * SystemInfoSerializerImpl and checks the field values. Unreadable or unexpected input yields null
 * rather than an exception. The file also checks the toString of empty models and the hashing of
 * device ids above the int range. It also checks how SystemInfo.accumulate carries the strongest
 * detected power source from an earlier sample.
 */
using System.Text;
using com.minotec.arielle.model.device;
using com.minotec.arielle.model.systeminfo;
using com.minotec.arielle.model.systeminfoservermark;
using com.minotec.arielle.serialization.json.impl;
using Xunit;

namespace Java.Tests
{
    public class SystemInfoJsonTests
    {
        /// <summary>
        /// The JSON also holds screenDpi, but the expected DeviceClassifier is built from seven
        /// values without it, and the two still compare equal.
        /// </summary>
        private const string Json = @"{
  ""deviceClassifier"": { ""brand"": ""Acme"", ""model"": ""A1"", ""device"": ""a1"", ""manufacturer"": ""Acme Inc"",
                         ""cpuModel"": ""Octa"", ""cpuModel2"": """", ""cpuClockFrequency"": 2100, ""screenDpi"": 440 },
  ""deviceIdentifier"": { ""board"": ""msm"", ""hardware"": ""qcom"", ""fingerprint"": ""acme/a1:12"" },
  ""deviceOs"": { ""osType"": ""ANDROID"", ""osVersion"": ""12"" },
  ""systemData"": { ""utcTimestampMs"": 1700000000000, ""relativeTimestampNs"": 5000,
                   ""cpuLogicalCoreCount"": 8,
                   ""powerSource"": { ""type"": ""PLUGGED_AC"", ""maxDetectedType"": ""PLUGGED_AC"" } }
}";

        [Fact]
        public void ReadsAMobileSystemInfo()
        {
            MobileSystemInfo info = new SystemInfoSerializerImpl().deserialize(Encoding.UTF8.GetBytes(Json));

            Assert.Equal(new DeviceClassifier("Acme", "A1", "a1", "Acme Inc", "Octa", "", 2100), info.getDeviceClassifier());
            Assert.Equal(new DeviceIdentifier("msm", "qcom", "acme/a1:12"), info.getDeviceIdentifier());
            Assert.Equal("ANDROID", info.getDeviceOs().getOsType());
            Assert.Equal("12", info.getDeviceOs().getOsVersion());
            SystemInfo systemData = info.getSystemData();
            Assert.True(systemData.isValid());
            Assert.Equal(1700000000000L, systemData.getUtcTimestampMs());
            // The core count is ignored in JSON (its getter carries @JsonIgnore).
            Assert.Equal(0, systemData.getCpuLogicalCoreCount());
            // Assert.Same holds because each Java enum constant is a single instance.
            Assert.Same(PowerSourceType.PLUGGED_AC, systemData.getPowerSource().getType());
        }

        [Fact]
        public void ReadsAServermarkSystemInfo()
        {
            // Each server lists datastore ids such as 7, while the full datastore entries sit in
            // the top-level datastores list.
            const string json = @"{ ""servers"": [ { ""id"": 1, ""name"": ""host1"", ""datastores"": [ 7 ],
                ""cpus"": { ""totalcorecount"": 16, ""cpusockets"": [ { ""name"": ""Xeon"" } ] },
                ""operationSystem"": { ""name"": ""ESXi"", ""version"": ""6.5"" }, ""memory"": { ""totalRam_GB"": ""128"" } } ],
              ""datastores"": [ { ""id"": 7, ""name"": ""ssd"" } ], ""virtualmachines"": [] }";

            SystemInfoServermark info = new SystemInfoSerializerImpl().deserializeServermarkSysteminfo(Encoding.UTF8.GetBytes(json));

            var server = (ServerServermark)info.getServers().get(0);
            Assert.Equal("host1", server.getName());
            Assert.Equal(16, server.getCpus().getTotalcorecount().intValue());
            Assert.Equal("Xeon", ((CpuSocketServermark)server.getCpus().getCpusockets().get(0)).getName());
            // totalRam_GB is kept as the string given in the JSON.
            Assert.Equal("128", server.getMemory().getTotalRam_GB());
            // On a server, getDatastores returns an array of boxed integers, not a list.
            Assert.Equal(7, server.getDatastores()[0].intValue());
            Assert.Equal("ssd", ((DatastoreServermark)info.getDatastores().get(0)).getName());
            // The servermark reader also returns null for truncated JSON instead of throwing.
            Assert.Null(new SystemInfoSerializerImpl().deserializeServermarkSysteminfo("{ \"servers\": "));
        }

        /// <summary>
        /// The cases are an osType that is not accepted, an unknown property and truncated input.
        /// </summary>
        [Theory]
        [InlineData("{ \"deviceOs\": { \"osType\": \"SYMBIAN\" } }")]
        [InlineData("{ \"deviceOs\": { \"osType\": \"ANDROID\", \"kernel\": \"5.4\" } }")]
        [InlineData("{ \"deviceOs\": ")]
        public void UnreadableJsonGivesNull(string json)
        {
            Assert.Null(new SystemInfoSerializerImpl().deserialize(json));
        }

        [Fact]
        public void AnEmptyMobileSystemInfoAndMemoryModulePrint()
        {
            Assert.StartsWith("MobileSystemInfoImpl [", new MobileSystemInfoImpl().toString());
            // A default memory module prints UNKNOWN among its values.
            Assert.Contains("UNKNOWN", new com.minotec.arielle.model.si.CpuIdSpdModuleXmlModel().toString());
        }

        [Fact]
        public void DeviceIdsBeyondTheIntRangeCanBeHashed()
        {
            var set = new java.util.HashSet();
            // 3000000000 and 4000000000 exceed int.MaxValue (2147483647), yet equal instances must
            // hash alike so that contains finds them.
            set.add(new DeviceId(3000000000L));
            set.add(new DeviceMapping(3000000000L, 4000000000L));
            Assert.True(set.contains(new DeviceId(3000000000L)));
            Assert.True(set.contains(new DeviceMapping(3000000000L, 4000000000L)));
        }

        [Fact]
        public void AccumulateCarriesTheStrongestPowerSource()
        {
            var earlier = new SystemInfo();
            earlier.getPowerSource().setMaxDetectedType(PowerSourceType.PLUGGED_AC);
            var now = new SystemInfo();
            now.getPowerSource().setType(PowerSourceType.BATTERY);
            now.getPowerSource().setMaxDetectedType(PowerSourceType.BATTERY);

            // The earlier sample's PLUGGED_AC replaces BATTERY as the max-detected type, while the
            // current type stays BATTERY.
            now.accumulate(earlier);

            Assert.Same(PowerSourceType.PLUGGED_AC, now.getPowerSource().getMaxDetectedType());
            // The reset drops the carried value back to the current type.
            now.getPowerSource().resetMaxDetectedType();
            Assert.Same(PowerSourceType.BATTERY, now.getPowerSource().getMaxDetectedType());
        }
    }
}
