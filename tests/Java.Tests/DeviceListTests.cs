/*
 * Tests DeviceListServiceImpl against a device list given as JSON text through Provider.
 * MyDeviceInfo describes the device the service looks for. refreshDeviceList loads the list and
 * returns the number of devices. getMyDeviceObject returns the listed entry that matches the
 * device, or a default entry when none matches. TestDbData is loaded again before every test.
 */
using System.Text;
using com.minotec.arielle.model.types;
using com.minotec.sereia.model;
using com.minotec.sereia.service;
using com.minotec.sereia.service.impl;
using Xunit;

namespace Java.Tests
{
    public class DeviceListTests
    {
        /// <summary>
        /// Keys are lowercase and separated by '|'. Only the Acme entry has a five-part key, and
        /// its extra parts match the "Acme Inc" and "octa" that every MyDeviceInfo here passes.
        /// </summary>
        private const string DeviceList = @"{
  ""deviceListMetadata"": { ""timestamp"": ""2016-01-01"", ""referenceScores"": [] },
  ""devices"": [
    { ""id"": 1, ""name"": ""Acme X1"", ""popularity"": 10, ""brandModelPairs2"": [ ""acme|x1||a1"" ], ""brandModelPairs3"": [ ""acme|x1|acme inc|a1|octa"" ],
      ""data"": { ""display_size"": ""5.5"" } },
    { ""id"": 2, ""name"": ""Other Y2"", ""popularity"": 20, ""brandModelPairs2"": [ ""other|y2||b2"" ], ""brandModelPairs3"": [],
      ""data"": { ""display_size"": ""6.1"" } }
  ]
}";

        public DeviceListTests()
        {
            TestDbData.Load();
        }

        /// <summary>
        /// Derives from java.lang.Object so that it can implement the Java interface. Every getData
        /// call returns a new stream over the same text, so each refresh can read it again.
        /// </summary>
        private sealed class Provider : java.lang.Object, DataProvider
        {
            private readonly string json;

            public Provider(string json = DeviceList)
            {
                this.json = json;
            }

            public java.io.InputStream getData()
            {
                return new java.io.ByteArrayInputStream(Encoding.UTF8.GetBytes(json));
            }

            public string getImagePath()
            {
                return "https://images.example/";
            }
        }

        private static DeviceListService Service(string brand, string model, string device)
        {
            var me = new MyDeviceInfo(brand, model, device, "Acme Inc", "octa", new Dimension(1080, 1920), "7");
            return new DeviceListServiceImpl(Product.PcmAndroidProduct, me, new Provider());
        }

        [Fact]
        public void LoadsTheDeviceListAndFindsMyDevice()
        {
            DeviceListService service = Service("Acme", "X1", "a1");
            Assert.Equal(2, service.refreshDeviceList());
            Assert.True(service.isDeviceListLoaded());
            Assert.Equal("Acme X1", service.getMyDeviceObject().getName());
            // The lookup by id returns text that contains the device's name.
            Assert.Contains("Other Y2", service.getDeviceById(2));
        }

        [Fact]
        public void AListWithNullMetadataLoadsAndFilters()
        {
            var me = new MyDeviceInfo("Acme", "X1", "a1", "Acme Inc", "octa", new Dimension(1080, 1920), "7");
            // Replace must match the JSON text exactly; otherwise the metadata stays in place and
            // null metadata is never loaded.
            var service = new DeviceListServiceImpl(Product.PcmAndroidProduct, me, new Provider(DeviceList.Replace("{ \"timestamp\": \"2016-01-01\", \"referenceScores\": [] }", "null")));
            Assert.Equal(2, service.refreshDeviceList());
            Assert.True(service.isDeviceListLoaded());
            Assert.Contains("\"devices\"", service.filterDeviceList(10));
        }

        [Theory]
        [InlineData("Other", "Y2", "b2", "Other Y2")]
        [InlineData("Other", "Y2", "unknown", "Other Y2")]
        public void MatchesMyDeviceByTheMostSpecificKey(string brand, string model, string device, string expected)
        {
            DeviceListService service = Service(brand, model, device);
            service.refreshDeviceList();
            Assert.Equal(expected, service.getMyDeviceObject().getName());
        }

        [Fact]
        public void AnUnlistedDeviceGetsADefaultEntry()
        {
            DeviceListService service = Service("Nobody", "Z9", "z9");
            service.refreshDeviceList();
            DeviceJson mine = service.getMyDeviceObject();
            // The default entry for an unmatched device is neither of the listed devices.
            Assert.NotEqual("Acme X1", mine.getName());
            Assert.NotEqual("Other Y2", mine.getName());
        }
    }
}
