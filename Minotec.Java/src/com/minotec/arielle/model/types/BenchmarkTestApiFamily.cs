/*
 * Defines a Java-style enum of 88 benchmark test families, each holding a display name, a short
 * code of at most eight characters, a minimum version, the set of host products it runs under and
 * an ordered set of presets. The static constructor first builds every constant, then derives
 * lookup sets and a product-to-families map from the constants' host products, so the order of
 * those assignments matters. Static helpers find families by product, by short code and by
 * constant name, and translate to and from BenchmarkTestFamily, with special cases for mobile and
 * desktop variants.
 */
using System.Runtime.CompilerServices;
using com.google.common.collect;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using java.util;
namespace com.minotec.arielle.model.types
{
    /// <summary>
    /// Sealed subclass of java.lang.Enum, so each constant is a single instance compared by
    /// reference, and name() and ordinal() return the values passed to the private constructor. The
    /// Signature attributes record the Java generic types, so the raw ImmutableSet and ImmutableMap
    /// fields below hold exactly the element types those signatures state.
    /// </summary>
    [System.Serializable]
    [Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;")]
    [Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
    public sealed class BenchmarkTestApiFamily : Enum
    {
        /// <summary>
        /// Ordinal 0, hosted only on Product.UnknownProduct and taking its display name and short
        /// code from that product; it is listed in WithoutResultsSet. parseShortName returns this
        /// constant whenever no short code matches, so a caller cannot tell an unmatched code from
        /// a code that matched this constant.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily UnknownFamily;

        /// <summary>
        /// Ordinal 1 with short code "test", hosted only on Product.TestProduct. Its preset list
        /// starts with PerformancePreset, so getDefaultPreset returns PerformancePreset; it is also
        /// listed in WithoutResultsSet.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily TestingFamily;

        /// <summary>
        /// Hosted on Product.PcmaOnlySet like the PCMA_* constants but listed in WithoutResultsSet,
        /// so it is in neither WithResultsSet nor the single-result-per-run set.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily InDevWorkloadsFamily;

        /// <summary>
        /// Takes its display name and short code from Product.SystemInfoProduct, so the
        /// eight-character limit on that code is checked only when the constructor runs; listed in
        /// WithoutResultsSet.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily BareSystemInfoFamily;

        /// <summary>
        /// One of the five members of ResultHidingAllowedBasicSet, together with PCMV_TEST,
        /// DM03_TEST, DM05_TEST and DM06_TEST; each of the five has a single host product and takes
        /// that product's name and short code.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm05TestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily PcmvTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm7TestFamily;

        /// <summary>
        /// First of the constants hosted on Product.Pcm8OnlySet; parseShortName matches its short
        /// code "pcm8wrk", while valueOf expects the constant name "PCM8_WORK_TEST".
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8WorkTestFamily;

        /// <summary>
        /// First of the nine battery constants gathered in Pcm8BatteryFamilySet; its short code
        /// "pcm8wrkb" has exactly eight characters, the longest the constructor accepts.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8WorkBatteryTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8HomeTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8HomeBatteryTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8CreativeTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8CreativeBatteryTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8AdobeTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8AdobeBatteryTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8OfficeTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8OfficeBatteryTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8StorageTestFamily;

        /// <summary>
        /// Ordinal 18 with minimum version "1.1". Like PCM8_EXPANDED_STORAGE_TEST and
        /// PCM85_EXPANDED_STORAGEV2_TEST it is listed in WithoutResultsSet, so none of the three
        /// expanded storage constants is in WithResultsSet.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm85ExpandedStorageTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8ExpandedStorageTestFamily;

        /// <summary>
        /// Minimum version "2.0"; its battery counterpart PCM85_ADOBEV2_BATTERY_TEST is one of the
        /// nine members of Pcm8BatteryFamilySet, while this one is not.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm85AdobeV2TestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm85AdobeV2BatteryTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm85StorageV2TestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm85ExpandedStorageV2TestFamily;

        /// <summary>
        /// Marked obsolete and deprecated yet still built in the static constructor with ordinal 24
        /// and stored in allValues, so values() and valueOf("PCM8_BATTERY_TEST") still return it
        /// and it takes part in the product lookups. It is listed in WithoutResultsSet and is not
        /// one of the nine members of Pcm8BatteryFamilySet.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        [System.Obsolete]
        [Deprecated]
        internal static BenchmarkTestApiFamily Pcm8BatteryTestFamily;

        /// <summary>
        /// Shares its display name with PCM8_WORK_TEST but has short code "pcm8wk2" and minimum
        /// version "2.0", so getTestName cannot tell the two apart while getShortName and
        /// getMinimumVersion can.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm85WorkTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm85WorkBatteryTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm85HomeTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm85HomeBatteryTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm85CreativeTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm85CreativeBatteryTestFamily;

        /// <summary>
        /// Hosted on Product.TestProduct rather than Product.Pcm8OnlySet, so
        /// getByProduct(Product.TestProduct) contains at least this constant and TESTING; listed in
        /// WithoutResultsSet.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm8OpenClTestFamily;

        /// <summary>
        /// Like the other older DM*_TEST constants it has one host product and borrows that
        /// product's display name and short code.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Dm06TestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Dm05TestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Dm03TestFamily;

        /// <summary>
        /// Five presets including HighPreset, which DM11_TEST does not list; PerformancePreset
        /// comes first, so it is the default preset.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily DmvTestFamily;

        /// <summary>
        /// First of the three members of TessellationFamilySet, with FIRE_STRIKE and SKY_DIVER.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Dm11TestFamily;

        /// <summary>
        /// Hosted on Product.Pcm10DmSet, whereas most other graphics constants here use
        /// Product.DmWindowsOnlySet; it belongs to TessellationFamilySet and its default preset is
        /// PerformancePreset.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily FireStrikeFamily;

        /// <summary>
        /// Member of TessellationFamilySet; three presets with PerformancePreset first, so that is
        /// its default.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily SkyDiverFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily CloudGateFamily;

        /// <summary>
        /// Windows-hosted counterpart of ICE_STORM_MOBILE; the two share a display name and differ
        /// in short code ("is" versus "ismobile") and host product set.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily IceStormFamily;

        /// <summary>
        /// Returned instead of ICE_STORM by the product-aware getBenchmarkTestFamily overloads when
        /// an Android product asks for BenchmarkTestFamily.IceStormFamily, and mapped back to
        /// IceStormFamily by the overload taking a BenchmarkTestApiFamily.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily IceStormMobileFamily;

        /// <summary>
        /// Hosted on Product.DmAllPlatformsSet with PerformancePreset as its only preset; listed in
        /// WithoutResultsSet.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily IceStormBatteryFamily;

        /// <summary>
        /// Lists CustomPreset before PerformancePreset, so getDefaultPreset returns CustomPreset
        /// for this constant, unlike most constants here.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily FarandoleFamily;

        /// <summary>
        /// Mobile counterpart of FARANDOLE with the same display name; CustomPreset is its only
        /// preset and so its default. Chosen by the product-aware getBenchmarkTestFamily overloads
        /// when DmAndroidProduct asks for FarandoleFamily.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily FarandoleMobileFamily;

        /// <summary>
        /// Hosted on Product.DmMobilePlatformsSet with 13 presets; Es30Preset is listed first and
        /// is the default. The Windows variant is SLING_SHOT_DESKTOP.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily SlingShotFamily;

        /// <summary>
        /// Chosen by the product-aware getBenchmarkTestFamily overloads when DmProduct asks for
        /// BenchmarkTestFamily.SlingShotFamily, and mapped back to SlingShotFamily by the opposite
        /// overload; its default preset is Dx11Preset.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily SlingShotDesktopFamily;

        /// <summary>
        /// Mobile-hosted and listed in WithoutResultsSet.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily IceStormUltraFamily;

        /// <summary>
        /// Listed in WithoutResultsSet, while PCMA_WORK_V2 right after it is not, so only the v2
        /// constant appears in WithResultsSet.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily PcmaWorkFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily PcmaWorkV2Family;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily PcmaWorkBatteryFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily PcmaWorkV2BatteryFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily PcmaStorageFamily;

        /// <summary>
        /// Not listed in WithoutResultsSet, so it is one of the 62 constants in WithResultsSet.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily PcmaComputerVisionFamily;

        /// <summary>
        /// Marked obsolete and deprecated but still built with ordinal 54, kept in allValues and
        /// listed in WithoutResultsSet along with the two PROMO_* constants after it.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        [System.Obsolete]
        [Deprecated]
        internal static BenchmarkTestApiFamily PromoFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily PromoIceStormFamily;

        /// <summary>
        /// Its short code "pr-pcmaw" has exactly eight characters, the constructor's upper limit.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily PromoPcmaWorkFamily;

        /// <summary>
        /// The four VRMARK_LATENCY_* constants are all hosted on Product.VrMarkLatencyProduct, so
        /// that product's list from getByProduct has at least four entries and getUniqueByProduct
        /// throws for it.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrmarkLatencyDisplayFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrmarkLatencyAndroidFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrmarkLatencyVrFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrmarkLatencyOculusVrFamily;

        /// <summary>
        /// Short code "vrm-perf" has eight characters; hosted only on Product.VrMarkProduct and
        /// listed in WithoutResultsSet.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrmarkFamily;

        /// <summary>
        /// Short code "spy"; listed in WithoutResultsSet, whereas TIME_SPY_STRESS_TEST is not.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily TimeSpyFamily;

        /// <summary>
        /// Minimum version "0.9" and short code "dln"; two presets with PerformancePreset as
        /// default.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily NightRaidFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrTeaserFamily;

        /// <summary>
        /// PerformancePreset is its only preset, so that is also its default.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrPerformanceFamily;

        /// <summary>
        /// The three VR_PERFORMANCE_*_ROOM constants list the same five presets with DesktopPreset
        /// first, so DesktopPreset is their default.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrPerformanceOrangeRoomFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrPerformanceBlueRoomFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrPerformanceCyanRoomFamily;

        /// <summary>
        /// Hosted on Product.VrmMobileSet; seven presets with PerformancePreset as default, the
        /// same list as the purple and amber rooms.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrmaIndigoRoomFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrmaPurpleRoomFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily VrmaAmberRoomFamily;

        /// <summary>
        /// Same four presets as FIRE_STRIKE but hosted on Product.DmWindowsOnlySet and not part of
        /// TessellationFamilySet.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily FireStrikeStressTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily SkyDiverStressTestFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily TimeSpyStressTestFamily;

        /// <summary>
        /// The nine PCM10_* constants share Product.Pcm10OnlySet, minimum version "0.9" and presets
        /// DefaultPreset then CustomPreset, so DefaultPreset is each one's default.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm10BenchmarkFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm10ExpressBenchmarkFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm10ExtendedBenchmarkFamily;

        /// <summary>
        /// Short code "pcm10blb" uses all eight characters the constructor allows.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm10BatteryLifeBenchmarkFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm10BatteryLifeIdleBenchmarkFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm10BatteryLifeGamingBenchmarkFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm10BatteryLifeVideoBenchmarkFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm10StorageBenchmarkFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily Pcm10ApplicationsBenchmarkFamily;

        /// <summary>
        /// The four SERVERMARK_* constants are hosted on Product.ServerMarkOnlySet, with
        /// DefaultPreset as default preset.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily ServerMarkVdiBenchmarkFamily;

        /// <summary>
        /// Short code "sm-vdivw" has eight characters, the constructor's limit.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily ServerMarkVdiVmwareBenchmarkFamily;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily ServerMarkMtBenchmarkFamily;

        /// <summary>
        /// Ordinal 87, the last constant; allValues therefore has 88 entries.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        internal static BenchmarkTestApiFamily ServerMarkWebBenchmarkFamily;

        /// <summary>
        /// The nine battery constants hosted on Product.Pcm8OnlySet, from PCM8_WORK_BATTERY_TEST to
        /// PCM85_ADOBEV2_BATTERY_TEST; exposed through PCM8_BATTERY_TESTS.
        /// </summary>
        [Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;")]
        internal static ImmutableSet Pcm8BatteryFamilySet;

        /// <summary>
        /// Map from every product returned by Product.values() to the families hosting it, in
        /// ordinal order, built last in the static constructor; getByProduct reads it and throws
        /// only for a product absent from it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/Product;Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;>;")]
        private static ImmutableMap _BY_PRODUCT;

        /// <summary>
        /// The 26 constants that produce no results; WithResultsSet and the single-result set are
        /// both derived from it.
        /// </summary>
        [Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;")]
        internal static ImmutableSet WithoutResultsSet;

        /// <summary>
        /// All constants not in WithoutResultsSet, 62 of 88, in ordinal order.
        /// </summary>
        [Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;")]
        internal static ImmutableSet WithResultsSet;

        /// <summary>
        /// Constants with at least one host product in Product.WithMultipleResultsPerRunSupportSet;
        /// may include constants from WithoutResultsSet, since the filter looks only at host
        /// products.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;")]
        private static ImmutableSet _WITH_MULTIPLE_RESULTS_PER_RUN_SUPPORT;

        /// <summary>
        /// WithResultsSet minus _WITH_MULTIPLE_RESULTS_PER_RUN_SUPPORT, returned by
        /// getTestsWithSingleResultPerRun.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;")]
        private static ImmutableSet _WITH_SINGLE_RESULT_PER_RUN_SUPPORT;

        /// <summary>
        /// DM11_TEST, FIRE_STRIKE and SKY_DIVER, exposed through TESTS_USING_TESSELLATION.
        /// </summary>
        [Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;")]
        internal static ImmutableSet TessellationFamilySet;

        /// <summary>
        /// Display name; several constants share one (ICE_STORM and ICE_STORM_MOBILE, FARANDOLE and
        /// FARANDOLE_MOBILE, SLING_SHOT and SLING_SHOT_DESKTOP), so it is not a lookup key.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string testName;

        /// <summary>
        /// Short code of at most eight characters, enforced by the constructor; parseShortName
        /// matches against it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string testShortName;

        /// <summary>
        /// Minimum version given at construction, for example "3.0" for the PCM85_HOME_* and
        /// PCM85_CREATIVE_* constants and "0.5" for the VRMARK_* ones.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Version minimumVersion;

        /// <summary>
        /// Products this family runs under; getByProductMap and buildMultipleResultsPerRunSupported
        /// derive their results from this set alone.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/Product;>;")]
        private ImmutableSet hostProducts;

        /// <summary>
        /// Presets in insertion order; the first element is what getDefaultPreset returns, so the
        /// order of arguments in the static constructor decides the default.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/Preset;>;")]
        private ImmutableSet presets;

        /// <summary>
        /// Five older constants, exposed through IS_RESULT_HIDING_ALLOWED_FOR_BASIC_RESULTS.
        /// </summary>
        [Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;")]
        internal static ImmutableSet ResultHidingAllowedBasicSet;

        /// <summary>
        /// Every constant in ordinal order, so that allValues[i].ordinal() equals i; values() hands
        /// out copies of it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static BenchmarkTestApiFamily[] allValues;

        /// <summary>
        /// Has an empty body; because the class declares a static constructor, calling any static
        /// member, this one included, runs that constructor first, so one call guarantees every
        /// constant and derived set is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void EnsureLoaded()
        {
        }

        /// <summary>
        /// Looks the product up in _BY_PRODUCT, which holds one list per product from
        /// Product.values(), with families in ordinal order. A product that is a key but hosts no
        /// family yields an empty list rather than an exception. getUniqueByProduct and the static
        /// isMultipleResultsPerRunSupported both go through this method, so they share its
        /// exception for a missing product.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.Obsolete]
        [Signature("(Lcom/minotec/arielle/model/types/Product;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;")]
        [LineNumberTable(new byte[] {160, 152, 109, 145})]
        [Deprecated]
        public static ImmutableList getByProduct(Product product)
        {
            // containsKey is checked first so that an absent product throws an
            // IllegalArgumentException naming it, instead of get returning null and the cast
            // passing null on to the caller.
            if (_BY_PRODUCT.containsKey((object) product))
                return (ImmutableList)_BY_PRODUCT.get((object) product);
            IllegalArgumentException illegalArgumentException = new IllegalArgumentException(new StringBuilder().append("No benchmark tests known for product ").append((object) product).toString());
            throw illegalArgumentException;
        }

        /// <summary>
        /// Membership test against _WITH_MULTIPLE_RESULTS_PER_RUN_SUPPORT: true when any host
        /// product of this family is in Product.WithMultipleResultsPerRunSupportSet, whether or not
        /// the family is in WithoutResultsSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(287)]
        public bool isMultipleResultsPerRunSupported()
        {
            return _WITH_MULTIPLE_RESULTS_PER_RUN_SUPPORT.contains((object) this);
        }

        /// <summary>
        /// Returns a fresh copy of allValues in ordinal order, so a caller writing into the
        /// returned array cannot change what later calls see. Each lookup in this class iterates
        /// over such a copy, costing one 88-element array per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(29)]
        public static BenchmarkTestApiFamily[] values()
        {
            return (BenchmarkTestApiFamily[]) allValues.Clone();
        }

        public string getShortName()
        {
            return testShortName;
        }

        /// <summary>
        /// Returns the stored immutable set itself; callers cannot modify it, and it is the set the
        /// product map and the multiple-results set are built from.
        /// </summary>
        [Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/Product;>;")]
        public ImmutableSet getHostProducts()
        {
            return hostProducts;
        }

        /// <summary>
        /// Private, so the 88 constants built in the static constructor are the only instances;
        /// name and ordinal go to the Enum base. A short code longer than eight characters throws
        /// IllegalArgumentException: "pcm8crb3" has 8 and passes, a 9-character code fails, and
        /// because this runs inside the static constructor the whole type then fails to initialise.
        /// A null short code fails on the Length read, so no constant has a null short code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/Product;>;Ljava/lang/String;Ljava/lang/String;Lcom/minotec/arielle/model/Version;Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/Preset;>;)V")]
        [LineNumberTable(new byte[] {160, 120, 106, 106, 159, 13, 103, 104, 104, 104, 104})]
        private BenchmarkTestApiFamily(string name, int ordinal, ImmutableSet hostProducts, string testName, string testShortName, Version minimumVersion, ImmutableSet presets) : base(name, ordinal)
        {
            if (testShortName.Length > 8)
            {
                string message = new StringBuilder().append("Benchmark test short name too long: ").append(testShortName).toString();
                IllegalArgumentException illegalArgumentException = new IllegalArgumentException(message);
                throw illegalArgumentException;
            }
            // Fields are assigned only once the length check has passed; the sets are stored as
            // given, which suffices because they are immutable.
            this.hostProducts = hostProducts;
            this.testName = testName;
            this.testShortName = testShortName;
            this.minimumVersion = minimumVersion;
            this.presets = presets;
        }

        /// <summary>
        /// Walks values() in ordinal order and keeps each family whose host products overlap
        /// Product.WithMultipleResultsPerRunSupportSet. It reads values(), so the static
        /// constructor must call it after allValues is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;")]
        [LineNumberTable(new byte[] {160, 220, 102, 116, 121, 9, 230, 69, 104})]
        private static ImmutableSet buildMultipleResultsPerRunSupported()
        {
            ImmutableSet.Builder builder = ImmutableSet.builder();
            foreach (BenchmarkTestApiFamily testApiFamily in BenchmarkTestApiFamily.values())
            {
                // Sets.intersection gives a view; size() > 0 only asks whether the two product
                // sets share a member. A family with three host products, one of them in the
                // support set, gives size 1 and is added.
                if (Sets.intersection(Product.WithMultipleResultsPerRunSupportSet, testApiFamily.getHostProducts()).size() > 0)
                    builder.add((object) testApiFamily);
            }
            // The builder keeps insertion order, so the resulting set lists families by ordinal.
            ImmutableSet immutableSet = builder.build();
            return immutableSet;
        }

        /// <summary>
        /// For each product from Product.values() it scans all 88 families and keeps those whose
        /// host products contain it, so every product gets a key even when its list is empty, and
        /// each list is in ordinal order. This product-by-family scan runs once in the static
        /// constructor, after which getByProduct is a single map lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/Product;Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;>;")]
        [LineNumberTable(new byte[] {160, 200, 134, 119, 135, 124, 112, 10, 232, 70, 240, 55, 233, 76, 104})]
        private static ImmutableMap getByProductMap()
        {
            ImmutableMap.Builder builder = new ImmutableMap.Builder();
            foreach (Product product in Product.values())
            {
                ImmutableList.Builder builder1 = new ImmutableList.Builder();
                foreach (BenchmarkTestApiFamily testApiFamily in BenchmarkTestApiFamily.values())
                {
                    if (testApiFamily.getHostProducts().contains((object) product))
                        builder1.add((object) testApiFamily);
                }
                // The list is stored even when empty, which is why getByProduct returns an empty
                // list instead of throwing for a product no family names.
                builder.put((object) product, (object) builder1.build());
            }
            ImmutableMap immutableMap = builder.build();
            return immutableMap;
        }

        /// <summary>
        /// Resolves a constant name such as "ICE_STORM_MOBILE" through java.lang.Enum.valueOf;
        /// short codes like "ismobile" and display names are not accepted, and an unmatched name
        /// raises IllegalArgumentException, unlike parseShortName, which falls back to UNKNOWN.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(29)]
        public static BenchmarkTestApiFamily valueOf(string name)
        {
            return (BenchmarkTestApiFamily) Enum.valueOf(ClassLiteral<BenchmarkTestApiFamily>.Value, name);
        }

        /// <summary>
        /// Takes the first element of presets. Guava immutable sets keep insertion order, so the
        /// default is whichever preset was listed first: PerformancePreset for FIRE_STRIKE,
        /// CustomPreset for FARANDOLE, Es30Preset for SLING_SHOT, DesktopPreset for the
        /// VR_PERFORMANCE_*_ROOM constants. Reordering a preset list changes the default, and an
        /// empty preset set would make get(0) throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(229)]
        public Preset getDefaultPreset()
        {
            return (Preset) presets.asList().get(0);
        }

        public Version getMinimumVersion()
        {
            return minimumVersion;
        }

        /// <summary>
        /// Returns the display name, which is shared by some constants; use getShortName or name()
        /// to identify a constant.
        /// </summary>
        public string getTestName()
        {
            return testName;
        }

        /// <summary>
        /// Requires getByProduct to hold exactly one family. Zero or several families throw
        /// IllegalArgumentException whose message gives the count and the list; Product.TestProduct
        /// hosts at least TESTING and PCM8_OPENCL_TEST, so it throws, as does
        /// Product.VrMarkLatencyProduct with its four latency constants. A product absent from the
        /// map throws earlier, inside getByProduct.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {160, 160, 103, 105, 127, 1, 159, 11})]
        public static BenchmarkTestApiFamily getUniqueByProduct(Product product)
        {
            ImmutableList byProduct = BenchmarkTestApiFamily.getByProduct(product);
            if (byProduct.size() != 1)
            {
                string message = new StringBuilder().append("Getting single benchmark test for product ").append((object) product).append(" because there are ").append(byProduct.size()).append(" tests defined for product. ").append((object) byProduct).toString();
                throw new IllegalArgumentException(message);
            }
            // With a size of exactly one, index 0 is the only family.
            return (BenchmarkTestApiFamily) byProduct.get(0);
        }

        [Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/Preset;>;")]
        public ImmutableSet getPresets()
        {
            return presets;
        }

        /// <summary>
        /// True as soon as any family hosted on the product is in the multiple-results set. Since a
        /// family qualifies through any of its host products, a product outside
        /// Product.WithMultipleResultsPerRunSupportSet still gets true when one of its families is
        /// also hosted on a supported product.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {160, 177, 103, 123, 104, 130, 98})]
        public static bool isMultipleResultsPerRunSupported(Product product)
        {
            // Delegates to getByProduct, so a product absent from _BY_PRODUCT throws instead of
            // returning false.
            ImmutableList byProduct = BenchmarkTestApiFamily.getByProduct(product);
            UnmodifiableIterator unmodifiableIterator = byProduct.iterator();
            while (((Iterator) unmodifiableIterator).hasNext())
            {
                BenchmarkTestApiFamily testApiFamily = (BenchmarkTestApiFamily) ((Iterator) unmodifiableIterator).next();
                if (testApiFamily.isMultipleResultsPerRunSupported())
                    return true;
            }
            // Reached when the list is empty or no family qualifies.
            return false;
        }

        /// <summary>
        /// Linear scan in ordinal order comparing short codes with string.Equals, which is ordinal
        /// and case-sensitive: "spy" yields TIME_SPY but "SPY" yields UNKNOWN. The first match
        /// wins, so a code held by two constants would resolve to the lower ordinal. An unmatched
        /// or null argument returns UNKNOWN, because Equals with null returns false and no stored
        /// short code is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {160, 187, 115, 110, 2, 230, 69})]
        public static BenchmarkTestApiFamily parseShortName(string shortName)
        {
            foreach (BenchmarkTestApiFamily testApiFamily in BenchmarkTestApiFamily.values())
            {
                if (testApiFamily.getShortName().Equals(shortName))
                    return testApiFamily;
            }
            return BenchmarkTestApiFamily.UnknownFamily;
        }

        /// <summary>
        /// Returns the set computed once in the static constructor: families with results none of
        /// whose host products is in Product.WithMultipleResultsPerRunSupportSet.
        /// </summary>
        [Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;")]
        public static ImmutableSet getTestsWithSingleResultPerRun()
        {
            return _WITH_SINGLE_RESULT_PER_RUN_SUPPORT;
        }

        /// <summary>
        /// Maps an API family to the BenchmarkTestFamily with the same name(), after three fixed
        /// redirects: ICE_STORM_MOBILE to IceStormFamily, SLING_SHOT_DESKTOP to SlingShotFamily and
        /// FARANDOLE_MOBILE to FarandoleFamily, the reverse of the product-aware overloads below.
        /// When no BenchmarkTestFamily has a matching name the result is null, so callers must
        /// check it; a null argument skips the redirects and fails when its name is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {160, 235, 130, 104, 107, 104, 107, 104, 136, 116, 116, 99, 226, 61, 230, 72})]
        public static BenchmarkTestFamily getBenchmarkTestFamily(BenchmarkTestApiFamily sourceTestFamily)
        {
            BenchmarkTestFamily benchmarkTestFamily = (BenchmarkTestFamily) null;
            if (sourceTestFamily == BenchmarkTestApiFamily.IceStormMobileFamily)
                benchmarkTestFamily = BenchmarkTestFamily.IceStormFamily;
            else if (sourceTestFamily == BenchmarkTestApiFamily.SlingShotDesktopFamily)
                benchmarkTestFamily = BenchmarkTestFamily.SlingShotFamily;
            else if (sourceTestFamily == BenchmarkTestApiFamily.FarandoleMobileFamily)
                benchmarkTestFamily = BenchmarkTestFamily.FarandoleFamily;
            else
            {
                // Names are compared with string.Equals, so "TIME_SPY" matches only a
                // BenchmarkTestFamily whose name() is exactly "TIME_SPY"; the loop stops at the
                // first match.
                foreach (BenchmarkTestFamily benchmarkTestFamily1 in BenchmarkTestFamily.values())
                {
                    if (sourceTestFamily.name().Equals(benchmarkTestFamily1.name()))
                    {
                        benchmarkTestFamily = benchmarkTestFamily1;
                        break;
                    }
                }
            }
            return benchmarkTestFamily;
        }

        /// <summary>
        /// Name-only lookup from a BenchmarkTestFamily to the constant here whose name() is equal,
        /// with none of the platform redirects of the overloads that take products; the result is
        /// the same constant regardless of platform.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {161, 0, 130, 116, 116, 99, 226, 61, 230, 71})]
        public static BenchmarkTestApiFamily getBenchmarkTestFamily(BenchmarkTestFamily sourceTestFamily)
        {
            BenchmarkTestApiFamily testApiFamily = (BenchmarkTestApiFamily) null;
            foreach (BenchmarkTestApiFamily testApiFamily1 in BenchmarkTestApiFamily.values())
            {
                if (sourceTestFamily.name().Equals(testApiFamily1.name()))
                {
                    testApiFamily = testApiFamily1;
                    break;
                }
            }
            // Null when no constant here shares the source's name.
            return testApiFamily;
        }

        /// <summary>
        /// Chooses a platform-specific constant before falling back to a name match.
        /// DmAndroidProduct or DmAndroidSlingShotProduct with IceStormFamily gives
        /// ICE_STORM_MOBILE; DmProduct with SlingShotFamily gives SLING_SHOT_DESKTOP;
        /// DmAndroidProduct with FarandoleFamily gives FARANDOLE_MOBILE. Products and families are
        /// compared by reference, and each branch needs its exact product, so
        /// DmAndroidSlingShotProduct with FarandoleFamily takes the name path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {161, 13, 130, 152, 107, 112, 107, 112, 136, 116, 116, 99, 226, 61, 230, 72})]
        public static BenchmarkTestApiFamily getBenchmarkTestFamily(Product product, BenchmarkTestFamily sourceTestFamily)
        {
            BenchmarkTestApiFamily testApiFamily = (BenchmarkTestApiFamily) null;
            // The three conditions test different source families, so at most one can hold for a
            // given call and their order does not affect the result.
            if ((product == Product.DmAndroidProduct || product == Product.DmAndroidSlingShotProduct) && sourceTestFamily == BenchmarkTestFamily.IceStormFamily)
                testApiFamily = BenchmarkTestApiFamily.IceStormMobileFamily;
            else if (product == Product.DmProduct && sourceTestFamily == BenchmarkTestFamily.SlingShotFamily)
                testApiFamily = BenchmarkTestApiFamily.SlingShotDesktopFamily;
            else if (product == Product.DmAndroidProduct && sourceTestFamily == BenchmarkTestFamily.FarandoleFamily)
                testApiFamily = BenchmarkTestApiFamily.FarandoleMobileFamily;
            else
            {
                // Fallback name lookup, as in the overload taking only a BenchmarkTestFamily.
                foreach (BenchmarkTestApiFamily testApiFamily1 in BenchmarkTestApiFamily.values())
                {
                    if (sourceTestFamily.name().Equals(testApiFamily1.name()))
                    {
                        testApiFamily = testApiFamily1;
                        break;
                    }
                }
            }
            // Null when neither a redirect nor a name match applied.
            return testApiFamily;
        }

        /// <summary>
        /// Same redirects as the single-product overload, tested with contains on a collection, so
        /// a collection holding both DmProduct and DmAndroidProduct gets ICE_STORM_MOBILE for
        /// IceStormFamily and SLING_SHOT_DESKTOP for SlingShotFamily. Here only DmAndroidProduct
        /// triggers the IceStormFamily and FarandoleFamily redirects, and an empty collection
        /// always takes the name path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/types/Product;>;Lcom/minotec/arielle/model/types/BenchmarkTestFamily;)Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;")]
        [LineNumberTable(new byte[] {161, 35, 130, 117, 107, 117, 107, 117, 136, 116, 116, 99, 226, 61, 230, 72})]
        public static BenchmarkTestApiFamily getBenchmarkTestFamily(Collection products, BenchmarkTestFamily sourceTestFamily)
        {
            BenchmarkTestApiFamily testApiFamily = (BenchmarkTestApiFamily) null;
            // As in the single-product overload, each condition names a different source family,
            // so at most one branch can apply.
            if (products.contains((object) Product.DmAndroidProduct) && sourceTestFamily == BenchmarkTestFamily.IceStormFamily)
                testApiFamily = BenchmarkTestApiFamily.IceStormMobileFamily;
            else if (products.contains((object) Product.DmProduct) && sourceTestFamily == BenchmarkTestFamily.SlingShotFamily)
                testApiFamily = BenchmarkTestApiFamily.SlingShotDesktopFamily;
            else if (products.contains((object) Product.DmAndroidProduct) && sourceTestFamily == BenchmarkTestFamily.FarandoleFamily)
                testApiFamily = BenchmarkTestApiFamily.FarandoleMobileFamily;
            else
            {
                // Fallback name lookup when no redirect applied.
                foreach (BenchmarkTestApiFamily testApiFamily1 in BenchmarkTestApiFamily.values())
                {
                    if (sourceTestFamily.name().Equals(testApiFamily1.name()))
                    {
                        testApiFamily = testApiFamily1;
                        break;
                    }
                }
            }
            // Null when no constant here has the source's name.
            return testApiFamily;
        }

        /// <summary>
        /// Runs once, before first use of any static member. It builds the 88 constants with
        /// ordinals 0 to 87, then allValues, then the derived sets and map. Those later steps must
        /// follow allValues because WithResultsSet, buildMultipleResultsPerRunSupported and
        /// getByProductMap read values(), and the single-result set needs WithResultsSet and the
        /// multiple-results set first. An exception here, such as a short code over eight
        /// characters, leaves the type unusable.
        /// </summary>
        [LineNumberTable(new byte[]
                         {
                             159, 174, 159, 30, 159, 40, 191, 15, 127, 30, 127, 30, 127, 30, 191, 30, 
                             127, 15, 159, 15, 127, 16, 159, 16, 127, 16, 159, 16, 127, 16, 159, 16, 
                             127, 16, 159, 16, 127, 16, 159, 16, 127, 16, 127, 16, 159, 16, 127, 16, 
                             159, 16, 127, 16, 159, 16, 191, 16, 127, 16, 159, 16, 127, 16, 159, 16, 
                             127, 16, 191, 16, 159, 21, 127, 31, 127, 31, 127, 31, 127, 56, 191, 51, 
                             127, 36, 127, 31, 159, 26, 127, 36, 159, 36, 159, 21, 159, 26, 159, 21, 
                             191, 108, 159, 31, 159, 31, 127, 16, 127, 16, 127, 16, 127, 16, 127, 16, 
                             191, 16, 223, 16, 127, 16, 159, 16, 127, 21, 127, 21, 127, 21, 127, 21, 
                             159, 21, 127, 31, 127, 26, 159, 21, 159, 21, 127, 41, 127, 41, 255, 41, 
                             69, 127, 60, 127, 60, 191, 60, 127, 36, 127, 26, 191, 26, 127, 26, 127, 
                             26, 127, 26, 127, 26, 127, 26, 127, 26, 127, 26, 127, 26, 191, 26, 127, 
                             26, 127, 26, 127, 26, 255, 26, 159, 115, 255, 162, 188, 160, 146, 255, 39, 
                             71, 127, 160, 113, 234, 71, 254, 69, 138, 106, 106, 101, 234, 78, 223, 4, 
                             138, 185, 138
                         })]
        static BenchmarkTestApiFamily()
        {
            // Display name and short code come from Product.UnknownProduct when this runs, so only
            // the constructor's check guards the short code's length.
            UnknownFamily = new BenchmarkTestApiFamily("UNKNOWN", 0, ImmutableSet.of((object) Product.UnknownProduct), Product.UnknownProduct.getName(), Product.UnknownProduct.getShortName(), new Version("1.0"), Preset.UnknownOnlySet);
            // ImmutableSet.of keeps argument order, which makes PerformancePreset this constant's
            // default preset.
            TestingFamily = new BenchmarkTestApiFamily("TESTING", 1, ImmutableSet.of((object) Product.TestProduct), "Test", "test", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.EntryPreset, (object) Preset.ExtremePreset, (object) Preset.CustomPreset));
            InDevWorkloadsFamily = new BenchmarkTestApiFamily("IN_DEV_WORKLOADS", 2, Product.PcmaOnlySet, "In Development Workloads", "indev", new Version("1.0"), Preset.DefaultOnlySet);
            BareSystemInfoFamily = new BenchmarkTestApiFamily("BARE_SYSTEM_INFO", 3, ImmutableSet.of((object) Product.SystemInfoProduct), Product.SystemInfoProduct.getName(), Product.SystemInfoProduct.getShortName(), new Version("1.0"), Preset.DefaultOnlySet);
            Pcm05TestFamily = new BenchmarkTestApiFamily("PCM05_TEST", 4, ImmutableSet.of((object) Product.PcMark05Product), Product.PcMark05Product.getName(), Product.PcMark05Product.getShortName(), new Version("1.0"), Preset.DefaultCustomSet);
            PcmvTestFamily = new BenchmarkTestApiFamily("PCMV_TEST", 5, ImmutableSet.of((object) Product.PcMarkVantageProduct), Product.PcMarkVantageProduct.getName(), Product.PcMarkVantageProduct.getShortName(), new Version("1.0"), Preset.DefaultCustomSet);
            Pcm7TestFamily = new BenchmarkTestApiFamily("PCM7_TEST", 6, ImmutableSet.of((object) Product.PcMark7Product), Product.PcMark7Product.getName(), Product.PcMark7Product.getShortName(), new Version("1.0"), Preset.DefaultCustomSet);
            Pcm8WorkTestFamily = new BenchmarkTestApiFamily("PCM8_WORK_TEST", 7, Product.Pcm8OnlySet, "PCMark 8 Work", "pcm8wrk", new Version("1.0"), Preset.DefaultCustomSet);
            Pcm8WorkBatteryTestFamily = new BenchmarkTestApiFamily("PCM8_WORK_BATTERY_TEST", 8, Product.Pcm8OnlySet, "PCMark 8 Work Battery", "pcm8wrkb", new Version("1.0"), Preset.DefaultCustomSet);
            Pcm8HomeTestFamily = new BenchmarkTestApiFamily("PCM8_HOME_TEST", 9, Product.Pcm8OnlySet, "PCMark 8 Home", "pcm8hme", new Version("1.0"), Preset.AccConvCustomSet);
            Pcm8HomeBatteryTestFamily = new BenchmarkTestApiFamily("PCM8_HOME_BATTERY_TEST", 10, Product.Pcm8OnlySet, "PCMark 8 Home Battery", "pcm8hmeb", new Version("1.0"), Preset.AccConvCustomSet);
            Pcm8CreativeTestFamily = new BenchmarkTestApiFamily("PCM8_CREATIVE_TEST", 11, Product.Pcm8OnlySet, "PCMark 8 Creative", "pcm8cre", new Version("1.0"), Preset.AccConvCustomSet);
            Pcm8CreativeBatteryTestFamily = new BenchmarkTestApiFamily("PCM8_CREATIVE_BATTERY_TEST", 12, Product.Pcm8OnlySet, "PCMark 8 Creative Battery", "pcm8creb", new Version("1.0"), Preset.AccConvCustomSet);
            Pcm8AdobeTestFamily = new BenchmarkTestApiFamily("PCM8_ADOBE_TEST", 13, Product.Pcm8OnlySet, "PCMark 8 Adobe Creative Suite test", "pcm8adb", new Version("1.0"), Preset.DefaultCustomSet);
            Pcm8AdobeBatteryTestFamily = new BenchmarkTestApiFamily("PCM8_ADOBE_BATTERY_TEST", 14, Product.Pcm8OnlySet, "PCMark 8 Adobe Creative Suite Battery test", "pcm8adbb", new Version("1.0"), Preset.DefaultCustomSet);
            Pcm8OfficeTestFamily = new BenchmarkTestApiFamily("PCM8_OFFICE_TEST", 15, Product.Pcm8OnlySet, "PCMark 8 Microsoft Office test", "pcm8off", new Version("1.0"), Preset.DefaultCustomSet);
            Pcm8OfficeBatteryTestFamily = new BenchmarkTestApiFamily("PCM8_OFFICE_BATTERY_TEST", 16, Product.Pcm8OnlySet, "PCMark 8 Microsoft Office Battery test", "pcm8offb", new Version("1.0"), Preset.DefaultCustomSet);
            Pcm8StorageTestFamily = new BenchmarkTestApiFamily("PCM8_STORAGE_TEST", 17, Product.Pcm8OnlySet, "PCMark 8 Storage test", "pcm8sto", new Version("1.0"), Preset.DefaultCustomSet);
            Pcm85ExpandedStorageTestFamily = new BenchmarkTestApiFamily("PCM85_EXPANDED_STORAGE_TEST", 18, Product.Pcm8OnlySet, "PCMark 8 Expanded Storage test", "pcm8est2", new Version("1.1"), Preset.DefaultCustomSet);
            Pcm8ExpandedStorageTestFamily = new BenchmarkTestApiFamily("PCM8_EXPANDED_STORAGE_TEST", 19, Product.Pcm8OnlySet, "PCMark 8 Expanded Storage test", "pcm8est", new Version("1.0"), Preset.DefaultCustomSet);
            Pcm85AdobeV2TestFamily = new BenchmarkTestApiFamily("PCM85_ADOBEV2_TEST", 20, Product.Pcm8OnlySet, "PCMark 8 Adobe Creative Cloud test", "pcm8ad2", new Version("2.0"), Preset.DefaultCustomSet);
            Pcm85AdobeV2BatteryTestFamily = new BenchmarkTestApiFamily("PCM85_ADOBEV2_BATTERY_TEST", 21, Product.Pcm8OnlySet, "PCMark 8 Adobe Creative Cloud Battery test", "pcm8adb2", new Version("2.0"), Preset.DefaultCustomSet);
            Pcm85StorageV2TestFamily = new BenchmarkTestApiFamily("PCM85_STORAGEV2_TEST", 22, Product.Pcm8OnlySet, "PCMark 8 Storage test", "pcm8sto2", new Version("2.0"), Preset.DefaultCustomSet);
            Pcm85ExpandedStorageV2TestFamily = new BenchmarkTestApiFamily("PCM85_EXPANDED_STORAGEV2_TEST", 23, Product.Pcm8OnlySet, "PCMark 8 Expanded Storage test", "pcm8est2", new Version("2.0"), Preset.DefaultCustomSet);
            Pcm8BatteryTestFamily = new BenchmarkTestApiFamily("PCM8_BATTERY_TEST", 24, Product.Pcm8OnlySet, "PCMark 8 Battery Life", "pcm8bat", new Version("1.0"), Preset.DefaultCustomSet);
            Pcm85WorkTestFamily = new BenchmarkTestApiFamily("PCM85_WORK_TEST", 25, Product.Pcm8OnlySet, "PCMark 8 Work", "pcm8wk2", new Version("2.0"), Preset.AccConvCustomSet);
            Pcm85WorkBatteryTestFamily = new BenchmarkTestApiFamily("PCM85_WORK_BATTERY_TEST", 26, Product.Pcm8OnlySet, "PCMark 8 Work Battery", "pcm8wkb2", new Version("2.0"), Preset.AccConvCustomSet);
            Pcm85HomeTestFamily = new BenchmarkTestApiFamily("PCM85_HOME_TEST", 27, Product.Pcm8OnlySet, "PCMark 8 Home", "pcm8hm3", new Version("3.0"), Preset.AccConvCustomSet);
            Pcm85HomeBatteryTestFamily = new BenchmarkTestApiFamily("PCM85_HOME_BATTERY_TEST", 28, Product.Pcm8OnlySet, "PCMark 8 Home Battery", "pcm8hmb3", new Version("3.0"), Preset.AccConvCustomSet);
            Pcm85CreativeTestFamily = new BenchmarkTestApiFamily("PCM85_CREATIVE_TEST", 29, Product.Pcm8OnlySet, "PCMark 8 Creative", "pcm8cr3", new Version("3.0"), Preset.AccConvCustomSet);
            Pcm85CreativeBatteryTestFamily = new BenchmarkTestApiFamily("PCM85_CREATIVE_BATTERY_TEST", 30, Product.Pcm8OnlySet, "PCMark 8 Creative Battery", "pcm8crb3", new Version("3.0"), Preset.AccConvCustomSet);
            Pcm8OpenClTestFamily = new BenchmarkTestApiFamily("PCM8_OPENCL_TEST", 31, ImmutableSet.of((object) Product.TestProduct), "PCMark 8 Optimal OpenCL Selection", "pcm8ocl", new Version("1.0"), Preset.AccConvSet);
            Dm06TestFamily = new BenchmarkTestApiFamily("DM06_TEST", 32, ImmutableSet.of((object) Product.Dm06Product), Product.Dm06Product.getName(), Product.Dm06Product.getShortName(), new Version("1.0"), Preset.DefaultCustomSet);
            Dm05TestFamily = new BenchmarkTestApiFamily("DM05_TEST", 33, ImmutableSet.of((object) Product.Dm05Product), Product.Dm05Product.getName(), Product.Dm05Product.getShortName(), new Version("1.0"), Preset.DefaultCustomSet);
            Dm03TestFamily = new BenchmarkTestApiFamily("DM03_TEST", 34, ImmutableSet.of((object) Product.Dm03Product), Product.Dm03Product.getName(), Product.Dm03Product.getShortName(), new Version("1.0"), Preset.DefaultCustomSet);
            DmvTestFamily = new BenchmarkTestApiFamily("DMV_TEST", 35, ImmutableSet.of((object) Product.DmVantageProduct), Product.DmVantageProduct.getName(), Product.DmVantageProduct.getShortName(), new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.EntryPreset, (object) Preset.HighPreset, (object) Preset.ExtremePreset, (object) Preset.CustomPreset));
            Dm11TestFamily = new BenchmarkTestApiFamily("DM11_TEST", 36, ImmutableSet.of((object) Product.Dm11Product), Product.Dm11Product.getName(), Product.Dm11Product.getShortName(), new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.EntryPreset, (object) Preset.ExtremePreset, (object) Preset.CustomPreset));
            // Hosted on Product.Pcm10DmSet rather than Product.DmWindowsOnlySet, which changes
            // which products' lists from getByProduct contain it.
            FireStrikeFamily = new BenchmarkTestApiFamily("FIRE_STRIKE", 37, Product.Pcm10DmSet, "Fire Strike", "fs", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.ExtremePreset, (object) Preset.UltraPreset, (object) Preset.CustomPreset));
            SkyDiverFamily = new BenchmarkTestApiFamily("SKY_DIVER", 38, Product.DmWindowsOnlySet, "Sky Diver", "sd", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.UnlimitedPreset, (object) Preset.CustomPreset));
            CloudGateFamily = new BenchmarkTestApiFamily("CLOUD_GATE", 39, Product.DmWindowsOnlySet, "Cloud Gate", "cg", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.CustomPreset));
            IceStormFamily = new BenchmarkTestApiFamily("ICE_STORM", 40, Product.DmWindowsOnlySet, "Ice Storm", "is", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.ExtremePreset, (object) Preset.UnlimitedPreset, (object) Preset.CustomPreset));
            // Same display name as ICE_STORM; only the short codes "is" and "ismobile" and the
            // host product sets tell them apart.
            IceStormMobileFamily = new BenchmarkTestApiFamily("ICE_STORM_MOBILE", 41, Product.DmMobilePlatformsSet, "Ice Storm", "ismobile", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.ExtremePreset, (object) Preset.UnlimitedPreset, (object) Preset.CustomPreset));
            IceStormBatteryFamily = new BenchmarkTestApiFamily("ICE_STORM_BATTERY", 42, Product.DmAllPlatformsSet, "Ice Storm Battery", "isb", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset));
            // CustomPreset comes first in this list, so it becomes the default preset.
            FarandoleFamily = new BenchmarkTestApiFamily("FARANDOLE", 43, Product.DmWindowsOnlySet, "Api Overhead Test", "aot", new Version("1.0"), ImmutableSet.of((object) Preset.CustomPreset, (object) Preset.PerformancePreset));
            FarandoleMobileFamily = new BenchmarkTestApiFamily("FARANDOLE_MOBILE", 44, Product.DmMobilePlatformsSet, "Api Overhead Test", "aotmob", new Version("1.0"), ImmutableSet.of((object) Preset.CustomPreset));
            // ImmutableSet.of takes six presets and then an array for the rest, giving 13 presets
            // in listed order, with Es30Preset as the default.
            SlingShotFamily = new BenchmarkTestApiFamily("SLING_SHOT", 45,
                                             Product.DmMobilePlatformsSet, "SlingShot", "ss", new Version("1.0"),
                                             ImmutableSet.of((object) Preset.Es30Preset, (object) Preset.Es31Preset, (object) Preset.Es30UnlimitedPreset, (object) Preset.Es31UnlimitedPreset, (object) Preset.Es30HdrPreset, (object) Preset.Es31HdrPreset, new object[] { Preset.Es30HdrUnlimitedPreset, Preset.Es31HdrUnlimitedPreset, Preset.MetalPreset, Preset.MetalUnlimitedPreset, Preset.VulkanPreset, Preset.VulkanUnlimitedPreset, Preset.CustomPreset }));
            SlingShotDesktopFamily = new BenchmarkTestApiFamily("SLING_SHOT_DESKTOP", 46, Product.DmWindowsOnlySet, "SlingShot", "sswin", new Version("1.0"), ImmutableSet.of((object) Preset.Dx11Preset, (object) Preset.Dx11UnlimitedPreset, (object) Preset.CustomPreset));
            IceStormUltraFamily = new BenchmarkTestApiFamily("ICE_STORM_ULTRA", 47, Product.DmMobilePlatformsSet, "IceStormUltra", "isu", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.UnlimitedPreset, (object) Preset.CustomPreset));
            PcmaWorkFamily = new BenchmarkTestApiFamily("PCMA_WORK", 48, Product.PcmaOnlySet, "Pcma Work", "pcmaw", new Version("1.0"), Preset.DefaultOnlySet);
            PcmaWorkV2Family = new BenchmarkTestApiFamily("PCMA_WORK_V2", 49, Product.PcmaOnlySet, "Pcma Work v2", "pcmawv2", new Version("2.0"), Preset.DefaultOnlySet);
            PcmaWorkBatteryFamily = new BenchmarkTestApiFamily("PCMA_WORK_BATTERY", 50, Product.PcmaOnlySet, "Pcma Work Battery", "pcmawb", new Version("1.0"), Preset.DefaultOnlySet);
            PcmaWorkV2BatteryFamily = new BenchmarkTestApiFamily("PCMA_WORK_V2_BATTERY", 51, Product.PcmaOnlySet, "Pcma Work v2 Battery", "pcmawv2b", new Version("2.0"), Preset.DefaultOnlySet);
            PcmaStorageFamily = new BenchmarkTestApiFamily("PCMA_STORAGE", 52, Product.PcmaOnlySet, "Pcma Storage", "pcmas", new Version("1.0"), Preset.DefaultOnlySet);
            PcmaComputerVisionFamily = new BenchmarkTestApiFamily("PCMA_COMPUTER_VISION", 53, Product.PcmaOnlySet, "Pcma Computer Vision", "pcmacv", new Version("1.0"), Preset.DefaultOnlySet);
            PromoFamily = new BenchmarkTestApiFamily("PROMO", 54, Product.DmMobilePlatformsSet, "Promo", "promo", new Version("1.0"), Preset.DefaultOnlySet);
            PromoIceStormFamily = new BenchmarkTestApiFamily("PROMO_ICE_STORM", 55, Product.DmMobilePlatformsSet, "Promo Ice Storm", "pr-is", new Version("1.0"), Preset.DefaultOnlySet);
            PromoPcmaWorkFamily = new BenchmarkTestApiFamily("PROMO_PCMA_WORK", 56, Product.DmMobilePlatformsSet, "Promo PCMark for Android Work", "pr-pcmaw", new Version("1.0"), Preset.DefaultOnlySet);
            VrmarkLatencyDisplayFamily = new BenchmarkTestApiFamily("VRMARK_LATENCY_DISPLAY", 57, ImmutableSet.of((object) Product.VrMarkLatencyProduct), "VRMark Latency Display", "vrm-l-d", new Version("0.5"), Preset.DefaultOnlySet);
            VrmarkLatencyAndroidFamily = new BenchmarkTestApiFamily("VRMARK_LATENCY_ANDROID", 58, ImmutableSet.of((object) Product.VrMarkLatencyProduct), "VRMark Latency Android", "vrm-l-a", new Version("0.5"), Preset.DefaultOnlySet);
            VrmarkLatencyVrFamily = new BenchmarkTestApiFamily("VRMARK_LATENCY_VR", 59, ImmutableSet.of((object) Product.VrMarkLatencyProduct), "VRMark Latency VR", "vrm-l-vr", new Version("0.5"), Preset.DefaultOnlySet);
            VrmarkLatencyOculusVrFamily = new BenchmarkTestApiFamily("VRMARK_LATENCY_OCULUS_VR", 60, ImmutableSet.of((object) Product.VrMarkLatencyProduct), "VRMark Latency Oculus VR", "vrm-l-ov", new Version("0.5"), Preset.DefaultOnlySet);
            VrmarkFamily = new BenchmarkTestApiFamily("VRMARK", 61, ImmutableSet.of((object) Product.VrMarkProduct), "VRMark Performance", "vrm-perf", new Version("0.5"), Preset.DefaultOnlySet);
            TimeSpyFamily = new BenchmarkTestApiFamily("TIME_SPY", 62, Product.DmWindowsOnlySet, "Time Spy", "spy", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.ExtremePreset, (object) Preset.CustomPreset));
            NightRaidFamily = new BenchmarkTestApiFamily("NIGHT_RAID", 63, Product.DmWindowsOnlySet, "NightRaid", "dln", new Version("0.9"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.CustomPreset));
            VrTeaserFamily = new BenchmarkTestApiFamily("VR_TEASER", 64, Product.DmWindowsOnlySet, "VrTeaser", "vrt", new Version("0.5"), ImmutableSet.of((object) Preset.CustomPreset));
            VrPerformanceFamily = new BenchmarkTestApiFamily("VR_PERFORMANCE", 65, Product.DmWindowsOnlySet, "VrPerformance", "vrp", new Version("0.7"), ImmutableSet.of((object) Preset.PerformancePreset));
            VrPerformanceOrangeRoomFamily = new BenchmarkTestApiFamily("VR_PERFORMANCE_ORANGE_ROOM", 66, Product.DmWindowsOnlySet, "VrPerformanceOrangeRoom", "vrpor", new Version("0.7"), ImmutableSet.of((object) Preset.DesktopPreset, (object) Preset.HmdPreset, (object) Preset.ExperienceDesktopPreset, (object) Preset.ExperienceHmdPreset, (object) Preset.CustomPreset));
            VrPerformanceBlueRoomFamily = new BenchmarkTestApiFamily("VR_PERFORMANCE_BLUE_ROOM", 67, Product.DmWindowsOnlySet, "VrPerformanceBlueRoom", "vrpbr", new Version("0.7"), ImmutableSet.of((object) Preset.DesktopPreset, (object) Preset.HmdPreset, (object) Preset.ExperienceDesktopPreset, (object) Preset.ExperienceHmdPreset, (object) Preset.CustomPreset));
            // Has its own short code, distinct from the orange and blue rooms, so parseShortName
            // resolves it to the cyan room.
            VrPerformanceCyanRoomFamily = new BenchmarkTestApiFamily("VR_PERFORMANCE_CYAN_ROOM", 68, Product.DmWindowsOnlySet, "VrPerformanceCyanRoom", "vrpcr", new Version("0.7"), ImmutableSet.of((object) Preset.DesktopPreset, (object) Preset.HmdPreset, (object) Preset.ExperienceDesktopPreset, (object) Preset.ExperienceHmdPreset, (object) Preset.CustomPreset));
            // Same six-plus-array form: seven presets, PerformancePreset first and CustomPreset
            // last; the purple and amber rooms below use the identical list.
            VrmaIndigoRoomFamily = new BenchmarkTestApiFamily("VRMA_INDIGO_ROOM", 69, Product.VrmMobileSet, "VrmaIndigoRoom", "vrmair", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.SustQuickPreset, (object) Preset.SustHourPreset, (object) Preset.SustDayPreset, (object) Preset.SustWeekPreset, (object) Preset.ExperienceHmdPreset, new object[] { Preset.CustomPreset }));
            VrmaPurpleRoomFamily = new BenchmarkTestApiFamily("VRMA_PURPLE_ROOM", 70, Product.VrmMobileSet, "VrmaPurpleRoom", "vrmapr", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.SustQuickPreset, (object) Preset.SustHourPreset, (object) Preset.SustDayPreset, (object) Preset.SustWeekPreset, (object) Preset.ExperienceHmdPreset, new object[] { Preset.CustomPreset }));
            VrmaAmberRoomFamily = new BenchmarkTestApiFamily("VRMA_AMBER_ROOM", 71, Product.VrmMobileSet, "VrmaAmberRoom", "vrmaar", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.SustQuickPreset, (object) Preset.SustHourPreset, (object) Preset.SustDayPreset, (object) Preset.SustWeekPreset, (object) Preset.ExperienceHmdPreset, new object[] { Preset.CustomPreset }));
            FireStrikeStressTestFamily = new BenchmarkTestApiFamily("FIRE_STRIKE_STRESS_TEST", 72, Product.DmWindowsOnlySet, "FireStrikeStressTest", "fsst", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.ExtremePreset, (object) Preset.UltraPreset, (object) Preset.CustomPreset));
            SkyDiverStressTestFamily = new BenchmarkTestApiFamily("SKY_DIVER_STRESS_TEST", 73, Product.DmWindowsOnlySet, "SkyDiverStressTest", "sdst", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.CustomPreset));
            TimeSpyStressTestFamily = new BenchmarkTestApiFamily("TIME_SPY_STRESS_TEST", 74, Product.DmWindowsOnlySet, "TimeSpyStressTest", "tsst", new Version("1.0"), ImmutableSet.of((object) Preset.PerformancePreset, (object) Preset.CustomPreset));
            // Short codes in this group run from "pcm10b" to the eight-character "pcm10blb",
            // "pcm10bli", "pcm10blg" and "pcm10blv", all within the constructor's limit.
            Pcm10BenchmarkFamily = new BenchmarkTestApiFamily("PCM10_BENCHMARK", 75, Product.Pcm10OnlySet, "PCMark 10 Benchmark", "pcm10b", new Version("0.9"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            Pcm10ExpressBenchmarkFamily = new BenchmarkTestApiFamily("PCM10_EXPRESS_BENCHMARK", 76, Product.Pcm10OnlySet, "PCMark 10 Express Benchmark", "pcm10eb", new Version("0.9"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            Pcm10ExtendedBenchmarkFamily = new BenchmarkTestApiFamily("PCM10_EXTENDED_BENCHMARK", 77, Product.Pcm10OnlySet, "PCMark 10 Extended Benchmark", "pcm10exb", new Version("0.9"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            Pcm10BatteryLifeBenchmarkFamily = new BenchmarkTestApiFamily("PCM10_BATTERYLIFE_BENCHMARK", 78, Product.Pcm10OnlySet, "PCMark 10 Battery Life Benchmark", "pcm10blb", new Version("0.9"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            Pcm10BatteryLifeIdleBenchmarkFamily = new BenchmarkTestApiFamily("PCM10_BATTERYLIFE_IDLE_BENCHMARK", 79, Product.Pcm10OnlySet, "PCMark 10 Battery Life Idle Benchmark", "pcm10bli", new Version("0.9"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            Pcm10BatteryLifeGamingBenchmarkFamily = new BenchmarkTestApiFamily("PCM10_BATTERYLIFE_GAMING_BENCHMARK", 80, Product.Pcm10OnlySet, "PCMark 10 Battery Life Gaming Benchmark", "pcm10blg", new Version("0.9"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            Pcm10BatteryLifeVideoBenchmarkFamily = new BenchmarkTestApiFamily("PCM10_BATTERYLIFE_VIDEO_BENCHMARK", 81, Product.Pcm10OnlySet, "PCMark 10 Battery Life Video Benchmark", "pcm10blv", new Version("0.9"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            Pcm10StorageBenchmarkFamily = new BenchmarkTestApiFamily("PCM10_STORAGE_BENCHMARK", 82, Product.Pcm10OnlySet, "PCMark 10 Storage Benchmark", "pcm10sb", new Version("0.9"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            // Has its own short code, distinct from the storage benchmark's "pcm10sb", so
            // parseShortName resolves it to the applications benchmark.
            Pcm10ApplicationsBenchmarkFamily = new BenchmarkTestApiFamily("PCM10_APPLICATIONS_BENCHMARK", 83, Product.Pcm10OnlySet, "PCMark 10 Applications Benchmark", "pcm10ab", new Version("0.9"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            // Short codes of the four SERVERMARK_* constants are "sm-vdi", "sm-vdivw", "sm-tm" and
            // "sm-web".
            ServerMarkVdiBenchmarkFamily = new BenchmarkTestApiFamily("SERVERMARK_VDI_BENCHMARK", 84, Product.ServerMarkOnlySet, "Servermark VDI Benchmark", "sm-vdi", new Version("1.0"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            ServerMarkVdiVmwareBenchmarkFamily = new BenchmarkTestApiFamily("SERVERMARK_VDI_VMWARE_BENCHMARK", 85, Product.ServerMarkOnlySet, "Servermark VDI VMware Benchmark", "sm-vdivw", new Version("1.0"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            ServerMarkMtBenchmarkFamily = new BenchmarkTestApiFamily("SERVERMARK_MT_BENCHMARK", 86, Product.ServerMarkOnlySet, "Servermark MT Benchmark", "sm-tm", new Version("1.0"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            ServerMarkWebBenchmarkFamily = new BenchmarkTestApiFamily("SERVERMARK_WEB_BENCHMARK", 87, Product.ServerMarkOnlySet, "Servermark Web Benchmark", "sm-web", new Version("1.0"), ImmutableSet.of((object) Preset.DefaultPreset, (object) Preset.CustomPreset));
            // Index i must hold the constant with ordinal i so that values()[i].ordinal() equals
            // i; the derived sets and product lists follow this order. Adding a constant means a
            // new field, a constructor call with the next ordinal, an entry here with the array
            // size raised, a public property and a __Enum member in the same position.
            allValues = new BenchmarkTestApiFamily[88]
                  {
                      UnknownFamily, TestingFamily, InDevWorkloadsFamily, BareSystemInfoFamily, Pcm05TestFamily, PcmvTestFamily, Pcm7TestFamily, Pcm8WorkTestFamily, Pcm8WorkBatteryTestFamily, Pcm8HomeTestFamily,
                      Pcm8HomeBatteryTestFamily, Pcm8CreativeTestFamily, Pcm8CreativeBatteryTestFamily, Pcm8AdobeTestFamily, Pcm8AdobeBatteryTestFamily, Pcm8OfficeTestFamily, Pcm8OfficeBatteryTestFamily, Pcm8StorageTestFamily, Pcm85ExpandedStorageTestFamily, Pcm8ExpandedStorageTestFamily,
                      Pcm85AdobeV2TestFamily, Pcm85AdobeV2BatteryTestFamily, Pcm85StorageV2TestFamily, Pcm85ExpandedStorageV2TestFamily, Pcm8BatteryTestFamily, Pcm85WorkTestFamily, Pcm85WorkBatteryTestFamily, Pcm85HomeTestFamily, Pcm85HomeBatteryTestFamily, Pcm85CreativeTestFamily, Pcm85CreativeBatteryTestFamily,
                      Pcm8OpenClTestFamily, Dm06TestFamily, Dm05TestFamily, Dm03TestFamily, DmvTestFamily, Dm11TestFamily, FireStrikeFamily, SkyDiverFamily, CloudGateFamily, IceStormFamily, IceStormMobileFamily,
                      IceStormBatteryFamily, FarandoleFamily, FarandoleMobileFamily, SlingShotFamily, SlingShotDesktopFamily, IceStormUltraFamily, PcmaWorkFamily, PcmaWorkV2Family, PcmaWorkBatteryFamily, PcmaWorkV2BatteryFamily, PcmaStorageFamily,
                      PcmaComputerVisionFamily, PromoFamily, PromoIceStormFamily, PromoPcmaWorkFamily, VrmarkLatencyDisplayFamily, VrmarkLatencyAndroidFamily, VrmarkLatencyVrFamily, VrmarkLatencyOculusVrFamily, VrmarkFamily, TimeSpyFamily, NightRaidFamily,
                      VrTeaserFamily, VrPerformanceFamily, VrPerformanceOrangeRoomFamily, VrPerformanceBlueRoomFamily, VrPerformanceCyanRoomFamily, VrmaIndigoRoomFamily, VrmaPurpleRoomFamily, VrmaAmberRoomFamily, FireStrikeStressTestFamily, SkyDiverStressTestFamily, TimeSpyStressTestFamily,
                      Pcm10BenchmarkFamily, Pcm10ExpressBenchmarkFamily, Pcm10ExtendedBenchmarkFamily, Pcm10BatteryLifeBenchmarkFamily, Pcm10BatteryLifeIdleBenchmarkFamily, Pcm10BatteryLifeGamingBenchmarkFamily, Pcm10BatteryLifeVideoBenchmarkFamily, Pcm10StorageBenchmarkFamily, Pcm10ApplicationsBenchmarkFamily, ServerMarkVdiBenchmarkFamily, ServerMarkVdiVmwareBenchmarkFamily,
                      ServerMarkMtBenchmarkFamily, ServerMarkWebBenchmarkFamily
                  };
            // Nine constants: six fixed arguments plus three in the trailing array.
            Pcm8BatteryFamilySet = ImmutableSet.of((object) Pcm8WorkBatteryTestFamily, (object) Pcm8HomeBatteryTestFamily, (object) Pcm8CreativeBatteryTestFamily, (object) Pcm8AdobeBatteryTestFamily, (object) Pcm8OfficeBatteryTestFamily, (object) Pcm85WorkBatteryTestFamily, new object[] { Pcm85HomeBatteryTestFamily, Pcm85CreativeBatteryTestFamily, Pcm85AdobeV2BatteryTestFamily });
            // 26 constants: six fixed arguments plus twenty in the array. Being listed here
            // removes a family from WithResultsSet and therefore from the single-result set.
            WithoutResultsSet = ImmutableSet.of((object) UnknownFamily, (object) BareSystemInfoFamily, (object) TestingFamily, (object) Pcm8OpenClTestFamily, (object) PcmaWorkFamily, (object) Pcm8BatteryTestFamily, new object[] { Pcm8ExpandedStorageTestFamily, Pcm85ExpandedStorageTestFamily, PromoIceStormFamily, PromoPcmaWorkFamily, PcmaWorkBatteryFamily, IceStormUltraFamily, InDevWorkloadsFamily, IceStormBatteryFamily, PromoFamily, Pcm85ExpandedStorageV2TestFamily, PcmaStorageFamily, VrmarkFamily, VrmarkLatencyDisplayFamily, VrmarkLatencyOculusVrFamily, VrmarkLatencyVrFamily, VrTeaserFamily, VrPerformanceFamily, TimeSpyFamily, VrPerformanceBlueRoomFamily, VrPerformanceOrangeRoomFamily });
            // All 88 constants minus the 26 above leaves 62. Sets.difference returns a live view
            // in the first set's order; copyOf freezes it, so WithResultsSet lists families by
            // ordinal.
            WithResultsSet = ImmutableSet.copyOf((Collection) Sets.difference(ImmutableSet.copyOf((object[]) values()), WithoutResultsSet));
            // Built with a builder rather than ImmutableSet.of; either keeps the order DM11_TEST,
            // FIRE_STRIKE, SKY_DIVER.
            TessellationFamilySet = new ImmutableSet.Builder().add((object) Dm11TestFamily).add((object) FireStrikeFamily).add((object) SkyDiverFamily).build();
            // Five constants, each with a single host product.
            ResultHidingAllowedBasicSet = ImmutableSet.of((object) Pcm05TestFamily, (object) PcmvTestFamily, (object) Dm03TestFamily, (object) Dm05TestFamily, (object) Dm06TestFamily);
            // Needs allValues and each constant's host products, both set above.
            _WITH_MULTIPLE_RESULTS_PER_RUN_SUPPORT = buildMultipleResultsPerRunSupported();
            // Computed only after both operands exist: families with results whose host products
            // include none in Product.WithMultipleResultsPerRunSupportSet.
            _WITH_SINGLE_RESULT_PER_RUN_SUPPORT = ImmutableSet.copyOf((Collection) Sets.difference(WithResultsSet, _WITH_MULTIPLE_RESULTS_PER_RUN_SUPPORT));
            // Built last; getByProduct, getUniqueByProduct and the static
            // isMultipleResultsPerRunSupported all depend on it.
            _BY_PRODUCT = getByProductMap();
        }

        /// <summary>
        /// Each public property returns the same instance as its internal field, so == against
        /// either gives the same result; HideFromJava keeps these getters out of the Java-facing
        /// view of the type.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily UNKNOWN
        {
            [HideFromJava]
            get { return UnknownFamily; }
        }

        /// <summary>
        /// Returns the ordinal-1 constant, the one parseShortName yields for exactly "test".
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily TESTING
        {
            [HideFromJava]
            get { return TestingFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily IN_DEV_WORKLOADS
        {
            [HideFromJava]
            get { return InDevWorkloadsFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily BARE_SYSTEM_INFO
        {
            [HideFromJava]
            get { return BareSystemInfoFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM05_TEST
        {
            [HideFromJava]
            get { return Pcm05TestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCMV_TEST
        {
            [HideFromJava]
            get { return PcmvTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM7_TEST
        {
            [HideFromJava]
            get { return Pcm7TestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_WORK_TEST
        {
            [HideFromJava]
            get { return Pcm8WorkTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_WORK_BATTERY_TEST
        {
            [HideFromJava]
            get { return Pcm8WorkBatteryTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_HOME_TEST
        {
            [HideFromJava]
            get { return Pcm8HomeTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_HOME_BATTERY_TEST
        {
            [HideFromJava]
            get { return Pcm8HomeBatteryTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_CREATIVE_TEST
        {
            [HideFromJava]
            get { return Pcm8CreativeTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_CREATIVE_BATTERY_TEST
        {
            [HideFromJava]
            get { return Pcm8CreativeBatteryTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_ADOBE_TEST
        {
            [HideFromJava]
            get { return Pcm8AdobeTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_ADOBE_BATTERY_TEST
        {
            [HideFromJava]
            get { return Pcm8AdobeBatteryTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_OFFICE_TEST
        {
            [HideFromJava]
            get { return Pcm8OfficeTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_OFFICE_BATTERY_TEST
        {
            [HideFromJava]
            get { return Pcm8OfficeBatteryTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_STORAGE_TEST
        {
            [HideFromJava]
            get { return Pcm8StorageTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM85_EXPANDED_STORAGE_TEST
        {
            [HideFromJava]
            get { return Pcm85ExpandedStorageTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_EXPANDED_STORAGE_TEST
        {
            [HideFromJava]
            get { return Pcm8ExpandedStorageTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM85_ADOBEV2_TEST
        {
            [HideFromJava]
            get { return Pcm85AdobeV2TestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM85_ADOBEV2_BATTERY_TEST
        {
            [HideFromJava]
            get { return Pcm85AdobeV2BatteryTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM85_STORAGEV2_TEST
        {
            [HideFromJava]
            get { return Pcm85StorageV2TestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM85_EXPANDED_STORAGEV2_TEST
        {
            [HideFromJava]
            get { return Pcm85ExpandedStorageV2TestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_BATTERY_TEST
        {
            [HideFromJava]
            get { return Pcm8BatteryTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM85_WORK_TEST
        {
            [HideFromJava]
            get { return Pcm85WorkTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM85_WORK_BATTERY_TEST
        {
            [HideFromJava]
            get { return Pcm85WorkBatteryTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM85_HOME_TEST
        {
            [HideFromJava]
            get { return Pcm85HomeTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM85_HOME_BATTERY_TEST
        {
            [HideFromJava]
            get { return Pcm85HomeBatteryTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM85_CREATIVE_TEST
        {
            [HideFromJava]
            get { return Pcm85CreativeTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM85_CREATIVE_BATTERY_TEST
        {
            [HideFromJava]
            get { return Pcm85CreativeBatteryTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM8_OPENCL_TEST
        {
            [HideFromJava]
            get { return Pcm8OpenClTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily DM06_TEST
        {
            [HideFromJava]
            get { return Dm06TestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily DM05_TEST
        {
            [HideFromJava]
            get { return Dm05TestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily DM03_TEST
        {
            [HideFromJava]
            get { return Dm03TestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily DMV_TEST
        {
            [HideFromJava]
            get { return DmvTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily DM11_TEST
        {
            [HideFromJava]
            get { return Dm11TestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily FIRE_STRIKE
        {
            [HideFromJava]
            get { return FireStrikeFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily SKY_DIVER
        {
            [HideFromJava]
            get { return SkyDiverFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily CLOUD_GATE
        {
            [HideFromJava]
            get { return CloudGateFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily ICE_STORM
        {
            [HideFromJava]
            get { return IceStormFamily; }
        }

        /// <summary>
        /// The value the product-aware getBenchmarkTestFamily overloads return for Android products
        /// asking for BenchmarkTestFamily.IceStormFamily.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily ICE_STORM_MOBILE
        {
            [HideFromJava]
            get { return IceStormMobileFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily ICE_STORM_BATTERY
        {
            [HideFromJava]
            get { return IceStormBatteryFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily FARANDOLE
        {
            [HideFromJava]
            get { return FarandoleFamily; }
        }

        /// <summary>
        /// The value those overloads return when DmAndroidProduct asks for
        /// BenchmarkTestFamily.FarandoleFamily.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily FARANDOLE_MOBILE
        {
            [HideFromJava]
            get { return FarandoleMobileFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily SLING_SHOT
        {
            [HideFromJava]
            get { return SlingShotFamily; }
        }

        /// <summary>
        /// The value those overloads return when DmProduct asks for
        /// BenchmarkTestFamily.SlingShotFamily.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily SLING_SHOT_DESKTOP
        {
            [HideFromJava]
            get { return SlingShotDesktopFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily ICE_STORM_ULTRA
        {
            [HideFromJava]
            get { return IceStormUltraFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCMA_WORK
        {
            [HideFromJava]
            get { return PcmaWorkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCMA_WORK_V2
        {
            [HideFromJava]
            get { return PcmaWorkV2Family; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCMA_WORK_BATTERY
        {
            [HideFromJava]
            get { return PcmaWorkBatteryFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCMA_WORK_V2_BATTERY
        {
            [HideFromJava]
            get { return PcmaWorkV2BatteryFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCMA_STORAGE
        {
            [HideFromJava]
            get { return PcmaStorageFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCMA_COMPUTER_VISION
        {
            [HideFromJava]
            get { return PcmaComputerVisionFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PROMO
        {
            [HideFromJava]
            get { return PromoFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PROMO_ICE_STORM
        {
            [HideFromJava]
            get { return PromoIceStormFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PROMO_PCMA_WORK
        {
            [HideFromJava]
            get { return PromoPcmaWorkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VRMARK_LATENCY_DISPLAY
        {
            [HideFromJava]
            get { return VrmarkLatencyDisplayFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VRMARK_LATENCY_ANDROID
        {
            [HideFromJava]
            get { return VrmarkLatencyAndroidFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VRMARK_LATENCY_VR
        {
            [HideFromJava]
            get { return VrmarkLatencyVrFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VRMARK_LATENCY_OCULUS_VR
        {
            [HideFromJava]
            get { return VrmarkLatencyOculusVrFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VRMARK
        {
            [HideFromJava]
            get { return VrmarkFamily; }
        }

        /// <summary>
        /// Returns the constant whose short code is "spy" and which is listed in WithoutResultsSet.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily TIME_SPY
        {
            [HideFromJava]
            get { return TimeSpyFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily NIGHT_RAID
        {
            [HideFromJava]
            get { return NightRaidFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VR_TEASER
        {
            [HideFromJava]
            get { return VrTeaserFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VR_PERFORMANCE
        {
            [HideFromJava]
            get { return VrPerformanceFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VR_PERFORMANCE_ORANGE_ROOM
        {
            [HideFromJava]
            get { return VrPerformanceOrangeRoomFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VR_PERFORMANCE_BLUE_ROOM
        {
            [HideFromJava]
            get { return VrPerformanceBlueRoomFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VR_PERFORMANCE_CYAN_ROOM
        {
            [HideFromJava]
            get { return VrPerformanceCyanRoomFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VRMA_INDIGO_ROOM
        {
            [HideFromJava]
            get { return VrmaIndigoRoomFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VRMA_PURPLE_ROOM
        {
            [HideFromJava]
            get { return VrmaPurpleRoomFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily VRMA_AMBER_ROOM
        {
            [HideFromJava]
            get { return VrmaAmberRoomFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily FIRE_STRIKE_STRESS_TEST
        {
            [HideFromJava]
            get { return FireStrikeStressTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily SKY_DIVER_STRESS_TEST
        {
            [HideFromJava]
            get { return SkyDiverStressTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily TIME_SPY_STRESS_TEST
        {
            [HideFromJava]
            get { return TimeSpyStressTestFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM10_BENCHMARK
        {
            [HideFromJava]
            get { return Pcm10BenchmarkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM10_EXPRESS_BENCHMARK
        {
            [HideFromJava]
            get { return Pcm10ExpressBenchmarkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM10_EXTENDED_BENCHMARK
        {
            [HideFromJava]
            get { return Pcm10ExtendedBenchmarkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM10_BATTERYLIFE_BENCHMARK
        {
            [HideFromJava]
            get { return Pcm10BatteryLifeBenchmarkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM10_BATTERYLIFE_IDLE_BENCHMARK
        {
            [HideFromJava]
            get { return Pcm10BatteryLifeIdleBenchmarkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM10_BATTERYLIFE_GAMING_BENCHMARK
        {
            [HideFromJava]
            get { return Pcm10BatteryLifeGamingBenchmarkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM10_BATTERYLIFE_VIDEO_BENCHMARK
        {
            [HideFromJava]
            get { return Pcm10BatteryLifeVideoBenchmarkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM10_STORAGE_BENCHMARK
        {
            [HideFromJava]
            get { return Pcm10StorageBenchmarkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily PCM10_APPLICATIONS_BENCHMARK
        {
            [HideFromJava]
            get { return Pcm10ApplicationsBenchmarkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily SERVERMARK_VDI_BENCHMARK
        {
            [HideFromJava]
            get { return ServerMarkVdiBenchmarkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily SERVERMARK_VDI_VMWARE_BENCHMARK
        {
            [HideFromJava]
            get { return ServerMarkVdiVmwareBenchmarkFamily; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily SERVERMARK_MT_BENCHMARK
        {
            [HideFromJava]
            get { return ServerMarkMtBenchmarkFamily; }
        }

        /// <summary>
        /// Returns the last constant, ordinal 87.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static BenchmarkTestApiFamily SERVERMARK_WEB_BENCHMARK
        {
            [HideFromJava]
            get { return ServerMarkWebBenchmarkFamily; }
        }

        /// <summary>
        /// Returns the same nine-member immutable set on every call; callers cannot alter it.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ImmutableSet PCM8_BATTERY_TESTS
        {
            [HideFromJava]
            get { return Pcm8BatteryFamilySet; }
        }

        /// <summary>
        /// The 26 constants without results, fixed once the static constructor has run.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ImmutableSet WITHOUT_RESULTS
        {
            [HideFromJava]
            get { return WithoutResultsSet; }
        }

        /// <summary>
        /// The 62 constants with results, in ordinal order.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ImmutableSet WITH_RESULTS
        {
            [HideFromJava]
            get { return WithResultsSet; }
        }

        /// <summary>
        /// DM11_TEST, FIRE_STRIKE and SKY_DIVER.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ImmutableSet TESTS_USING_TESSELLATION
        {
            [HideFromJava]
            get { return TessellationFamilySet; }
        }

        /// <summary>
        /// PCM05_TEST, PCMV_TEST, DM03_TEST, DM05_TEST and DM06_TEST.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ImmutableSet IS_RESULT_HIDING_ALLOWED_FOR_BASIC_RESULTS
        {
            [HideFromJava]
            get { return ResultHidingAllowedBasicSet; }
        }

        /// <summary>
        /// Plain .NET enum naming every constant; its members are in ordinal order, so each
        /// member's implicit integer value equals the ordinal of the constant with the same name.
        /// </summary>
        [System.Serializable]
        [HideFromJava]
        public enum __Enum
        {
            /// <summary>
            /// Implicit value 0, matching UNKNOWN's ordinal.
            /// </summary>
            UNKNOWN,
            TESTING,
            IN_DEV_WORKLOADS,
            BARE_SYSTEM_INFO,
            PCM05_TEST,
            PCMV_TEST,
            PCM7_TEST,
            PCM8_WORK_TEST,
            PCM8_WORK_BATTERY_TEST,
            PCM8_HOME_TEST,
            PCM8_HOME_BATTERY_TEST,
            PCM8_CREATIVE_TEST,
            PCM8_CREATIVE_BATTERY_TEST,
            PCM8_ADOBE_TEST,
            PCM8_ADOBE_BATTERY_TEST,
            PCM8_OFFICE_TEST,
            PCM8_OFFICE_BATTERY_TEST,
            PCM8_STORAGE_TEST,
            PCM85_EXPANDED_STORAGE_TEST,
            PCM8_EXPANDED_STORAGE_TEST,
            PCM85_ADOBEV2_TEST,
            PCM85_ADOBEV2_BATTERY_TEST,
            PCM85_STORAGEV2_TEST,
            PCM85_EXPANDED_STORAGEV2_TEST,
            PCM8_BATTERY_TEST,
            PCM85_WORK_TEST,
            PCM85_WORK_BATTERY_TEST,
            PCM85_HOME_TEST,
            PCM85_HOME_BATTERY_TEST,
            PCM85_CREATIVE_TEST,
            PCM85_CREATIVE_BATTERY_TEST,
            PCM8_OPENCL_TEST,
            DM06_TEST,
            DM05_TEST,
            DM03_TEST,
            DMV_TEST,
            DM11_TEST,
            FIRE_STRIKE,
            SKY_DIVER,
            CLOUD_GATE,
            ICE_STORM,
            ICE_STORM_MOBILE,
            ICE_STORM_BATTERY,
            FARANDOLE,
            FARANDOLE_MOBILE,
            SLING_SHOT,
            SLING_SHOT_DESKTOP,
            ICE_STORM_ULTRA,
            PCMA_WORK,
            PCMA_WORK_V2,
            PCMA_WORK_BATTERY,
            PCMA_WORK_V2_BATTERY,
            PCMA_STORAGE,
            PCMA_COMPUTER_VISION,
            PROMO,
            PROMO_ICE_STORM,
            PROMO_PCMA_WORK,
            VRMARK_LATENCY_DISPLAY,
            VRMARK_LATENCY_ANDROID,
            VRMARK_LATENCY_VR,
            VRMARK_LATENCY_OCULUS_VR,
            VRMARK,
            TIME_SPY,
            NIGHT_RAID,
            VR_TEASER,
            VR_PERFORMANCE,
            VR_PERFORMANCE_ORANGE_ROOM,
            VR_PERFORMANCE_BLUE_ROOM,
            VR_PERFORMANCE_CYAN_ROOM,
            VRMA_INDIGO_ROOM,
            VRMA_PURPLE_ROOM,
            VRMA_AMBER_ROOM,
            FIRE_STRIKE_STRESS_TEST,
            SKY_DIVER_STRESS_TEST,
            TIME_SPY_STRESS_TEST,
            PCM10_BENCHMARK,
            PCM10_EXPRESS_BENCHMARK,
            PCM10_EXTENDED_BENCHMARK,
            PCM10_BATTERYLIFE_BENCHMARK,
            PCM10_BATTERYLIFE_IDLE_BENCHMARK,
            PCM10_BATTERYLIFE_GAMING_BENCHMARK,
            PCM10_BATTERYLIFE_VIDEO_BENCHMARK,
            PCM10_STORAGE_BENCHMARK,
            PCM10_APPLICATIONS_BENCHMARK,
            SERVERMARK_VDI_BENCHMARK,
            SERVERMARK_VDI_VMWARE_BENCHMARK,
            SERVERMARK_MT_BENCHMARK,
            /// <summary>
            /// Implicit value 87, matching the last ordinal; a new constant goes after it only if
            /// it also takes ordinal 88.
            /// </summary>
            SERVERMARK_WEB_BENCHMARK,
        }
    }
}
