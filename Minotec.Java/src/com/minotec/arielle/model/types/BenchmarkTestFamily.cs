/*
 * Defines a Java-style enumeration of benchmark test families, where each constant carries a name,
 * an ordinal, the host products it runs under, a camel-case name and its allowed presets. Static
 * fields initialize in textual order: the 85 constants, then the enumConstants array, then the
 * grouping sets, then lookup tables built from them. BY_PRODUCT indexes families by host product
 * by scanning values(), and BATTERY_TEST_TO_BASE_TEST pairs each battery family with a base family
 * by rewriting its name. The public queries (getByProduct, getUniqueByProduct, the
 * complementary-test lookups and tryParseCamelCaseName) only read these tables after the type has
 * initialized.
 */
using System;
using System.Text;
using com.google.common.collect;
using com.minotec.arielle.util;
using java.util;

namespace com.minotec.arielle.model.types
{
    /// <summary>
    /// Every instance is one of the static constants below, because both constructors are private.
    /// Each constant passes an ordinal equal to its index in enumConstants, so ordinals run without
    /// gaps from 0 to 84.
    /// </summary>
    [Serializable]
    public sealed class BenchmarkTestFamily : java.lang.Enum
    {
        /// <summary>
        /// This is the fallback that tryParseCamelCaseName returns for a null or unmatched name. It
        /// uses the four-argument constructor, so its camel-case name comes from the product's
        /// short name rather than from a literal.
        /// </summary>
        internal static BenchmarkTestFamily UnknownFamily = new BenchmarkTestFamily("UNKNOWN", 0, Product.UnknownProduct, Preset.UnknownOnlySet);

        /// <summary>
        /// This constant names its host product set and camel-case name explicitly. Its default
        /// preset is PerformancePreset, because getDefaultPreset returns the first preset in the
        /// order given here.
        /// </summary>
        internal static BenchmarkTestFamily TestingFamily = new BenchmarkTestFamily("TESTING", 1,
              ImmutableSet.of(Product.TestProduct),
              "Test",
              ImmutableSet.of(
                    Preset.PerformancePreset,
                    Preset.EntryPreset,
                    Preset.ExtremePreset,
                    Preset.CustomPreset));

        /// <summary>
        /// This constant shares Product.PcmaOnlySet with the PCMA families further down. It still
        /// gets its own camel-case name "InDev" and is not a member of PcmaFamilies.
        /// </summary>
        internal static BenchmarkTestFamily InDevWorkloadsFamily = new BenchmarkTestFamily("IN_DEV_WORKLOADS", 2,
                Product.PcmaOnlySet,
                "InDev",
                Preset.DefaultOnlySet);

        /// <summary>
        /// Because this uses the four-argument constructor, the camel-case name is derived from
        /// Product.SystemInfoProduct's short name through WordUtils.capitalize instead of being
        /// spelled out.
        /// </summary>
        internal static BenchmarkTestFamily BareSystemInfoFamily = new BenchmarkTestFamily("BARE_SYSTEM_INFO", 3,
                Product.SystemInfoProduct,
                Preset.DefaultOnlySet);

        /// <summary>
        /// Pcm05TestFamily, PcmvTestFamily and Pcm7TestFamily each host on a single product, so
        /// each has a one-element host set and a derived camel-case name.
        /// </summary>
        internal static BenchmarkTestFamily Pcm05TestFamily = new BenchmarkTestFamily("PCM05_TEST", 4,
                Product.PcMark05Product, Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily PcmvTestFamily = new BenchmarkTestFamily("PCMV_TEST", 5,
                Product.PcMarkVantageProduct, Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Pcm7TestFamily = new BenchmarkTestFamily("PCM7_TEST", 6,
                Product.PcMark7Product, Preset.DefaultCustomSet);

        /// <summary>
        /// Each PCM8 and PCM85 battery constant must have a base constant whose name is the same
        /// without "_BATTERY". Here that base is "PCM8_WORK_TEST", which getBatteryTestToBaseTest
        /// finds for PCM8_WORK_BATTERY_TEST.
        /// </summary>
        internal static BenchmarkTestFamily Pcm8WorkTestFamily = new BenchmarkTestFamily("PCM8_WORK_TEST", 7,
                Product.Pcm8OnlySet, "Pcm8Work", Preset.DefaultCustomSet);

        /// <summary>
        /// This constant is listed in Pcm8BatteryFamilies. During static initialization its name
        /// "PCM8_WORK_BATTERY_TEST" becomes "PCM8_WORK_TEST", which is how it gets paired with
        /// Pcm8WorkTestFamily.
        /// </summary>
        internal static BenchmarkTestFamily Pcm8WorkBatteryTestFamily = new BenchmarkTestFamily("PCM8_WORK_BATTERY_TEST", 8,
                Product.Pcm8OnlySet, "Pcm8WorkBattery", Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Pcm8HomeTestFamily = new BenchmarkTestFamily("PCM8_HOME_TEST", 9,
                Product.Pcm8OnlySet, "Pcm8Home", Preset.AccConvCustomSet);

        internal static BenchmarkTestFamily Pcm8HomeBatteryTestFamily = new BenchmarkTestFamily("PCM8_HOME_BATTERY_TEST", 10,
                Product.Pcm8OnlySet, "Pcm8HomeBattery", Preset.AccConvCustomSet);

        internal static BenchmarkTestFamily Pcm8CreativeTestFamily = new BenchmarkTestFamily("PCM8_CREATIVE_TEST", 11,
                Product.Pcm8OnlySet, "Pcm8Creative", Preset.AccConvCustomSet);

        internal static BenchmarkTestFamily Pcm8CreativeBatteryTestFamily = new BenchmarkTestFamily(
                "PCM8_CREATIVE_BATTERY_TEST", 12,
                Product.Pcm8OnlySet, "Pcm8CreativeBattery", Preset.AccConvCustomSet);

        internal static BenchmarkTestFamily Pcm8AdobeTestFamily = new BenchmarkTestFamily("PCM8_ADOBE_TEST", 13,
                Product.Pcm8OnlySet, "Pcm8AdobeCreativeSuite", Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Pcm8AdobeBatteryTestFamily = new BenchmarkTestFamily("PCM8_ADOBE_BATTERY_TEST", 14,
                Product.Pcm8OnlySet, "Pcm8AdobeCreativeSuiteBattery", Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Pcm8OfficeTestFamily = new BenchmarkTestFamily("PCM8_OFFICE_TEST", 15,
                Product.Pcm8OnlySet, "Pcm8MicrosoftOffice", Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Pcm8OfficeBatteryTestFamily = new BenchmarkTestFamily(
                "PCM8_OFFICE_BATTERY_TEST", 16,
                Product.Pcm8OnlySet, "Pcm8MicrosoftOfficeBattery", Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Pcm8StorageTestFamily = new BenchmarkTestFamily("PCM8_STORAGE_TEST", 17,
                Product.Pcm8OnlySet, "Pcm8Storage", Preset.DefaultCustomSet);

        /// <summary>
        /// The camel-case names of this constant and the next one differ only by "85" versus "8".
        /// tryParseCamelCaseName compares names exactly, so the two never collide.
        /// </summary>
        internal static BenchmarkTestFamily Pcm85ExpandedStorageTestFamily = new BenchmarkTestFamily(
                "PCM85_EXPANDED_STORAGE_TEST", 18,
                Product.Pcm8OnlySet, "Pcm85ExpandedStorage", Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Pcm8ExpandedStorageTestFamily = new BenchmarkTestFamily(
                "PCM8_EXPANDED_STORAGE_TEST", 19,
                Product.Pcm8OnlySet, "Pcm8ExpandedStorage", Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Pcm85AdobeV2TestFamily = new BenchmarkTestFamily("PCM85_ADOBEV2_TEST", 20,
                Product.Pcm8OnlySet, "Pcm85AdobeCreativeCloudv2", Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Pcm85AdobeV2BatteryTestFamily = new BenchmarkTestFamily(
                "PCM85_ADOBEV2_BATTERY_TEST", 21,
                Product.Pcm8OnlySet, "Pcm85AdobeCreativeCloudv2Battery", Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Pcm85StorageV2TestFamily = new BenchmarkTestFamily("PCM85_STORAGEV2_TEST", 22,
                Product.Pcm8OnlySet, "Pcm85Storagev2", Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Pcm85ExpandedStorageV2TestFamily = new BenchmarkTestFamily(
                "PCM85_EXPANDED_STORAGEV2_TEST", 23,
                Product.Pcm8OnlySet, "Pcm85ExpandedStoragev2", Preset.DefaultCustomSet);

        /// <summary>
        /// This constant is not in any battery set. Adding it to BatteryFamilies would make
        /// getBatteryTestToBaseTest look for "PCM8_BATTERY_TEST" with "_BATTERY" removed, which is
        /// "PCM8_TEST". No such constant exists, so type initialization would throw.
        /// </summary>
        [Obsolete]
        internal static BenchmarkTestFamily Pcm8BatteryTestFamily = new BenchmarkTestFamily("PCM8_BATTERY_TEST", 24,
                Product.Pcm8OnlySet, "Pcm8Battery", Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Pcm85WorkTestFamily = new BenchmarkTestFamily("PCM85_WORK_TEST", 25,
                Product.Pcm8OnlySet, "Pcm85Work", Preset.AccConvCustomSet);

        internal static BenchmarkTestFamily Pcm85WorkBatteryTestFamily = new BenchmarkTestFamily("PCM85_WORK_BATTERY_TEST", 26,
                Product.Pcm8OnlySet, "Pcm85WorkBattery", Preset.AccConvCustomSet);

        internal static BenchmarkTestFamily Pcm85HomeTestFamily = new BenchmarkTestFamily("PCM85_HOME_TEST", 27,
                Product.Pcm8OnlySet, "Pcm85Home", Preset.AccConvCustomSet);

        internal static BenchmarkTestFamily Pcm85HomeBatteryTestFamily = new BenchmarkTestFamily("PCM85_HOME_BATTERY_TEST", 28,
                Product.Pcm8OnlySet, "Pcm85HomeBattery", Preset.AccConvCustomSet);

        internal static BenchmarkTestFamily Pcm85CreativeTestFamily = new BenchmarkTestFamily("PCM85_CREATIVE_TEST", 29,
                Product.Pcm8OnlySet, "Pcm85Creative", Preset.AccConvCustomSet);

        internal static BenchmarkTestFamily Pcm85CreativeBatteryTestFamily = new BenchmarkTestFamily(
                "PCM85_CREATIVE_BATTERY_TEST", 30,
                Product.Pcm8OnlySet, "Pcm85CreativeBattery", Preset.AccConvCustomSet);

        /// <summary>
        /// Unlike the other PCM8 constants, this one hosts on an explicit set holding only
        /// Product.TestProduct, and its presets come from Preset.AccConvSet rather than
        /// AccConvCustomSet.
        /// </summary>
        internal static BenchmarkTestFamily Pcm8OpenClTestFamily = new BenchmarkTestFamily("PCM8_OPENCL_TEST", 31,
                ImmutableSet.of(
                        Product.TestProduct),
                "Pcm8OpenCl",
                Preset.AccConvSet);

        /// <summary>
        /// The DM constants from here to Dm11TestFamily use the four-argument constructor, so each
        /// has one host product and a camel-case name derived from that product's short name.
        /// </summary>
        internal static BenchmarkTestFamily Dm06TestFamily = new BenchmarkTestFamily("DM06_TEST", 32,
                Product.Dm06Product, Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Dm05TestFamily = new BenchmarkTestFamily("DM05_TEST", 33,
                Product.Dm05Product, Preset.DefaultCustomSet);

        internal static BenchmarkTestFamily Dm03TestFamily = new BenchmarkTestFamily("DM03_TEST", 34,
                Product.Dm03Product, Preset.DefaultCustomSet);

        /// <summary>
        /// This is the only preset list in the DM block that includes HighPreset. Its default
        /// preset is PerformancePreset because that is listed first.
        /// </summary>
        internal static BenchmarkTestFamily DmvTestFamily = new BenchmarkTestFamily("DMV_TEST", 35,
                Product.DmVantageProduct,
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.EntryPreset,
                        Preset.HighPreset,
                        Preset.ExtremePreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily Dm11TestFamily = new BenchmarkTestFamily("DM11_TEST", 36,
                Product.Dm11Product,
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.EntryPreset,
                        Preset.ExtremePreset,
                        Preset.CustomPreset));

        /// <summary>
        /// getDefaultPreset returns PerformancePreset here. isCustomSupported is true because
        /// CustomPreset is in the list.
        /// </summary>
        internal static BenchmarkTestFamily FireStrikeFamily = new BenchmarkTestFamily("FIRE_STRIKE", 37,
                Product.Pcm10DmSet,
                "FireStrike",
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.ExtremePreset,
                        Preset.UltraPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily SkyDiverFamily = new BenchmarkTestFamily("SKY_DIVER", 38,
                Product.DmWindowsOnlySet,
                "SkyDiver",
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.UnlimitedPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily CloudGateFamily = new BenchmarkTestFamily("CLOUD_GATE", 39,
                Product.DmWindowsOnlySet,
                "CloudGate",
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily IceStormFamily = new BenchmarkTestFamily("ICE_STORM", 40,
                Product.DmAllPlatformsSet,
                "IceStorm",
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.ExtremePreset,
                        Preset.UnlimitedPreset,
                        Preset.CustomPreset));

        /// <summary>
        /// The only preset is CustomPreset, so for this family getDefaultPreset and the custom
        /// preset are the same value.
        /// </summary>
        internal static BenchmarkTestFamily FarandoleFamily = new BenchmarkTestFamily("FARANDOLE", 41,
                Product.DmAllPlatformsSet,
                "Farandole",
                ImmutableSet.of(
                        Preset.CustomPreset));

        /// <summary>
        /// This is the single DM battery family. It sits directly in BatteryFamilies, and its name
        /// with "_BATTERY" removed is "ICE_STORM", so it pairs with IceStormFamily.
        /// </summary>
        internal static BenchmarkTestFamily IceStormBatteryFamily = new BenchmarkTestFamily("ICE_STORM_BATTERY", 42,
                Product.DmAllPlatformsSet,
                "IceStormBattery",
                ImmutableSet.of(
                        Preset.PerformancePreset));

        /// <summary>
        /// This list has no PerformancePreset. getDefaultPreset therefore returns Es30Preset, the
        /// first entry. CustomPreset is last, so isCustomSupported is true.
        /// </summary>
        internal static BenchmarkTestFamily SlingShotFamily = new BenchmarkTestFamily("SLING_SHOT", 43,
                Product.DmAllPlatformsSet,
                "SlingShot",
                ImmutableSet.of(
                        Preset.Es30Preset,
                        Preset.Es31Preset,
                        Preset.Es30UnlimitedPreset,
                        Preset.Es31UnlimitedPreset,
                        Preset.Es30HdrPreset,
                        Preset.Es31HdrPreset,
                        Preset.Es30HdrUnlimitedPreset,
                        Preset.Es31HdrUnlimitedPreset,
                        Preset.Dx11Preset,
                        Preset.Dx11UnlimitedPreset,
                        Preset.MetalPreset,
                        Preset.MetalUnlimitedPreset,
                        Preset.VulkanPreset,
                        Preset.VulkanUnlimitedPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily IceStormUltraFamily = new BenchmarkTestFamily("ICE_STORM_ULTRA", 44,
                Product.DmMobilePlatformsSet,
                "IceStormUltra",
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.UnlimitedPreset,
                        Preset.CustomPreset));

        /// <summary>
        /// The six PCMA constants from here to PcmaComputerVisionFamily make up PcmaFamilies. The
        /// two battery ones, PCMA_WORK_BATTERY and PCMA_WORK_V2_BATTERY, pair with PCMA_WORK and
        /// PCMA_WORK_V2 once "_BATTERY" is removed.
        /// </summary>
        internal static BenchmarkTestFamily PcmaWorkFamily = new BenchmarkTestFamily("PCMA_WORK", 45,
                Product.PcmaOnlySet, "PcmaWork", Preset.DefaultOnlySet);

        internal static BenchmarkTestFamily PcmaWorkV2Family = new BenchmarkTestFamily("PCMA_WORK_V2", 46,
              Product.PcmaOnlySet, "PcmaWorkv2", Preset.DefaultOnlySet);

        internal static BenchmarkTestFamily PcmaWorkBatteryFamily = new BenchmarkTestFamily("PCMA_WORK_BATTERY", 47,
                Product.PcmaOnlySet, "PcmaWorkBattery", Preset.DefaultOnlySet);

        internal static BenchmarkTestFamily PcmaWorkV2BatteryFamily = new BenchmarkTestFamily("PCMA_WORK_V2_BATTERY", 48,
                Product.PcmaOnlySet, "PcmaWorkv2Battery", Preset.DefaultOnlySet);

        internal static BenchmarkTestFamily PcmaStorageFamily = new BenchmarkTestFamily("PCMA_STORAGE", 49,
                Product.PcmaOnlySet, "PcmaStorage", Preset.DefaultOnlySet);

        internal static BenchmarkTestFamily PcmaComputerVisionFamily = new BenchmarkTestFamily("PCMA_COMPUTER_VISION", 50,
                Product.PcmaOnlySet, "PcmaComputerVision", Preset.DefaultOnlySet);

        /// <summary>
        /// This constant is still in enumConstants, so values(), BY_PRODUCT and
        /// tryParseCamelCaseName include it even though it is marked Obsolete.
        /// </summary>
        [Obsolete]
        internal static BenchmarkTestFamily PromoFamily = new BenchmarkTestFamily("PROMO", 51,
                Product.DmMobilePlatformsSet,
                "Promo",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.PcmarkPreset));

        internal static BenchmarkTestFamily PromoIceStormFamily = new BenchmarkTestFamily("PROMO_ICE_STORM", 52,
                Product.DmMobilePlatformsSet,
                "PromoIceStorm",
                ImmutableSet.of(Preset.DefaultPreset));

        internal static BenchmarkTestFamily PromoPcmaWorkFamily = new BenchmarkTestFamily("PROMO_PCMA_WORK", 53,
                Product.DmMobilePlatformsSet,
                "PromoPcmaWork",
                ImmutableSet.of(Preset.DefaultPreset));

        /// <summary>
        /// The four latency constants and VrmarkFamily each host on a one-element set holding
        /// Product.VrMarkProduct. Each allows exactly one preset, and that preset is also its
        /// default.
        /// </summary>
        internal static BenchmarkTestFamily VrmarkLatencyDisplayFamily = new BenchmarkTestFamily("VRMARK_LATENCY_DISPLAY", 54,
                ImmutableSet.of(Product.VrMarkProduct), "Latency", ImmutableSet.of(Preset.DefaultPreset));

        internal static BenchmarkTestFamily VrmarkLatencyVrFamily = new BenchmarkTestFamily("VRMARK_LATENCY_VR", 55,
                ImmutableSet.of(Product.VrMarkProduct), "LatencyVr", ImmutableSet.of(Preset.DefaultPreset));

        internal static BenchmarkTestFamily VrmarkLatencyAndroidFamily = new BenchmarkTestFamily("VRMARK_LATENCY_ANDROID", 56,
                ImmutableSet.of(Product.VrMarkProduct), "LatencyAndroid", ImmutableSet.of(Preset.DefaultPreset));

        internal static BenchmarkTestFamily VrmarkLatencyOculusVrFamily = new BenchmarkTestFamily("VRMARK_LATENCY_OCULUS_VR", 57,
                ImmutableSet.of(Product.VrMarkProduct), "LatencyOculusVr", ImmutableSet.of(Preset.DefaultPreset));

        internal static BenchmarkTestFamily VrmarkFamily = new BenchmarkTestFamily("VRMARK", 58,
                ImmutableSet.of(Product.VrMarkProduct), "Performance", ImmutableSet.of(Preset.PerformancePreset));

        internal static BenchmarkTestFamily TimeSpyFamily = new BenchmarkTestFamily("TIME_SPY", 59,
                Product.DmWindowsOnlySet,
                "TimeSpy",
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.ExtremePreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily NightRaidFamily = new BenchmarkTestFamily("NIGHT_RAID", 60,
                Product.DmWindowsOnlySet,
                "NightRaid",
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily VrTeaserFamily = new BenchmarkTestFamily("VR_TEASER", 61,
                Product.DmWindowsOnlySet,
                "VrTeaser",
                ImmutableSet.of(
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily VrPerformanceFamily = new BenchmarkTestFamily("VR_PERFORMANCE", 62,
                Product.DmWindowsOnlySet,
                "VrPerformance",
                ImmutableSet.of(
                        Preset.PerformancePreset));

        /// <summary>
        /// For the room families, getDefaultPreset returns DesktopPreset, the first preset listed.
        /// The orange and blue rooms host on Product.DmVrmSet, while the cyan room hosts on
        /// DmWindowsOnlySet.
        /// </summary>
        internal static BenchmarkTestFamily VrPerformanceOrangeRoomFamily = new BenchmarkTestFamily("VR_PERFORMANCE_ORANGE_ROOM", 63,
                Product.DmVrmSet,
                "VrPerformanceOrangeRoom",
                ImmutableSet.of(
                        Preset.DesktopPreset,
                        Preset.HmdPreset,
                        Preset.ExperienceDesktopPreset,
                        Preset.ExperienceHmdPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily VrPerformanceBlueRoomFamily = new BenchmarkTestFamily("VR_PERFORMANCE_BLUE_ROOM", 64,
                Product.DmVrmSet,
                "VrPerformanceBlueRoom",
                ImmutableSet.of(
                        Preset.DesktopPreset,
                        Preset.HmdPreset,
                        Preset.ExperienceDesktopPreset,
                        Preset.ExperienceHmdPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily VrPerformanceCyanRoomFamily = new BenchmarkTestFamily("VR_PERFORMANCE_CYAN_ROOM", 65,
                Product.DmWindowsOnlySet,
                "VrPerformanceCyanRoom",
                ImmutableSet.of(
                        Preset.DesktopPreset,
                        Preset.HmdPreset,
                        Preset.ExperienceDesktopPreset,
                        Preset.ExperienceHmdPreset,
                        Preset.CustomPreset));

        /// <summary>
        /// The three VRMA room families share one preset list. Its default is PerformancePreset,
        /// followed by the four Sust presets, ExperienceHmdPreset and CustomPreset.
        /// </summary>
        internal static BenchmarkTestFamily VrmaIndigoRoomFamily = new BenchmarkTestFamily("VRMA_INDIGO_ROOM", 66,
                Product.VrmMobileSet,
                "VrmaIndigoRoom",
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.SustQuickPreset,
                        Preset.SustHourPreset,
                        Preset.SustDayPreset,
                        Preset.SustWeekPreset,
                        Preset.ExperienceHmdPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily VrmaPurpleRoomFamily = new BenchmarkTestFamily("VRMA_PURPLE_ROOM", 67,
                Product.VrmMobileSet,
                "VrmaPurpleRoom",
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.SustQuickPreset,
                        Preset.SustHourPreset,
                        Preset.SustDayPreset,
                        Preset.SustWeekPreset,
                        Preset.ExperienceHmdPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily VrmaAmberRoomFamily = new BenchmarkTestFamily("VRMA_AMBER_ROOM", 68,
                Product.VrmMobileSet,
                "VrmaAmberRoom",
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.SustQuickPreset,
                        Preset.SustHourPreset,
                        Preset.SustDayPreset,
                        Preset.SustWeekPreset,
                        Preset.ExperienceHmdPreset,
                        Preset.CustomPreset));

        /// <summary>
        /// This family has no CustomPreset, so isCustomSupported returns false. It is one of the
        /// two members of StressFamilies.
        /// </summary>
        internal static BenchmarkTestFamily FireStrikeStressTestFamily = new BenchmarkTestFamily("FIRE_STRIKE_STRESS_TEST", 69,
                Product.DmWindowsOnlySet,
                "FireStrikeStressTest",
                ImmutableSet.of(
                        Preset.PerformancePreset,
                        Preset.ExtremePreset,
                        Preset.UltraPreset));

        internal static BenchmarkTestFamily SkyDiverStressTestFamily = new BenchmarkTestFamily("SKY_DIVER_STRESS_TEST", 70,
                Product.DmWindowsOnlySet,
                "SkyDiverStressTest",
                ImmutableSet.of(
                        Preset.PerformancePreset));

        internal static BenchmarkTestFamily TimeSpyStressTestFamily = new BenchmarkTestFamily("TIME_SPY_STRESS_TEST", 71,
                Product.DmWindowsOnlySet,
                "TimeSpyStressTest",
                ImmutableSet.of(
                        Preset.PerformancePreset));

        /// <summary>
        /// The PCM10 constants all host on Product.Pcm10OnlySet and list DefaultPreset before
        /// CustomPreset. getDefaultPreset therefore returns DefaultPreset for each of them.
        /// </summary>
        internal static BenchmarkTestFamily Pcm10BenchmarkFamily = new BenchmarkTestFamily("PCM10_BENCHMARK", 72,
                Product.Pcm10OnlySet,
                "Pcm10Benchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily Pcm10ExpressBenchmarkFamily = new BenchmarkTestFamily("PCM10_EXPRESS_BENCHMARK", 73,
                Product.Pcm10OnlySet,
                "Pcm10ExpressBenchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily Pcm10ExtendedBenchmarkFamily = new BenchmarkTestFamily("PCM10_EXTENDED_BENCHMARK", 74,
                Product.Pcm10OnlySet,
                "Pcm10ExtendedBenchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        /// <summary>
        /// This and the other three PCM10 battery-life constants form Pcm10BatteryFamilies.
        /// Removing "_BATTERY" would turn "PCM10_BATTERYLIFE_BENCHMARK" into "PCM10LIFE_BENCHMARK",
        /// which does not exist, so getBatteryTestToBaseTest pairs each of them with itself
        /// instead.
        /// </summary>
        internal static BenchmarkTestFamily Pcm10BatteryLifeBenchmarkFamily = new BenchmarkTestFamily("PCM10_BATTERYLIFE_BENCHMARK", 75,
                Product.Pcm10OnlySet,
                "Pcm10BatteryLifeBenchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily Pcm10BatteryLifeIdleBenchmarkFamily = new BenchmarkTestFamily("PCM10_BATTERYLIFE_IDLE_BENCHMARK", 76,
                Product.Pcm10OnlySet, "Pcm10BatteryLifeIdleBenchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily Pcm10BatteryLifeGamingBenchmarkFamily = new BenchmarkTestFamily("PCM10_BATTERYLIFE_GAMING_BENCHMARK",
                77,
                Product.Pcm10OnlySet, "Pcm10BatteryLifeGamingBenchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily Pcm10BatteryLifeVideoBenchmarkFamily = new BenchmarkTestFamily("PCM10_BATTERYLIFE_VIDEO_BENCHMARK",
                78,
                Product.Pcm10OnlySet, "Pcm10BatteryLifeVideoBenchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily Pcm10StorageBenchmarkFamily = new BenchmarkTestFamily("PCM10_STORAGE_BENCHMARK", 79,
                Product.Pcm10OnlySet, "Pcm10StorageBenchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily Pcm10ApplicationsBenchmarkFamily = new BenchmarkTestFamily("PCM10_APPLICATIONS_BENCHMARK", 80,
                Product.Pcm10OnlySet, "Pcm10ApplicationsBenchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        /// <summary>
        /// The four SERVERMARK constants host on Product.ServerMarkOnlySet and list DefaultPreset
        /// first, then CustomPreset.
        /// </summary>
        internal static BenchmarkTestFamily ServermarkVdiBenchmarkFamily = new BenchmarkTestFamily("SERVERMARK_VDI_BENCHMARK", 81,
                Product.ServerMarkOnlySet, "ServermarkVdiBenchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily ServermarkVdiVMwareBenchmarkFamily = new BenchmarkTestFamily("SERVERMARK_VDI_VMWARE_BENCHMARK", 82,
                Product.ServerMarkOnlySet, "ServermarkVdiVMwareBenchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily ServermarkMtBenchmarkFamily = new BenchmarkTestFamily("SERVERMARK_MT_BENCHMARK", 83,
                Product.ServerMarkOnlySet, "ServermarkMtBenchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        internal static BenchmarkTestFamily ServermarkWebBenchmarkFamily = new BenchmarkTestFamily("SERVERMARK_WEB_BENCHMARK", 84,
                Product.ServerMarkOnlySet, "ServermarkWebBenchmark",
                ImmutableSet.of(
                        Preset.DefaultPreset,
                        Preset.CustomPreset));

        /// <summary>
        /// This array is the source that values() clones. Entry order must match each constant's
        /// ordinal, and every constant must appear here, or values(), BY_PRODUCT and the name
        /// lookups will miss it. It must stay after the constants and before BY_PRODUCT. If
        /// BY_PRODUCT ran first, values() would clone a null array during type initialization.
        /// </summary>
        private static BenchmarkTestFamily[] enumConstants = new BenchmarkTestFamily[]
        {
            UnknownFamily, TestingFamily, InDevWorkloadsFamily, BareSystemInfoFamily, Pcm05TestFamily, PcmvTestFamily,
            Pcm7TestFamily, Pcm8WorkTestFamily, Pcm8WorkBatteryTestFamily, Pcm8HomeTestFamily, Pcm8HomeBatteryTestFamily,
            Pcm8CreativeTestFamily, Pcm8CreativeBatteryTestFamily, Pcm8AdobeTestFamily, Pcm8AdobeBatteryTestFamily,
            Pcm8OfficeTestFamily, Pcm8OfficeBatteryTestFamily, Pcm8StorageTestFamily, Pcm85ExpandedStorageTestFamily,
            Pcm8ExpandedStorageTestFamily, Pcm85AdobeV2TestFamily, Pcm85AdobeV2BatteryTestFamily, Pcm85StorageV2TestFamily,
            Pcm85ExpandedStorageV2TestFamily, Pcm8BatteryTestFamily, Pcm85WorkTestFamily, Pcm85WorkBatteryTestFamily,
            Pcm85HomeTestFamily, Pcm85HomeBatteryTestFamily, Pcm85CreativeTestFamily, Pcm85CreativeBatteryTestFamily,
            Pcm8OpenClTestFamily, Dm06TestFamily, Dm05TestFamily, Dm03TestFamily, DmvTestFamily, Dm11TestFamily,
            FireStrikeFamily, SkyDiverFamily, CloudGateFamily, IceStormFamily, FarandoleFamily, IceStormBatteryFamily,
            SlingShotFamily, IceStormUltraFamily, PcmaWorkFamily, PcmaWorkV2Family, PcmaWorkBatteryFamily,
            PcmaWorkV2BatteryFamily, PcmaStorageFamily, PcmaComputerVisionFamily, PromoFamily, PromoIceStormFamily,
            PromoPcmaWorkFamily, VrmarkLatencyDisplayFamily, VrmarkLatencyVrFamily, VrmarkLatencyAndroidFamily,
            VrmarkLatencyOculusVrFamily, VrmarkFamily, TimeSpyFamily, NightRaidFamily, VrTeaserFamily, VrPerformanceFamily,
            VrPerformanceOrangeRoomFamily, VrPerformanceBlueRoomFamily, VrPerformanceCyanRoomFamily, VrmaIndigoRoomFamily,
            VrmaPurpleRoomFamily, VrmaAmberRoomFamily, FireStrikeStressTestFamily, SkyDiverStressTestFamily,
            TimeSpyStressTestFamily, Pcm10BenchmarkFamily, Pcm10ExpressBenchmarkFamily, Pcm10ExtendedBenchmarkFamily,
            Pcm10BatteryLifeBenchmarkFamily, Pcm10BatteryLifeIdleBenchmarkFamily, Pcm10BatteryLifeGamingBenchmarkFamily,
            Pcm10BatteryLifeVideoBenchmarkFamily, Pcm10StorageBenchmarkFamily, Pcm10ApplicationsBenchmarkFamily,
            ServermarkVdiBenchmarkFamily, ServermarkVdiVMwareBenchmarkFamily, ServermarkMtBenchmarkFamily,
            ServermarkWebBenchmarkFamily
        };

        /// <summary>
        /// This set holds nine battery families, covering both PCM8 and PCM85 constants. Every
        /// member must have a matching base constant named without "_BATTERY", because
        /// BatteryFamilies includes this whole set.
        /// </summary>
        internal static ImmutableSet Pcm8BatteryFamilies = ImmutableSet.of(
                Pcm8WorkBatteryTestFamily,
                Pcm8HomeBatteryTestFamily,
                Pcm8CreativeBatteryTestFamily,
                Pcm8AdobeBatteryTestFamily,
                Pcm8OfficeBatteryTestFamily,
                Pcm85WorkBatteryTestFamily,
                Pcm85HomeBatteryTestFamily,
                Pcm85CreativeBatteryTestFamily,
                Pcm85AdobeV2BatteryTestFamily
                );

        /// <summary>
        /// This set has two members, and both pair with a non-battery PCMA base.
        /// </summary>
        internal static ImmutableSet PcmaBatteryFamilies = ImmutableSet.of(
            PcmaWorkBatteryFamily,
            PcmaWorkV2BatteryFamily
                );

        /// <summary>
        /// This set holds only the FireStrike and SkyDiver stress families.
        /// </summary>
        internal static ImmutableSet StressFamilies = ImmutableSet.of(
                FireStrikeStressTestFamily,
                SkyDiverStressTestFamily
                );


        /// <summary>
        /// Membership in this set switches off the "_BATTERY" rewrite in getBatteryTestToBaseTest,
        /// so every member maps to itself. A new PCM10 battery-life constant belongs here rather
        /// than in Pcm8BatteryFamilies.
        /// </summary>
        internal static ImmutableSet Pcm10BatteryFamilies = ImmutableSet.builder()
                .add(Pcm10BatteryLifeBenchmarkFamily)
                .add(Pcm10BatteryLifeGamingBenchmarkFamily)
                .add(Pcm10BatteryLifeIdleBenchmarkFamily)
                .add(Pcm10BatteryLifeVideoBenchmarkFamily)
                .build();

        /// <summary>
        /// The four groups merge into one set, and the builder drops duplicates. Iteration order is
        /// the PCMA members, then PCM8, then IceStormBatteryFamily, then PCM10, which makes 16
        /// entries in total. This field must precede BATTERY_TEST_TO_BASE_TEST, which iterates over
        /// it.
        /// </summary>
        internal static ImmutableSet BatteryFamilies = ImmutableSet.builder()
                .addAll(PcmaBatteryFamilies)
                .addAll(Pcm8BatteryFamilies)
                .add(IceStormBatteryFamily)
                .addAll(Pcm10BatteryFamilies)
                .build();

        /// <summary>
        /// This is an explicit list, not derived from host products. A new PCMA family has to be
        /// added here by hand to be reported by PCMA_TESTS.
        /// </summary>
        internal static ImmutableSet PcmaFamilies = ImmutableSet.of(
              PcmaWorkFamily,
              PcmaWorkV2Family,
              PcmaWorkBatteryFamily,
              PcmaWorkV2BatteryFamily,
              PcmaStorageFamily,
              PcmaComputerVisionFamily
              );

        /// <summary>
        /// The map gets one entry per Product, holding that product's families in ordinal order. A
        /// product with no families maps to an empty list rather than being absent.
        /// </summary>
        private static ImmutableMap BY_PRODUCT = getByProductMap();

        /// <summary>
        /// The value is read from BY_PRODUCT, so this line must stay below it. The set holds every
        /// family whose host products include Product.PcMark8Product, in ordinal order.
        /// </summary>
        internal static ImmutableSet Pcm8Families = ImmutableSet.copyOf((Collection)BY_PRODUCT.get(Product.PcMark8Product));

        /// <summary>
        /// This field is built from BatteryFamilies and enumConstants. If any battery family lacks
        /// a base, type initialization throws here.
        /// </summary>
        private static ImmutableBiMap BATTERY_TEST_TO_BASE_TEST = getBatteryTestToBaseTest();

        /// <summary>
        /// This is a multimap view of the battery-to-base pairs, with one value per key. The
        /// complementary-test lookups below read it forward, or through inverse() to go from base
        /// to battery.
        /// </summary>
        private static ImmutableMultimap COMPLEMENTARY_TEST_TO_BASE_TEST = BATTERY_TEST_TO_BASE_TEST.asMultimap();

        /// <summary>
        /// This holds the products the family runs under, as given by the constructor.
        /// getByProductMap and isDmTest match products against it.
        /// </summary>
        private ImmutableSet hostProducts;

        /// <summary>
        /// These are the allowed presets, in their given order. The first one is what
        /// getDefaultPreset returns.
        /// </summary>
        private ImmutableSet presets;

        /// <summary>
        /// This is set once by a constructor and compared exactly in tryParseCamelCaseName.
        /// </summary>
        private string camelCaseName;

        public static void EnsureLoaded()
        {
        }

        /// <summary>
        /// This getter is marked Obsolete, but tryParseCamelCaseName relies on it for every
        /// comparison.
        /// </summary>
        [Obsolete]
        public string getCamelCaseName()
        {
            return camelCaseName;
        }

        public static BenchmarkTestFamily[] values()
        {
            // Returning a clone means callers can reorder or overwrite the array they receive
            // without affecting enumConstants or later calls.
            return (BenchmarkTestFamily[])enumConstants.Clone();
        }

        public static BenchmarkTestFamily valueOf(string name)
        {
            // This resolves a constant by its enum name, such as "TIME_SPY", not by its camel-case
            // name. The lookup goes through the Java Enum machinery, using the Java class handle
            // that the IKVM runtime gives for this type.
            return (BenchmarkTestFamily)java.lang.Enum.valueOf(ikvm.runtime.Util.getClassFromTypeHandle(typeof(BenchmarkTestFamily).TypeHandle), name);
        }

        [Obsolete]
        public static ImmutableSet findComplementaryTestBaseTests(BenchmarkTestFamily complementaryTest)
        {
            // A family that is not in BatteryFamilies has no key. For such a family, the else
            // branch returns an empty set instead of anything null.
            if (COMPLEMENTARY_TEST_TO_BASE_TEST.containsKey(complementaryTest))
            {
                return ImmutableSet.copyOf((Collection)COMPLEMENTARY_TEST_TO_BASE_TEST.get(complementaryTest));
            }
            else
            {
                return ImmutableSet.of();
            }
        }

        [Obsolete]
        public static ImmutableSet findComplementaryTests(BenchmarkTestFamily baseTest)
        {
            // The inverse is requested on every call and is not stored in a field. A PCM10
            // battery-life family is its own base, so it comes back as its own complementary test.
            ImmutableMultimap inverseRelation = COMPLEMENTARY_TEST_TO_BASE_TEST.inverse();
            if (inverseRelation.containsKey(baseTest))
            {
                return ImmutableSet.copyOf((Collection)inverseRelation.get(baseTest));
            }
            else
            {
                return ImmutableSet.of();
            }
        }

        /// <summary>
        /// This returns the set passed to the constructor. For the four-argument constructor, that
        /// is a one-element set built from the single product.
        /// </summary>
        public ImmutableSet getHostProducts()
        {
            return hostProducts;
        }

        public static ImmutableList getByProduct(Product product)
        {
            // Every product in Product.values() was given a key during initialization. This check
            // therefore fails only for a product missing from that array. A product with no
            // families returns an empty list instead of throwing.
            if (BY_PRODUCT.containsKey(product))
            {
                return ((ImmutableList)BY_PRODUCT.get((object)product));
            }
            else
            {
                // The exception message names the product, so callers can see which lookup failed.
                throw new java.lang.IllegalArgumentException(
                        new java.lang.StringBuilder().append("No benchmark tests known for product ")
                            .append((object)product).toString()
                        );
            }
        }

        /// <summary>
        /// base(name, ordinal) records the enum name and position. The enum name is what name()
        /// returns in getBatteryTestToBaseTest and what valueOf matches against, so renaming a
        /// constant's first argument changes both.
        /// </summary>
        private BenchmarkTestFamily(string name, int ordinal, ImmutableSet hostProducts, string camelCaseName, ImmutableSet presets)
            : base(name, ordinal)
        {
            this.hostProducts = hostProducts;
            this.camelCaseName = camelCaseName;
            this.presets = presets;
        }

        /// <summary>
        /// This wraps the single product in a one-element set. It derives the camel-case name by
        /// passing that product's short name through WordUtils.capitalize, which is why the DM and
        /// older constants give no name literal.
        /// </summary>
        private BenchmarkTestFamily(string name, int ordinal, Product hostProduct, ImmutableSet presets)
            : this(name, ordinal, ImmutableSet.of(hostProduct), WordUtils.capitalize(hostProduct.getShortName()), presets)
        {
        }

        /// <summary>
        /// This runs during type initialization and checks every family against every product. A
        /// family whose host set holds several products therefore appears in each of their lists.
        /// </summary>
        private static ImmutableMap getByProductMap()
        {
            ImmutableMap.Builder builder = new ImmutableMap.Builder();
            Product[] products = Product.values();

            int productsLength = products.Length;
            int productsCounter;

            for (productsCounter = 0; productsCounter < productsLength; productsCounter++)
            {
                Product product = products[productsCounter];
                ImmutableList.Builder byProductBuilder = new ImmutableList.Builder();
                // values() clones enumConstants on each outer pass. This relies on the array
                // already being filled, which holds because the array field comes before
                // BY_PRODUCT.
                BenchmarkTestFamily[] families = values();

                int valuesLength = families.Length;

                for (int valuesCounter = 0; valuesCounter < valuesLength; valuesCounter++)
                {
                    BenchmarkTestFamily value = families[valuesCounter];
                    // Membership goes through the family's host set, so order within that set does
                    // not matter. Each list follows ordinal order, because the inner loop walks
                    // the array in that order.
                    if (value.getHostProducts().contains(product))
                    {
                        byProductBuilder.add((object)value);
                    }
                }

                // Every product receives an entry, even when its list is empty. This is what lets
                // getByProduct tell an unknown product apart from one that has no tests.
                builder.put((object)product, (object)byProductBuilder.build());
            }

            return builder.build();
        }

        /// <summary>
        /// Each battery family is paired with a base family found by name. The result is a bimap,
        /// so two battery families cannot share one base, and any duplicate would fail when the map
        /// is built.
        /// </summary>
        private static ImmutableBiMap getBatteryTestToBaseTest()
        {
            ImmutableBiMap.Builder builder = new ImmutableBiMap.Builder();
            java.util.Iterator iterator = BatteryFamilies.iterator();
            while (iterator.hasNext())
            {
                BenchmarkTestFamily batteryTest = (BenchmarkTestFamily)iterator.next();
                string expectedBaseTestName = batteryTest.name();
                // PCM10 battery-life names contain "_BATTERYLIFE", and rewriting them would
                // produce names that do not exist. They keep their own name, which makes them
                // their own base.
                if (!Pcm10BatteryFamilies.contains(batteryTest))
                {
                    // Replace removes every occurrence, not just the last. For example,
                    // "PCMA_WORK_V2_BATTERY" becomes "PCMA_WORK_V2", and
                    // "PCM85_CREATIVE_BATTERY_TEST" becomes "PCM85_CREATIVE_TEST".
                    expectedBaseTestName = expectedBaseTestName.Replace("_BATTERY", "");
                }
                bool foundBaseTest = false;
                BenchmarkTestFamily[] families = values();
                int valuesLength = families.Length;
                for (int valuesCounter = 0; valuesCounter < valuesLength; valuesCounter++)
                {
                    BenchmarkTestFamily baseTest = families[valuesCounter];
                    // This is an exact, case-sensitive match on the enum name. The loop stops at
                    // the first constant in ordinal order whose name matches.
                    if (baseTest.name().Equals(expectedBaseTestName))
                    {
                        builder.put(batteryTest, baseTest);
                        foundBaseTest = true;
                        break;
                    }
                }
                if (!foundBaseTest)
                {
                    // The exception is thrown while the static fields are initializing, so it
                    // prevents the whole type from loading rather than failing a single call.
                    throw new java.lang.IllegalStateException(
                            new java.lang.StringBuilder().append("No base test for battery test ").append((object)batteryTest).toString());
                }
            }
            return builder.build();
        }

        [Obsolete]
        public static BenchmarkTestFamily tryParseCamelCaseName(string camelCaseName)
        {
            if (camelCaseName == null)
            {
                return UnknownFamily;
            }

            BenchmarkTestFamily[] families = values();
            // The scan runs in ordinal order and returns the first match. If two constants shared
            // a camel-case name, the one with the lower ordinal would always win.
            foreach (BenchmarkTestFamily test in families)
            {
                if (test.getCamelCaseName().Equals("Pcm10BatteryLifeBenchmark"))
                {
                    try { java.lang.Thread.sleep(1L); } catch (java.lang.InterruptedException ex) { ex.printStackTrace(); }
                }
                // The comparison is case-sensitive. "timeSpy" does not match "TimeSpy" and falls
                // through to UnknownFamily.
                if (test.getCamelCaseName().Equals(camelCaseName))
                {
                    return test;
                }
            }

            return UnknownFamily;
        }

        /// <summary>
        /// This returns the ordered preset set given to the constructor. getDefaultPreset and
        /// isCustomSupported are computed from it.
        /// </summary>
        public ImmutableSet getPresets()
        {
            return presets;
        }

        /// <summary>
        /// This requires exactly one family for the product. Zero families throw just as two or
        /// more do, and the message lists the families found. An unknown product fails earlier,
        /// inside getByProduct.
        /// </summary>
        public static BenchmarkTestFamily getUniqueByProduct(Product product)
        {
            ImmutableList allForProduct = getByProduct(product);
            if (allForProduct.size() != 1)
            {
                throw new java.lang.IllegalArgumentException(
                    new java.lang.StringBuilder().append("Getting single benchmark test for product ")
                    .append((object)product)
                    .append(" because there are ")
                    .append(allForProduct.size())
                    .append(" tests defined for product. ")
                    .append((object)allForProduct)
                    .toString()
                    );
            }
            // The size check above guarantees that index 0 exists and is the only element.
            return (BenchmarkTestFamily)allForProduct.get(0);
        }

        public bool isDmTest()
        {
            // The result is true when at least one host product is also in Product.DmProductsSet.
            // The intersection is only counted, never kept.
            return Sets.intersection(Product.DmProductsSet, getHostProducts()).size() > 0;
        }

        public bool isCustomSupported()
        {
            // For example, this is true for FireStrikeFamily and false for
            // FireStrikeStressTestFamily, whose list stops at UltraPreset.
            return presets.contains(Preset.CustomPreset);
        }

        public Preset getDefaultPreset()
        {
            // This relies on the preset set keeping the order in which it was built. It returns
            // SlingShotFamily's Es30Preset and VrPerformanceOrangeRoomFamily's DesktopPreset. An
            // empty preset set would make get(0) fail.
            return (Preset)presets.asList().get(0);
        }

        /// <summary>
        /// These properties expose each constant under its enum name. They return the very same
        /// instances as the fields, so comparing them by reference with values() or valueOf results
        /// works.
        /// </summary>
        public static BenchmarkTestFamily UNKNOWN { get { return UnknownFamily; } }
        public static BenchmarkTestFamily TESTING { get { return TestingFamily; } }
        public static BenchmarkTestFamily IN_DEV_WORKLOADS { get { return InDevWorkloadsFamily; } }
        public static BenchmarkTestFamily BARE_SYSTEM_INFO { get { return BareSystemInfoFamily; } }
        public static BenchmarkTestFamily PCM05_TEST { get { return Pcm05TestFamily; } }
        public static BenchmarkTestFamily PCMV_TEST { get { return PcmvTestFamily; } }
        public static BenchmarkTestFamily PCM7_TEST { get { return Pcm7TestFamily; } }
        public static BenchmarkTestFamily PCM8_WORK_TEST { get { return Pcm8WorkTestFamily; } }
        public static BenchmarkTestFamily PCM8_WORK_BATTERY_TEST { get { return Pcm8WorkBatteryTestFamily; } }
        public static BenchmarkTestFamily PCM8_HOME_TEST { get { return Pcm8HomeTestFamily; } }
        public static BenchmarkTestFamily PCM8_HOME_BATTERY_TEST { get { return Pcm8HomeBatteryTestFamily; } }
        public static BenchmarkTestFamily PCM8_CREATIVE_TEST { get { return Pcm8CreativeTestFamily; } }
        public static BenchmarkTestFamily PCM8_CREATIVE_BATTERY_TEST { get { return Pcm8CreativeBatteryTestFamily; } }
        public static BenchmarkTestFamily PCM8_ADOBE_TEST { get { return Pcm8AdobeTestFamily; } }
        public static BenchmarkTestFamily PCM8_ADOBE_BATTERY_TEST { get { return Pcm8AdobeBatteryTestFamily; } }
        public static BenchmarkTestFamily PCM8_OFFICE_TEST { get { return Pcm8OfficeTestFamily; } }
        public static BenchmarkTestFamily PCM8_OFFICE_BATTERY_TEST { get { return Pcm8OfficeBatteryTestFamily; } }
        public static BenchmarkTestFamily PCM8_STORAGE_TEST { get { return Pcm8StorageTestFamily; } }
        public static BenchmarkTestFamily PCM85_EXPANDED_STORAGE_TEST { get { return Pcm85ExpandedStorageTestFamily; } }
        public static BenchmarkTestFamily PCM8_EXPANDED_STORAGE_TEST { get { return Pcm8ExpandedStorageTestFamily; } }
        public static BenchmarkTestFamily PCM85_ADOBEV2_TEST { get { return Pcm85AdobeV2TestFamily; } }
        public static BenchmarkTestFamily PCM85_ADOBEV2_BATTERY_TEST { get { return Pcm85AdobeV2BatteryTestFamily; } }
        public static BenchmarkTestFamily PCM85_STORAGEV2_TEST { get { return Pcm85StorageV2TestFamily; } }
        public static BenchmarkTestFamily PCM85_EXPANDED_STORAGEV2_TEST { get { return Pcm85ExpandedStorageV2TestFamily; } }
        [Obsolete]
        public static BenchmarkTestFamily PCM8_BATTERY_TEST { get { return Pcm8BatteryTestFamily; } }
        public static BenchmarkTestFamily PCM85_WORK_TEST { get { return Pcm85WorkTestFamily; } }
        public static BenchmarkTestFamily PCM85_WORK_BATTERY_TEST { get { return Pcm85WorkBatteryTestFamily; } }
        public static BenchmarkTestFamily PCM85_HOME_TEST { get { return Pcm85HomeTestFamily; } }
        public static BenchmarkTestFamily PCM85_HOME_BATTERY_TEST { get { return Pcm85HomeBatteryTestFamily; } }
        public static BenchmarkTestFamily PCM85_CREATIVE_TEST { get { return Pcm85CreativeTestFamily; } }
        public static BenchmarkTestFamily PCM85_CREATIVE_BATTERY_TEST { get { return Pcm85CreativeBatteryTestFamily; } }
        public static BenchmarkTestFamily PCM8_OPENCL_TEST { get { return Pcm8OpenClTestFamily; } }
        public static BenchmarkTestFamily DM06_TEST { get { return Dm06TestFamily; } }
        public static BenchmarkTestFamily DM05_TEST { get { return Dm05TestFamily; } }
        public static BenchmarkTestFamily DM03_TEST { get { return Dm03TestFamily; } }
        public static BenchmarkTestFamily DMV_TEST { get { return DmvTestFamily; } }
        public static BenchmarkTestFamily DM11_TEST { get { return Dm11TestFamily; } }
        public static BenchmarkTestFamily FIRE_STRIKE { get { return FireStrikeFamily; } }
        public static BenchmarkTestFamily SKY_DIVER { get { return SkyDiverFamily; } }
        public static BenchmarkTestFamily CLOUD_GATE { get { return CloudGateFamily; } }
        public static BenchmarkTestFamily ICE_STORM { get { return IceStormFamily; } }
        public static BenchmarkTestFamily FARANDOLE { get { return FarandoleFamily; } }
        public static BenchmarkTestFamily ICE_STORM_BATTERY { get { return IceStormBatteryFamily; } }
        public static BenchmarkTestFamily SLING_SHOT { get { return SlingShotFamily; } }
        public static BenchmarkTestFamily ICE_STORM_ULTRA { get { return IceStormUltraFamily; } }
        public static BenchmarkTestFamily PCMA_WORK { get { return PcmaWorkFamily; } }
        public static BenchmarkTestFamily PCMA_WORK_V2 { get { return PcmaWorkV2Family; } }
        public static BenchmarkTestFamily PCMA_WORK_BATTERY { get { return PcmaWorkBatteryFamily; } }
        public static BenchmarkTestFamily PCMA_WORK_V2_BATTERY { get { return PcmaWorkV2BatteryFamily; } }
        public static BenchmarkTestFamily PCMA_STORAGE { get { return PcmaStorageFamily; } }
        public static BenchmarkTestFamily PCMA_COMPUTER_VISION { get { return PcmaComputerVisionFamily; } }
        [Obsolete]
        public static BenchmarkTestFamily PROMO { get { return PromoFamily; } }
        public static BenchmarkTestFamily PROMO_ICE_STORM { get { return PromoIceStormFamily; } }
        public static BenchmarkTestFamily PROMO_PCMA_WORK { get { return PromoPcmaWorkFamily; } }
        public static BenchmarkTestFamily VRMARK_LATENCY_DISPLAY { get { return VrmarkLatencyDisplayFamily; } }
        public static BenchmarkTestFamily VRMARK_LATENCY_VR { get { return VrmarkLatencyVrFamily; } }
        public static BenchmarkTestFamily VRMARK_LATENCY_ANDROID { get { return VrmarkLatencyAndroidFamily; } }
        public static BenchmarkTestFamily VRMARK_LATENCY_OCULUS_VR { get { return VrmarkLatencyOculusVrFamily; } }
        public static BenchmarkTestFamily VRMARK { get { return VrmarkFamily; } }
        public static BenchmarkTestFamily TIME_SPY { get { return TimeSpyFamily; } }
        public static BenchmarkTestFamily NIGHT_RAID { get { return NightRaidFamily; } }
        public static BenchmarkTestFamily VR_TEASER { get { return VrTeaserFamily; } }
        public static BenchmarkTestFamily VR_PERFORMANCE { get { return VrPerformanceFamily; } }
        public static BenchmarkTestFamily VR_PERFORMANCE_ORANGE_ROOM { get { return VrPerformanceOrangeRoomFamily; } }
        public static BenchmarkTestFamily VR_PERFORMANCE_BLUE_ROOM { get { return VrPerformanceBlueRoomFamily; } }
        public static BenchmarkTestFamily VR_PERFORMANCE_CYAN_ROOM { get { return VrPerformanceCyanRoomFamily; } }
        public static BenchmarkTestFamily VRMA_INDIGO_ROOM { get { return VrmaIndigoRoomFamily; } }
        public static BenchmarkTestFamily VRMA_PURPLE_ROOM { get { return VrmaPurpleRoomFamily; } }
        public static BenchmarkTestFamily VRMA_AMBER_ROOM { get { return VrmaAmberRoomFamily; } }
        public static BenchmarkTestFamily FIRE_STRIKE_STRESS_TEST { get { return FireStrikeStressTestFamily; } }
        public static BenchmarkTestFamily SKY_DIVER_STRESS_TEST { get { return SkyDiverStressTestFamily; } }
        public static BenchmarkTestFamily TIME_SPY_STRESS_TEST { get { return TimeSpyStressTestFamily; } }
        public static BenchmarkTestFamily PCM10_BENCHMARK { get { return Pcm10BenchmarkFamily; } }
        public static BenchmarkTestFamily PCM10_EXPRESS_BENCHMARK { get { return Pcm10ExpressBenchmarkFamily; } }
        public static BenchmarkTestFamily PCM10_EXTENDED_BENCHMARK { get { return Pcm10ExtendedBenchmarkFamily; } }
        public static BenchmarkTestFamily PCM10_BATTERYLIFE_BENCHMARK { get { return Pcm10BatteryLifeBenchmarkFamily; } }
        public static BenchmarkTestFamily PCM10_BATTERYLIFE_IDLE_BENCHMARK { get { return Pcm10BatteryLifeIdleBenchmarkFamily; } }
        public static BenchmarkTestFamily PCM10_BATTERYLIFE_GAMING_BENCHMARK { get { return Pcm10BatteryLifeGamingBenchmarkFamily; } }
        public static BenchmarkTestFamily PCM10_BATTERYLIFE_VIDEO_BENCHMARK { get { return Pcm10BatteryLifeVideoBenchmarkFamily; } }
        public static BenchmarkTestFamily PCM10_STORAGE_BENCHMARK { get { return Pcm10StorageBenchmarkFamily; } }
        public static BenchmarkTestFamily PCM10_APPLICATIONS_BENCHMARK { get { return Pcm10ApplicationsBenchmarkFamily; } }
        public static BenchmarkTestFamily SERVERMARK_VDI_BENCHMARK { get { return ServermarkVdiBenchmarkFamily; } }
        public static BenchmarkTestFamily SERVERMARK_VDI_VMWARE_BENCHMARK { get { return ServermarkVdiVMwareBenchmarkFamily; } }
        public static BenchmarkTestFamily SERVERMARK_MT_BENCHMARK { get { return ServermarkMtBenchmarkFamily; } }
        public static BenchmarkTestFamily SERVERMARK_WEB_BENCHMARK { get { return ServermarkWebBenchmarkFamily; } }

        /// <summary>
        /// These properties return the grouping sets built during initialization. PCM8_TESTS is the
        /// only one derived from BY_PRODUCT; the rest are fixed lists.
        /// </summary>
        public static ImmutableSet PCM8_BATTERY_TESTS { get { return Pcm8BatteryFamilies; } }
        public static ImmutableSet PCMA_BATTERY_TESTS { get { return PcmaBatteryFamilies; } }
        public static ImmutableSet STRESS_TESTS { get { return StressFamilies; } }
        public static ImmutableSet PCM10_BATTERY_TESTS { get { return Pcm10BatteryFamilies; } }
        public static ImmutableSet BATTERY_TESTS { get { return BatteryFamilies; } }
        public static ImmutableSet PCM8_TESTS { get { return Pcm8Families; } }
        public static ImmutableSet PCMA_TESTS { get { return PcmaFamilies; } }
    }
}
