/*
 * Keeps a benchmark device list in memory, picks out the running device from it, and serves
 * filtered views of it as JSON strings. refreshDeviceList reads and parses the provider's data,
 * rewrites image paths, matches the running device, and then, under a lock on the class object,
 * swaps in the new list and device only if the new list is not older than the current one. Every
 * read method takes the cached list under the same lock and then works outside it. Serialized
 * device JSON has its storage score names rewritten through a fixed table before it is returned.
 */
using System.Threading;
using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.minotec.sereia.model;
using com.minotec.sereia.service;
using com.minotec.sereia.util;
using com.google.common.@base;
using com.google.common.collect;
using ikvm.@internal;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;
using org.slf4j;
namespace com.minotec.sereia.service.impl
{
    public partial class DeviceListServiceImpl : Object, DeviceListService
    {
        /// <summary>
        /// Builds the static test groups and the score-name table once per type; the table is
        /// assigned only after the builder has all twelve entries.
        /// </summary>
        static DeviceListServiceImpl()
        {
            log = LoggerFactory.getLogger(ClassLiteral<DeviceListServiceImpl>.Value);
            // Groups the two SlingShot presets so that a query for either one filters and counts
            // across both.
            SLING_SHOT_EXTREME_TESTS = ImmutableList.of(TestDb.findTest(BenchmarkTestFamily.SlingShotFamily, Preset.Es31Preset), TestDb.findTest(BenchmarkTestFamily.SlingShotFamily, Preset.MetalPreset));
            SLING_SHOT_EXTREME_UNLIMITED_TESTS = ImmutableList.of(TestDb.findTest(BenchmarkTestFamily.SlingShotFamily, Preset.Es31UnlimitedPreset), TestDb.findTest(BenchmarkTestFamily.SlingShotFamily, Preset.MetalUnlimitedPreset));
            SCORE_NAMES_TO_REPLACE = null;
            ImmutableMap.Builder builder = ImmutableMap.builder();
            // Each key is the value plus a "_SCORE" suffix, so after serialization for example
            // "PCMA_STORAGE_SQLITE_READ_SCORE" becomes "PCMA_STORAGE_SQLITE_READ".
            builder.put("PCMA_STORAGE_SEQUENTIAL_READ_INTERNAL_SCORE", "PCMA_STORAGE_SEQUENTIAL_READ_INTERNAL");
            builder.put("PCMA_STORAGE_SEQUENTIAL_READ_EXTERNAL_SCORE", "PCMA_STORAGE_SEQUENTIAL_READ_EXTERNAL");
            builder.put("PCMA_STORAGE_RANDOM_READ_INTERNAL_SCORE", "PCMA_STORAGE_RANDOM_READ_INTERNAL");
            builder.put("PCMA_STORAGE_RANDOM_READ_EXTERNAL_SCORE", "PCMA_STORAGE_RANDOM_READ_EXTERNAL");
            builder.put("PCMA_STORAGE_SEQUENTIAL_WRITE_INTERNAL_SCORE", "PCMA_STORAGE_SEQUENTIAL_WRITE_INTERNAL");
            builder.put("PCMA_STORAGE_SEQUENTIAL_WRITE_EXTERNAL_SCORE", "PCMA_STORAGE_SEQUENTIAL_WRITE_EXTERNAL");
            builder.put("PCMA_STORAGE_RANDOM_WRITE_INTERNAL_SCORE", "PCMA_STORAGE_RANDOM_WRITE_INTERNAL");
            builder.put("PCMA_STORAGE_RANDOM_WRITE_EXTERNAL_SCORE", "PCMA_STORAGE_RANDOM_WRITE_EXTERNAL");
            builder.put("PCMA_STORAGE_SQLITE_INSERT_SCORE", "PCMA_STORAGE_SQLITE_INSERT");
            builder.put("PCMA_STORAGE_SQLITE_UPDATE_SCORE", "PCMA_STORAGE_SQLITE_UPDATE");
            builder.put("PCMA_STORAGE_SQLITE_DELETE_SCORE", "PCMA_STORAGE_SQLITE_DELETE");
            builder.put("PCMA_STORAGE_SQLITE_READ_SCORE", "PCMA_STORAGE_SQLITE_READ");
            SCORE_NAMES_TO_REPLACE = builder.build();
        }

        /// <summary>
        /// Prefix joined to each device's relative image path in prepareDeviceList.
        /// </summary>
        private const string S3_DEVICE_URL = "https://s3.amazonaws.com/android-devices/";

        private static readonly Logger log;

        private readonly MyDeviceInfo myDeviceInfo;

        private readonly DataProvider deviceListProvider;

        /// <summary>
        /// The current list; read and written only while holding the lock on the
        /// DeviceListServiceImpl class object, which is shared by all instances.
        /// </summary>
        private DeviceListJson deviceList;

        /// <summary>
        /// Set together with deviceList on a successful refresh; until then getMyDeviceObject fills
        /// it with a placeholder built from myDeviceInfo.
        /// </summary>
        private DeviceJson myDevice;

        private Product product;

        private bool deserializeLite;

        private static readonly ImmutableList SLING_SHOT_EXTREME_TESTS;

        private static readonly ImmutableList SLING_SHOT_EXTREME_UNLIMITED_TESTS;

        private static ImmutableMap SCORE_NAMES_TO_REPLACE;

        /// <summary>
        /// Never returns null: before any refresh has identified the device, it creates and keeps a
        /// default device from the local device info.
        /// </summary>
        public virtual DeviceJson getMyDeviceObject()
        {
            if (this.myDevice == null)
            {
                this.myDevice = this.createDefaultMyDevice();
            }
            return this.myDevice;
        }

        /// <summary>
        /// Names the device "manufacturer model", with an empty second argument, and stores the
        /// display width and height as strings in the field map before
        /// DeviceUtil.fillUndefinedFields runs on it.
        /// </summary>
        private DeviceJson createDefaultMyDevice()
        {
            DeviceListServiceImpl.log.warn("Using dummy myDevice");
            HashMap fields = new HashMap();
            ((Map)fields).put("display_width", String.valueOf(this.myDeviceInfo.getDimension().getWidth()));
            ((Map)fields).put("display_height", String.valueOf(this.myDeviceInfo.getDimension().getHeight()));
            DeviceJson deviceJson = new DeviceJson(new StringBuilder().append(this.myDeviceInfo.getManufacturer()).append(" ").append(this.myDeviceInfo.getModel()).toString(), "", (Map)fields);
            deviceJson.setMydevice(true);
            deviceJson.setMyDeviceInfo(this.myDeviceInfo);
            DeviceUtil.fillUndefinedFields(deviceJson);
            return deviceJson;
        }

        /// <summary>
        /// Never returns null: a missing list or an unknown id both yield a placeholder device
        /// named "Empty" with a single empty-key field.
        /// </summary>
        public virtual DeviceJson getDeviceObjectById(int id)
        {
            DeviceListJson deviceList = this.getDeviceList();
            Class obj = ClassLiteral<DeviceListServiceImpl>.Value;
            DeviceJson device;
            // The lookup runs under the class-level lock, the same one refreshDeviceList holds
            // while it replaces the list.
            Monitor.Enter(obj);
            try
            {
                device = ((deviceList != null) ? deviceList.getDevice(id) : null);
            }
            finally
            {
                Monitor.Exit(obj);
            }
            if (device == null)
            {
                device = new DeviceJson("Empty", "Empty", (Map)ImmutableMap.of("", ""));
            }
            return device;
        }

        /// <summary>
        /// Reads the field under the class-level lock so that callers see the reference most
        /// recently published by refreshDeviceList.
        /// </summary>
        private DeviceListJson getDeviceList()
        {
            Class obj = ClassLiteral<DeviceListServiceImpl>.Value;
            DeviceListJson result;
            Monitor.Enter(obj);
            try
            {
                result = this.deviceList;
            }
            finally
            {
                Monitor.Exit(obj);
            }
            return result;
        }

        /// <summary>
        /// Returns how many devices have a positive overall score in the PCMA work or work-battery
        /// test; the count stays 0 for any other product. It also prefixes every device's image
        /// path with the S3 base URL, so it must run only once on each freshly parsed list, or the
        /// prefix would be added again.
        /// </summary>
        private int prepareDeviceList(DeviceListJson inDeviceList)
        {
            int num = 0;
            if (inDeviceList == null)
            {
                return num;
            }
            this.deviceListProvider.getImagePath();
            Iterator iterator = inDeviceList.getDevices().iterator();
            while (iterator.hasNext())
            {
                DeviceJson deviceJson = (DeviceJson)iterator.next();
                if (this.product == Product.PcmAndroidProduct)
                {
                    ResultJson result = deviceJson.getResult(TestDb.getTest(BenchmarkTestFamily.PcmaWorkFamily, Preset.DefaultPreset), (string)null);
                    ResultJson result2 = deviceJson.getResult(TestDb.getTest(BenchmarkTestFamily.PcmaWorkBatteryFamily, Preset.DefaultPreset), (string)null);
                    if ((result != null && result.getOverallScore() > 0) || (result2 != null && result2.getOverallScore() > 0))
                    {
                        num++;
                    }
                }
                deviceJson.setImageUrl(new StringBuilder().append(DeviceListServiceImpl.S3_DEVICE_URL).append(deviceJson.getImageUrl()).toString());
            }
            return num;
        }

        /// <summary>
        /// Matches the local device against each candidate's identity strings, all lowercased and
        /// joined with "|". With brand "B", model "M", manufacturer "Mf", device "D" and CPU "C",
        /// the keys are "b|m", "b|m||d", "b|m|mf|d" and "b|m|mf|d|c". Priority, highest first:
        /// exact CPU match, full-key match, brand-model-device prefix, brand-model prefix. When
        /// nothing matches, it falls back to the default device.
        /// </summary>
        private DeviceJson identifyMyDevice(DeviceListJson devices)
        {
            DeviceJson brandModelMatch = null;
            DeviceJson brandModelDeviceMatch = null;
            DeviceJson fullMatch = null;
            DeviceJson fullWithCpuMatch = null;
            string brandModel = new StringBuilder().append(this.myDeviceInfo.getBrand()).append("|").append(this.myDeviceInfo.getModel()).toString().ToLowerInvariant();
            string brandModelDevice = new StringBuilder().append(this.myDeviceInfo.getBrand()).append("|").append(this.myDeviceInfo.getModel()).append("||").append(this.myDeviceInfo.getDevice()).toString().ToLowerInvariant();
            string fullKey = new StringBuilder().append(this.myDeviceInfo.getBrand()).append("|").append(this.myDeviceInfo.getModel()).append("|").append(this.myDeviceInfo.getManufacturer()).append("|").append(this.myDeviceInfo.getDevice()).toString().ToLowerInvariant();
            string fullKeyWithCpu = new StringBuilder().append(this.myDeviceInfo.getBrand()).append("|").append(this.myDeviceInfo.getModel()).append("|").append(this.myDeviceInfo.getManufacturer()).append("|").append(this.myDeviceInfo.getDevice()).append("|").append(this.myDeviceInfo.getCpuModel()).toString().ToLowerInvariant();
            if (devices != null)
            {
                Iterator iterator = devices.getDevices().iterator();
                while (iterator.hasNext())
                {
                    DeviceJson candidate = (DeviceJson)iterator.next();
                    // In the exact pass, fullMatch keeps the last candidate whose pairs contain
                    // the full key, but the loop stops at the first CPU-level match.
                    List brandModelPairs = candidate.getBrandModelPairs2();
                    if (brandModelPairs.contains(fullKey))
                    {
                        fullMatch = candidate;
                    }
                    List brandModelPairs2 = candidate.getBrandModelPairs3();
                    if (brandModelPairs2.contains(fullKeyWithCpu))
                    {
                        fullWithCpuMatch = candidate;
                    }
                    if (fullWithCpuMatch != null)
                    {
                        break;
                    }
                }
                // The prefix pass runs only when the exact pass found nothing. It stops at the
                // first full-key prefix match; the two weaker matches keep the last candidate seen
                // before that point.
                if (fullWithCpuMatch == null && fullMatch == null)
                {
                    iterator = devices.getDevices().iterator();
                    while (iterator.hasNext())
                    {
                        DeviceJson candidate = (DeviceJson)iterator.next();
                        List brandModelPairs2 = candidate.getBrandModelPairs3();
                        Iterator iterator2 = brandModelPairs2.iterator();
                        while (iterator2.hasNext())
                        {
                            string pair = (string)iterator2.next();
                            // A prefix test lets "b|m|mf|d" match a stored entry that goes on with
                            // a CPU segment, such as "b|m|mf|d|c".
                            if (pair.StartsWith(fullKey, System.StringComparison.Ordinal))
                            {
                                fullMatch = candidate;
                            }
                        }
                        List brandModelPairs = candidate.getBrandModelPairs2();
                        Iterator iterator3 = brandModelPairs.iterator();
                        while (iterator3.hasNext())
                        {
                            string pair = (string)iterator3.next();
                            // The "||" in this key leaves the manufacturer segment empty, so it
                            // matches only stored entries with an empty manufacturer slot.
                            if (pair.StartsWith(brandModelDevice, System.StringComparison.Ordinal))
                            {
                                brandModelDeviceMatch = candidate;
                            }
                            if (pair.StartsWith(brandModel, System.StringComparison.Ordinal))
                            {
                                brandModelMatch = candidate;
                            }
                        }
                        if (fullMatch != null)
                        {
                            break;
                        }
                    }
                }
            }
            DeviceJson result;
            if (fullWithCpuMatch != null)
            {
                result = fullWithCpuMatch;
            }
            else if (fullMatch != null)
            {
                result = fullMatch;
            }
            else if (brandModelDeviceMatch != null)
            {
                result = brandModelDeviceMatch;
            }
            else
            {
                result = brandModelMatch;
            }
            if (result != null)
            {
                DeviceListServiceImpl.log.debug("Mydevice identified: {}", this.myDeviceInfo.getModel());
                // The matched list entry itself is flagged and given the local device info, so the
                // flag appears wherever that entry is serialized.
                result.setMydevice(true);
                result.setMyDeviceInfo(this.myDeviceInfo);
                return result;
            }
            return this.createDefaultMyDevice();
        }

        /// <summary>
        /// Returns false only when both lists have metadata, both timestamps parse at minute
        /// precision, and the new one is strictly earlier. Equal timestamps, missing metadata or a
        /// parse failure all count as new.
        /// </summary>
        private bool isNewList(DeviceListJson current, DeviceListJson newList)
        {
            bool result = true;
            if (current != null && current.getDeviceListMetadata() != null)
            {
                DeviceListServiceImpl.log.info("old devicelist timestamp {}", current.getDeviceListMetadata().getTimestamp());
            }
            if (newList != null && newList.getDeviceListMetadata() != null)
            {
                DeviceListServiceImpl.log.info("new devicelist timestamp {}", newList.getDeviceListMetadata().getTimestamp());
            }
            if (current != null && current.getDeviceListMetadata() != null && newList != null && newList.getDeviceListMetadata() != null)
            {
                try
                {
                    SimpleDateFormat simpleDateFormat = new SimpleDateFormat("yyyy-MM-dd'T'HH:mm");
                    Date date = simpleDateFormat.parse(current.getDeviceListMetadata().getTimestamp());
                    Date date2 = simpleDateFormat.parse(newList.getDeviceListMetadata().getTimestamp());
                    if (date2.before(date))
                    {
                        DeviceListServiceImpl.log.info("not updating the list");
                        result = false;
                    }
                }
                catch (System.Exception ex)
                {
                    // Exceptions that map to Java exceptions are logged and the list is treated as
                    // new; any other exception is rethrown unchanged.
                    Exception mapped = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
                    if (mapped == null)
                    {
                        throw;
                    }
                    DeviceListServiceImpl.log.error("cannot parse devicelist timestamp", mapped);
                }
            }
            return result;
        }

        /// <summary>
        /// Only the PCMA Android product restricts the short listing to its work test; for every
        /// other product, null is passed to DeviceUtil.filter.
        /// </summary>
        private TestAndPresetType getTestAndPresetTypeForFiltering()
        {
            if (this.product == Product.PcmAndroidProduct)
            {
                return TestDb.getTest(BenchmarkTestFamily.PcmaWorkFamily, Preset.DefaultPreset);
            }
            return null;
        }

        /// <summary>
        /// A test in either SlingShot group expands to its whole group; any other test becomes a
        /// one-element list.
        /// </summary>
        private ImmutableList getGroupedTestsByTest(TestAndPresetType test)
        {
            if (DeviceListServiceImpl.SLING_SHOT_EXTREME_TESTS.contains(test))
            {
                return DeviceListServiceImpl.SLING_SHOT_EXTREME_TESTS;
            }
            if (DeviceListServiceImpl.SLING_SHOT_EXTREME_UNLIMITED_TESTS.contains(test))
            {
                return DeviceListServiceImpl.SLING_SHOT_EXTREME_UNLIMITED_TESTS;
            }
            return ImmutableList.of(test);
        }

        /// <summary>
        /// Counts devices with a positive overall score for one test and OS filter. Callers sum
        /// this per grouped test, so a device scored in both presets of a group is counted twice.
        /// </summary>
        private int getDeviceCount(DeviceListJson devices, TestAndPresetType testAndPresetType, string osFilter)
        {
            int num = 0;
            Iterator iterator = devices.getDevices().iterator();
            while (iterator.hasNext())
            {
                DeviceJson deviceJson = (DeviceJson)iterator.next();
                ResultJson result = deviceJson.getResult(testAndPresetType, osFilter);
                if (result != null && result.getOverallScore() > 0)
                {
                    num++;
                }
            }
            return num;
        }

        public DeviceListServiceImpl(Product product, MyDeviceInfo myDeviceInfo, DataProvider deviceListProvider)
        {
            // The mapper ignores unknown JSON properties and gets the SereiaJsonDeserializeModule,
            // so fields the model lacks do not break parsing.
            mapper = JsonUtil.getCommonIgnoreErrorsMapper();
            this.deserializeLite = true;
            // Both are required; a null device info or provider throws before any field is set.
            Preconditions.checkNotNull(myDeviceInfo);
            Preconditions.checkNotNull(deviceListProvider);
            this.product = product;
            mapper.registerModule(new SereiaJsonDeserializeModule());
            mapper.configure(DeserializationFeature.FAIL_ON_UNKNOWN_PROPERTIES, false);
            this.myDeviceInfo = myDeviceInfo;
            this.deviceListProvider = deviceListProvider;
        }

        /// <summary>
        /// Uses the score cap of the last reference score whose test is the same instance as the
        /// result's test. A cap of 0 or less means the result is never capped. With a cap of 10000,
        /// a score of 10000 counts as capped and 9999 does not. Without metadata, it logs an error
        /// and returns false.
        /// </summary>
        public virtual bool isResultCapped(ResultJson resultJson)
        {
            int num = 0;
            long scoreCap = 0L;
            if (this.deviceList != null && this.deviceList.getDeviceListMetadata() != null)
            {
                Iterator iterator = this.deviceList.getDeviceListMetadata().getReferenceScores().iterator();
                while (iterator.hasNext())
                {
                    MaxAndAvgReferenceScoreJson maxAndAvgReferenceScoreJson = (MaxAndAvgReferenceScoreJson)iterator.next();
                    if (maxAndAvgReferenceScoreJson.getTestAndPresetType() == resultJson.getTestAndPresetType())
                    {
                        scoreCap = maxAndAvgReferenceScoreJson.getScoreCap();
                    }
                }
                num = ((scoreCap > 0L && resultJson.getOverallScore() >= scoreCap) ? 1 : 0);
            }
            else
            {
                DeviceListServiceImpl.log.error("no devicelist metadata available, cannot deduct if result is capped or not");
            }
            return num != 0;
        }

        public virtual string getMyDevice()
        {
            string text;
            try
            {
                text = mapper.writeValueAsString(this.getMyDeviceObject());
                // The replacement is a plain text substitution over the whole JSON string, so it
                // affects keys and values alike, wherever each key appears.
                Iterator iterator = DeviceListServiceImpl.SCORE_NAMES_TO_REPLACE.entrySet().iterator();
                while (iterator.hasNext())
                {
                    Map.Entry entry = (Map.Entry)iterator.next();
                    text = text.Replace((string)entry.getKey(), (string)entry.getValue());
                }
            }
            catch (JsonProcessingException cause)
            {
                throw new RuntimeException("Could not process myDevice JSON.", cause);
            }
            return text;
        }

        /// <summary>
        /// Serializes getDeviceObjectById's result, which may be the "Empty" placeholder, with the
        /// same score-name rewriting as getMyDevice.
        /// </summary>
        public virtual string getDeviceById(int id)
        {
            string text;
            try
            {
                text = mapper.writeValueAsString(this.getDeviceObjectById(id));
                Iterator iterator = DeviceListServiceImpl.SCORE_NAMES_TO_REPLACE.entrySet().iterator();
                while (iterator.hasNext())
                {
                    Map.Entry entry = (Map.Entry)iterator.next();
                    text = text.Replace((string)entry.getKey(), (string)entry.getValue());
                }
            }
            catch (JsonProcessingException cause)
            {
                throw new RuntimeException("Could not process device JSON.", cause);
            }
            return text;
        }

        public virtual bool isDeviceListLoaded()
        {
            return this.getDeviceList() != null;
        }

        /// <summary>
        /// Returns the number of parsed devices even when the list is not swapped in because it is
        /// older. Parsing, preparation and matching all run before the lock is taken, so readers
        /// wait only for the swap. Read or parse failures come back as RuntimeException.
        /// </summary>
        public virtual int refreshDeviceList()
        {
            int result;
            try
            {
                DeviceListJson deviceListJson = (DeviceListJson)mapper.readValue(this.deviceListProvider.getData(), ClassLiteral<DeviceListJson>.Value);
                this.prepareDeviceList(deviceListJson);
                DeviceListMetadata deviceListMetadata = deviceListJson.getDeviceListMetadata();
                if (deviceListMetadata != null)
                {
                    // Before any filtering, the total is the full device count;
                    // filterDeviceList(int) leaves it as it is, and the test-based overload
                    // replaces it.
                    deviceListMetadata.setTotalResultCount(deviceListJson.getDevices().size());
                }
                DeviceJson deviceJson = this.identifyMyDevice(deviceListJson);
                int num = deviceListJson.getDevices().size();
                // The parsed count fills the placeholder and the identified device's chipset is
                // appended to the message, so the device found here must not be null.
                DeviceListServiceImpl.log.debug(new StringBuilder().append("parsed {} devices from devicelist json ").append(deviceJson.getChipset()).toString(), Integer.valueOf(num));
                Class obj = ClassLiteral<DeviceListServiceImpl>.Value;
                Monitor.Enter(obj);
                try
                {
                    // The list and myDevice are replaced together within one lock hold, so readers
                    // never see a list paired with a device identified from another list.
                    if (this.isNewList(this.deviceList, deviceListJson))
                    {
                        this.deviceList = deviceListJson;
                        this.myDevice = deviceJson;
                    }
                }
                finally
                {
                    Monitor.Exit(obj);
                }
                result = num;
            }
            catch (IOException cause)
            {
                throw new RuntimeException("Could not process device list JSON.", cause);
            }
            return result;
        }

        private DeviceJson identifyMyDevice()
        {
            return this.identifyMyDevice(this.getDeviceList());
        }

        /// <summary>
        /// Applies the product's default test filter with empty text, sort, OS and OS-version
        /// filters and no reverse ordering. Only the result count in the metadata is updated.
        /// </summary>
        public virtual string filterDeviceList(int amount)
        {
            DeviceListJson deviceList = this.getDeviceList();
            // Filtering and setDevices act on a new DeviceListJson built from the cached list, and
            // the cached reference stays in place.
            DeviceListJson deviceListJson = new DeviceListJson(deviceList);
            List list = DeviceUtil.filter(deviceListJson.getDevices(), amount, "", "", false, new string[0], "", this.getTestAndPresetTypeForFiltering());
            deviceListJson.setDevices(list);
            DeviceListMetadata deviceListMetadata = deviceListJson.getDeviceListMetadata();
            if (deviceListMetadata != null)
            {
                deviceListMetadata.setResultCount(list.size());
            }
            string result;
            try
            {
                result = mapper.writeValueAsString(deviceListJson);
            }
            catch (JsonProcessingException cause)
            {
                throw new RuntimeException("Could not process device list JSON.", cause);
            }
            return result;
        }

        /// <summary>
        /// Returns "{}" when no list is loaded. In the metadata, the result count is the size of
        /// the filtered page, and the total is the summed per-test count of scored devices under
        /// the OS-version filter.
        /// </summary>
        public virtual string filterDeviceList(TestAndPresetType testAndPresetType, int amount, string filter, string sort, Boolean reverse, string[] osFilters, string osVersionFilter)
        {
            DeviceListJson deviceList = this.getDeviceList();
            if (deviceList == null)
            {
                return "{}";
            }
            DeviceListJson deviceListJson = new DeviceListJson(deviceList);
            ImmutableList groupedTestsByTest = this.getGroupedTestsByTest(testAndPresetType);
            List list = DeviceUtil.filter(deviceListJson.getDevices(), amount, filter, sort, reverse.booleanValue(), osFilters, osVersionFilter, groupedTestsByTest);
            int num = 0;
            Iterator iterator = groupedTestsByTest.iterator();
            while (iterator.hasNext())
            {
                TestAndPresetType testAndPresetType2 = (TestAndPresetType)iterator.next();
                // The count is taken from the unfiltered devices, before setDevices swaps in the
                // filtered list below.
                num += this.getDeviceCount(deviceListJson, testAndPresetType2, osVersionFilter);
            }
            deviceListJson.setDevices(list);
            DeviceListMetadata deviceListMetadata = deviceListJson.getDeviceListMetadata();
            if (deviceListMetadata != null)
            {
                deviceListMetadata.setResultCount(list.size());
                deviceListMetadata.setTotalResultCount(num);
            }
            string result;
            try
            {
                result = mapper.writeValueAsString(deviceListJson);
            }
            catch (JsonProcessingException cause)
            {
                throw new RuntimeException("Could not process device list JSON.", cause);
            }
            return result;
        }

        /// <summary>
        /// Collects the OS versions of reference scores whose test equals the given one. Versions
        /// that parse as integers come first, ordered by OsVersionComparator, then all others in
        /// natural string order. Null or empty versions are skipped, and a missing test, list,
        /// metadata or reference-score list yields an empty list.
        /// </summary>
        public virtual List getOsVersionList(TestAndPresetType testAndPresetType)
        {
            List result = new ArrayList();
            List numericVersions = new ArrayList();
            List otherVersions = new ArrayList();
            DeviceListJson deviceList = this.getDeviceList();
            if (testAndPresetType == null || deviceList == null)
            {
                return result;
            }
            DeviceListMetadata deviceListMetadata = deviceList.getDeviceListMetadata();
            if (deviceListMetadata == null)
            {
                return result;
            }
            List referenceScores = deviceListMetadata.getReferenceScores();
            if (referenceScores == null)
            {
                return result;
            }
            Iterator iterator = referenceScores.iterator();
            while (iterator.hasNext())
            {
                MaxAndAvgReferenceScoreJson maxAndAvgReferenceScoreJson = (MaxAndAvgReferenceScoreJson)iterator.next();
                if (testAndPresetType.equals(maxAndAvgReferenceScoreJson.getTestAndPresetType()))
                {
                    string osVersion = maxAndAvgReferenceScoreJson.getOsVersion();
                    if (osVersion != null && !"".Equals(osVersion))
                    {
                        Integer number;
                        try
                        {
                            // Only the parse result matters: a value such as "12" goes to the
                            // numeric group, while "12.1" or "S" throws NumberFormatException and
                            // goes to the other group.
                            number = Integer.valueOf(Integer.parseInt(osVersion));
                        }
                        catch (NumberFormatException)
                        {
                            number = null;
                        }
                        if (number == null)
                        {
                            otherVersions.add(osVersion);
                        }
                        else
                        {
                            numericVersions.add(osVersion);
                        }
                    }
                }
            }
            Collections.sort(numericVersions, new OsVersionComparator(this));
            Collections.sort(otherVersions);
            result.addAll(numericVersions);
            result.addAll(otherVersions);
            return result;
        }

        /// <summary>
        /// Narrows the device list with DeviceUtil.filterScoreDetails using the given amount, id
        /// and test name, and sets the result count to the size of the filtered list. The total
        /// count is left unchanged.
        /// </summary>
        public virtual string filterDeviceListScoreDetails(int amount, string id, string benchmarkTest)
        {
            DeviceListJson deviceList = this.getDeviceList();
            DeviceListJson deviceListJson = new DeviceListJson(deviceList);
            List list = DeviceUtil.filterScoreDetails(deviceListJson.getDevices(), amount, id, benchmarkTest);
            deviceListJson.setDevices(list);
            DeviceListMetadata deviceListMetadata = deviceListJson.getDeviceListMetadata();
            if (deviceListMetadata != null)
            {
                deviceListMetadata.setResultCount(list.size());
            }
            string result;
            try
            {
                result = mapper.writeValueAsString(deviceListJson);
            }
            catch (JsonProcessingException cause)
            {
                throw new RuntimeException("Could not process device list JSON.", cause);
            }
            return result;
        }
    }
}
