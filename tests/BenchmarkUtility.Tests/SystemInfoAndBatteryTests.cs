/*
 * Collects system info between Init and Deinit and checks the XML against the accessors. It also
 * checks which calls work or throw without Init, and reads the real battery through the power
 * status. The simulated battery is checked with its charge and drain rate set directly.
 */
using System;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// System info through the stand-in component, battery status (WinForms power status) and the simulated battery.
    /// </summary>
    public class SystemInfoAndBatteryTests
    {
        [Fact]
        public void SystemInfoCollectsThroughTheComponent()
        {
            ISystemInfo info = TestSupport.Factory.CreateSystemInfo();
            // Before Init, and again after Deinit, the XML is an empty SystemInfo element.
            Assert.Equal("<SystemInfo></SystemInfo>", info.GetXML());
            info.Init();
            try
            {
                // The guid stays empty until a collection has run.
                Assert.Equal(string.Empty, info.GetGuid());
                info.Collect();
                while (info.Collecting)
                {
                    Thread.Sleep(10);
                }

                XElement xml = XElement.Parse(info.GetXML());
                Assert.Equal(info.GetGuid(), (string)xml.Element("Guid"));
                Assert.Equal(xml.ToString(), XElement.Parse(Encoding.UTF8.GetString(info.GetUTF8XML())).ToString());
                Assert.True(info.GetMemory() > 0);
                // Memory_Size is in megabytes: the byte count divided by 1048576 with integer
                // division.
                Assert.Equal((info.GetMemory() / (1024 * 1024)).ToString(), (string)xml.Element("CPUID_Info").Element("Memory").Element("Memory_Size"));
                Assert.False(string.IsNullOrEmpty(info.GetOperatingSystem()));
                Assert.Equal("Storage_Info", XElement.Parse(info.GetStorageInfo()).Name.LocalName);
                Assert.Equal(info.GetXMLVersion(), (string)xml.Element("Version"));
                // The program accepts the component's version (it warns of an old one on start).
                Assert.True(new VersionNumbers { SystemInfoVersion = info.GetBinaryVersion() }.VerifySystemInfoVersion());
                Assert.True(info.GetMultiGPUCount() >= 1);
                info.UpdateCPU();
            }
            finally
            {
                info.Deinit();
            }
            Assert.Equal("<SystemInfo></SystemInfo>", info.GetXML());
        }

        [Fact]
        public void UpdatesNeedAnInitializedSystemInfo()
        {
            ISystemInfo info = TestSupport.Factory.CreateSystemInfo();
            Assert.Throws<SystemInfoException>(() => info.UpdateProcesses());
            // Without Init, the storage info is an empty element and one GPU is reported, but
            // updating processes throws.
            Assert.Equal("<Storage_Info></Storage_Info>", info.GetStorageInfo());
            Assert.Equal(1, info.GetMultiGPUCount());
        }

        [Fact]
        public void BatteryStatusReadsThePowerStatus()
        {
            var battery = new BatteryStatus();
            bool readable = battery.Update();

            Assert.Equal(readable, battery.Readable);
            Assert.False(battery.SuspendStarted);
            // Only a readable battery can be discharging.
            Assert.True(readable || !battery.Discharging);
            // The integer charge is the real charge cast to int, so any fraction is dropped.
            Assert.Equal((int)battery.EstimatedRealChargeRemaining, battery.EstimatedIntChargeRemaining);
            Assert.True(battery.EstimatedMinutesRemaining >= -1);
        }

        [Fact]
        public void SimulatedBatteryDrainsAtItsRate()
        {
            // A charge of 0.5 spent at 0.01 per minute lasts 50 minutes. Ranges are used because
            // the charge keeps draining while the test runs.
            var battery = new SimulatedBatteryStatus(0.5f, 0.01f);
            Assert.True(battery.Discharging);
            Assert.InRange(battery.EstimatedRealChargeRemaining, 0.49f, 0.5f);
            Assert.InRange(battery.EstimatedMinutesRemaining, 49, 50);

            battery.SetChargeSpentPerMinute(0.25f);
            // At 0.25 per minute, 0.5 lasts 2 minutes, or a little less once some time has passed.
            Assert.InRange(battery.EstimatedMinutesRemaining, 1, 2);
            battery.SetCharge(0);
            Assert.Equal(0, battery.EstimatedIntChargeRemaining);
            // Setting the charge to zero starts a suspend.
            Assert.True(battery.SuspendStarted);
            battery.SetCharge(80);
            Assert.InRange(battery.EstimatedIntChargeRemaining, 79, 80);
            // Raising the charge from zero reports a resume after the suspend. The charge reads 79
            // or 80 as draining goes on.
            Assert.True(battery.ResumedAfterSuspend);
        }
    }
}
