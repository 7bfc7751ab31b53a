/*
 * Checks the score, workload, workload set and test catalogues. Named lookups must give the very
 * same instances (Assert.Same), tests are filtered by product, and unknown names throw
 * ArgumentException. An OpenCL set name with a device suffix resolves to a set whose root is the
 * device-off set.
 */
using System;
using System.Linq;
using Minotec.BenchmarkUtility;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// The score, test, workload and workload set catalogues.
    /// </summary>
    public class CatalogueTests
    {
        [Fact]
        public void CataloguesFindEntriesByNameAndProduct()
        {
            Assert.Same(BenchmarkScore.Pcm8WorkScore, BenchmarkScore.GetByName("Pcm8WorkScore"));
            Assert.Same(WorkloadType.Pcm8Writing, WorkloadTypeUtil.GetByName("Pcm8Writing"));
            Assert.Same(WorkloadSetTypeEnum.Pcm8Writing, WorkloadTypeUtil.GetWorkloadSet(WorkloadType.Pcm8Writing));
            Assert.Same(WorkloadSetTypeEnum.Pcm8Writing, WorkloadSetTypeUtil.GetByName("Pcm8Writing"));

            // Pcm85Home is left out of the PCMark8 list yet belongs to PCMark8x, so a test can
            // belong to one product and not to another.
            var pcm8 = BenchmarkTestType.GetTestsByProduct(Product.PCMark8);
            Assert.Contains(BenchmarkTestType.Pcm85ExpandedStorage, pcm8);
            Assert.DoesNotContain(BenchmarkTestType.Pcm85Home, pcm8);
            Assert.DoesNotContain(BenchmarkTestType.CloudGate, pcm8);
            Assert.True(BenchmarkTestType.Pcm85Home.BelongsToProduct(Product.PCMark8x));
        }

        [Fact]
        public void UnknownWorkloadNameIsRejected()
        {
            Assert.Throws<ArgumentException>(() => WorkloadTypeUtil.GetByName("NoSuchWorkload"));
            Assert.Throws<ArgumentException>(() => WorkloadSetTypeUtil.GetByName("NoSuchSet"));
        }

        [Fact]
        public void OpenClSetNameCarriesItsDevice()
        {
            WorkloadSetTypeOpenClOff off = WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoChatDeviceOff;
            // The name is the base name, the XML separator and the device id "1.0" in its XML
            // form, the form GetByName is expected to parse.
            string name = off.NameBase + WorkloadSetTypeOpenClOff.XmlSeparator + WorkloadSetTypeOpenClDeviceId.ConvertDeviceIdToXml("1.0");

            IWorkloadSetType withDevice = WorkloadSetTypeUtil.GetByName(name);

            // The full name must round-trip, and RootType must be the device-off instance. The
            // plain name still gives that instance itself.
            Assert.Equal(name, withDevice.Name);
            Assert.Same(off, withDevice.RootType);
            Assert.Same(off, WorkloadSetTypeUtil.GetByName(off.Name));
        }
    }
}
