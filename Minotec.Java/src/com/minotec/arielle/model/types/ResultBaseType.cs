/*
 * Defines a fixed catalogue of benchmark result kinds as a java.lang.Enum subclass, so each kind
 * is a singleton built once during static initialization and can be compared by reference. Every
 * constant carries a display formatter, an export formatter, a PDF-export formatter, a result
 * level, an immutable set of target subsystems and a sorting rule; which constructor built the
 * constant decides the PDF formatter and the sorting rule. Two static enum sets answer membership
 * questions, and getComparator hands out one of two shared ResultComparator instances or null.
 * Lookup goes through values(), valueOf(name) or one static property per constant.
 */
using System;
using ikvm.runtime;
using System.Runtime.Serialization;

namespace com.minotec.arielle.model.types
{
	using Attribute = System.Attribute;
	using IgnoreAttribute = com.fasterxml.jackson.annotation.JsonIgnoreAttribute;
	using ODataValueAttribute = com.minotec.arielle.model.util.ODataValueAttribute;
	using ResultValueFormatter = com.minotec.arielle.model.types.@internal.ResultValueFormatter;
	using ResultValueFormatters = com.minotec.arielle.model.types.@internal.ResultValueFormatters;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Every constructor is private, so no constants exist beyond those declared here. The explicit
	/// name and ordinal passed to each constructor are what java.lang.Enum stores, so name() and
	/// ordinal() report exactly those arguments. Static fields initialize top to bottom: the 192
	/// constants first, then allValues, then the two membership sets, then the comparators. If the
	/// array or either set were moved above the constants it lists, it would read null references
	/// during initialization, and immutableEnumSet would throw.
	/// </summary>
	[Serializable]
	public sealed class ResultBaseType : java.lang.Enum
	{

	  /// <summary>
	  /// Ordinal 0. UNKNOWN uses the seven-argument constructor, so it displays with ScoreFormatter
	  /// and uses ScoreNoSpacesFormatter for both export and PDF export. Its descending flag is
	  /// true, so it sorts largest first. ImmutableSet.of() with no arguments yields an empty set,
	  /// so getScoreTargetSubsystems returns an empty, non-null set for it. DEMO and GAME_SCORE use
	  /// the same empty-set form.
	  /// </summary>
	  internal static ResultBaseType UnknownValue = new ResultBaseType("UNKNOWN", 0, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, com.google.common.collect.ImmutableSet.of());
	  /// <summary>
	  /// DM_SCORE is the first constant built with the eight-argument constructor. Its display and
	  /// PDF formatters are both ScoreFormatter, while plain export uses ScoreNoSpacesFormatter.
	  /// The same split applies to GRAPHICS_SCORE, PHYSICS_SCORE, COMBINED_SCORE and the two PCM10
	  /// workload scores at ordinals 173 and 174. Every other constant leaves pdfExportFormatter
	  /// equal to exportFormatter.
	  /// </summary>
	  internal static ResultBaseType DmScoreValue = new ResultBaseType("DM_SCORE", 1, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, ResultValueFormatters.ScoreFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// The FOR_PASS entries at ordinals 2, 4, 6 and 12 use the seven-argument form, so their PDF
	  /// output falls back to ScoreNoSpacesFormatter, whereas their counterparts at 1, 3, 5 and 11
	  /// carry ScoreFormatter for PDF. Each one takes a single-pass level
	  /// (TestOverallSinglePassInstance here, ComponentTestSinglePassInstance for the component
	  /// ones) and keeps the subsystem set of its counterpart.
	  /// </summary>
	  internal static ResultBaseType DmScoreForPassValue = new ResultBaseType("DM_SCORE_FOR_PASS", 2, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.TestOverallSinglePassInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType GraphicsScoreValue = new ResultBaseType("GRAPHICS_SCORE", 3, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, ResultValueFormatters.ScoreFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.GpuOnlySet);
	  internal static ResultBaseType GraphicsScoreForPassValue = new ResultBaseType("GRAPHICS_SCORE_FOR_PASS", 4, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.GpuOnlySet);
	  internal static ResultBaseType PhysicsScoreValue = new ResultBaseType("PHYSICS_SCORE", 5, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, ResultValueFormatters.ScoreFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType PhysicsScoreForPassValue = new ResultBaseType("PHYSICS_SCORE_FOR_PASS", 6, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.CpuOnlySet);
	  /// <summary>
	  /// CPU_SCORE and CPU_SCORE_FOR_PASS both use the seven-argument form. Unlike the graphics and
	  /// physics scores beside them, CPU_SCORE therefore exports to PDF with
	  /// ScoreNoSpacesFormatter. Both target the shared CpuOnlySet, and both are members of
	  /// CUSTOM_PRESET_REQUIRED.
	  /// </summary>
	  internal static ResultBaseType CpuScoreValue = new ResultBaseType("CPU_SCORE", 7, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType CpuScoreForPassValue = new ResultBaseType("CPU_SCORE_FOR_PASS", 8, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.CpuOnlySet);
	  /// <summary>
	  /// PCMARK_FOR_PASS builds its subsystem set inline with ImmutableSet.of. Guava's ImmutableSet
	  /// iterates in insertion order, so this set yields CPU, GPU, storage, while the SM2 and SM3
	  /// entries list GPU before CPU. Set equality does not depend on that order; only code that
	  /// iterates the set sees the difference.
	  /// </summary>
	  internal static ResultBaseType PcmarkForPassValue = new ResultBaseType("PCMARK_FOR_PASS", 9, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.TestSecondaryInstance, com.google.common.collect.ImmutableSet.of(ResultTargetSubsystem.CpuInstance, ResultTargetSubsystem.GpuInstance, ResultTargetSubsystem.StorageInstance));
	  /// <summary>
	  /// PCMARK has OverallInstance level, yet it belongs to NOT_UNIQUE_INSIDE_SINGLE_TEST, so
	  /// isUniqueInSingleTest returns false for it. It is also in CUSTOM_PRESET_REQUIRED. PCMARK,
	  /// DRAW_CALLS_PER_SECOND_SCORE and FINAL_FPS_SCORE are the only three constants that belong
	  /// to both sets.
	  /// </summary>
	  internal static ResultBaseType PcmarkValue = new ResultBaseType("PCMARK", 10, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, com.google.common.collect.ImmutableSet.of(ResultTargetSubsystem.CpuInstance, ResultTargetSubsystem.GpuInstance, ResultTargetSubsystem.StorageInstance));
	  internal static ResultBaseType CombinedScoreValue = new ResultBaseType("COMBINED_SCORE", 11, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, ResultValueFormatters.ScoreFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType CombinedScoreForPassValue = new ResultBaseType("COMBINED_SCORE_FOR_PASS", 12, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType Sm2ScoreValue = new ResultBaseType("SM2_SCORE", 13, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, com.google.common.collect.ImmutableSet.of(ResultTargetSubsystem.GpuInstance, ResultTargetSubsystem.CpuInstance));
	  internal static ResultBaseType Sm3ScoreValue = new ResultBaseType("SM3_SCORE", 14, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, com.google.common.collect.ImmutableSet.of(ResultTargetSubsystem.GpuInstance, ResultTargetSubsystem.CpuInstance));
	  /// <summary>
	  /// GT_1 to GT_4 switch to FpsFormatter for display and FpsNoSpacesFormatter for export and
	  /// PDF. They sit at TestPartInstance level on the GPU-only set, and all four are in
	  /// CUSTOM_PRESET_REQUIRED. Like most frame-rate entries they pass descending = true, so
	  /// getComparator gives them the largest-first comparator.
	  /// </summary>
	  internal static ResultBaseType Gt1Value = new ResultBaseType("GT_1", 15, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuOnlySet);
	  internal static ResultBaseType Gt2Value = new ResultBaseType("GT_2", 16, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuOnlySet);
	  internal static ResultBaseType Gt3Value = new ResultBaseType("GT_3", 17, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuOnlySet);
	  internal static ResultBaseType Gt4Value = new ResultBaseType("GT_4", 18, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuOnlySet);
	  /// <summary>
	  /// VRM_FPS is the only frame-rate entry between GT_1 and DEMO that has ComponentTestInstance
	  /// level and CpuAndGpuSet. It is also absent from CUSTOM_PRESET_REQUIRED, while the GT and
	  /// CPU test parts around it are present.
	  /// </summary>
	  internal static ResultBaseType VrmFpsValue = new ResultBaseType("VRM_FPS", 19, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType CpuTestValue = new ResultBaseType("CPU_TEST", 20, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType CpuTest1Value = new ResultBaseType("CPU_TEST_1", 21, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType CpuTest2Value = new ResultBaseType("CPU_TEST_2", 22, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  /// <summary>
	  /// CPU_TEST_TIME is the one CPU test entry that formats in milliseconds:
	  /// MillisecondsFormatter serves display, export and PDF. It still passes descending = true,
	  /// so getComparator returns the largest-first comparator for it. It is not in
	  /// CUSTOM_PRESET_REQUIRED, whereas CPU_TEST, CPU_TEST_1 and CPU_TEST_2 are.
	  /// </summary>
	  internal static ResultBaseType CpuTestTimeValue = new ResultBaseType("CPU_TEST_TIME", 23, ResultValueFormatters.MillisecondsFormatter, ResultValueFormatters.MillisecondsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType PhysicsTestValue = new ResultBaseType("PHYSICS_TEST", 24, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  /// <summary>
	  /// The numbered physics and CPU parts at ordinals 25 to 32 share identical settings: FPS
	  /// formatters, TestPartInstance, CpuOnlySet, largest-first sorting and membership in
	  /// CUSTOM_PRESET_REQUIRED. Only the name and ordinal differ. getHumanFriendlyName keeps each
	  /// digit attached to its word, giving for example "Physics0 Test" and "Cpu2 Test".
	  /// </summary>
	  internal static ResultBaseType Physics0TestValue = new ResultBaseType("PHYSICS0_TEST", 25, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType Physics1TestValue = new ResultBaseType("PHYSICS1_TEST", 26, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType Physics2TestValue = new ResultBaseType("PHYSICS2_TEST", 27, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType Physics3TestValue = new ResultBaseType("PHYSICS3_TEST", 28, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType Cpu0TestValue = new ResultBaseType("CPU0_TEST", 29, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType Cpu1TestValue = new ResultBaseType("CPU1_TEST", 30, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType Cpu2TestValue = new ResultBaseType("CPU2_TEST", 31, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType Cpu3TestValue = new ResultBaseType("CPU3_TEST", 32, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType CombinedTestValue = new ResultBaseType("COMBINED_TEST", 33, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// DEMO and GAME_SCORE target an empty subsystem set, like UNKNOWN. GAME_SCORE is the only
	  /// constant that uses PointsFormatter, and it uses it for display, export and PDF. Both
	  /// constants are in CUSTOM_PRESET_REQUIRED.
	  /// </summary>
	  internal static ResultBaseType DemoValue = new ResultBaseType("DEMO", 34, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, com.google.common.collect.ImmutableSet.of());
	  internal static ResultBaseType GameScoreValue = new ResultBaseType("GAME_SCORE", 35, ResultValueFormatters.PointsFormatter, ResultValueFormatters.PointsFormatter, true, ResultLevelType.TestPartInstance, com.google.common.collect.ImmutableSet.of());
	  /// <summary>
	  /// Each draw-call result has its own display formatter but falls back to
	  /// ScoreNoSpacesFormatter for export and PDF. DRAW_CALLS_PER_FRAME_SCORE sits at
	  /// TestPartComplementaryInstance level rather than TestPartInstance. Both are in
	  /// NOT_UNIQUE_INSIDE_SINGLE_TEST, but only the per-second variant is in
	  /// CUSTOM_PRESET_REQUIRED.
	  /// </summary>
	  internal static ResultBaseType DrawCallsPerSecondScoreValue = new ResultBaseType("DRAW_CALLS_PER_SECOND_SCORE", 36, ResultValueFormatters.DrawCallsPerSecondFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType DrawCallsPerFrameScoreValue = new ResultBaseType("DRAW_CALLS_PER_FRAME_SCORE", 37, ResultValueFormatters.DrawCallsPerFrameFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.TestPartComplementaryInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// FINAL_FPS_SCORE is one of the TestSecondaryInstance results. It belongs to both static
	  /// sets, so it needs a custom preset and may occur more than once inside one test.
	  /// </summary>
	  internal static ResultBaseType FinalFpsScoreValue = new ResultBaseType("FINAL_FPS_SCORE", 38, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestSecondaryInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// Ordinals 39 to 44 are overall scores that share GpuCpuStorageSet and the score formatters,
	  /// and all six are in CUSTOM_PRESET_REQUIRED. STORAGE_BANDWIDTH_OVERALL, the next constant,
	  /// is also in that set, but it formats bytes per second through BytesPerSAsMbsFormatter and
	  /// has ComplementaryOverallInstance level.
	  /// </summary>
	  internal static ResultBaseType WorkOverallValue = new ResultBaseType("WORK_OVERALL", 39, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType HomeOverallValue = new ResultBaseType("HOME_OVERALL", 40, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType CreativeOverallValue = new ResultBaseType("CREATIVE_OVERALL", 41, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType AdobeCreativeSuiteOverallValue = new ResultBaseType("ADOBE_CREATIVE_SUITE_OVERALL", 42, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType OfficeOverallValue = new ResultBaseType("OFFICE_OVERALL", 43, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageOverallValue = new ResultBaseType("STORAGE_OVERALL", 44, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageBandwidthOverallValue = new ResultBaseType("STORAGE_BANDWIDTH_OVERALL", 45, ResultValueFormatters.BytesPerSAsMbsFormatter, ResultValueFormatters.BytesPerSAsMbsFormatter, true, ResultLevelType.ComplementaryOverallInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// STORAGE_SCORE_FOR_PASS formats with Seconds5DecFormatter yet passes descending = true.
	  /// Many other Seconds5Dec entries pass false, so they sort in the opposite direction. It is
	  /// not in CUSTOM_PRESET_REQUIRED.
	  /// </summary>
	  internal static ResultBaseType StorageScoreForPassValue = new ResultBaseType("STORAGE_SCORE_FOR_PASS", 46, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// APPLICATIONS_OVERALL and its per-pass entry use the score formatters on CpuAndGpuSet.
	  /// Neither is in CUSTOM_PRESET_REQUIRED, unlike the other overall scores just above them.
	  /// </summary>
	  internal static ResultBaseType ApplicationsOverallValue = new ResultBaseType("APPLICATIONS_OVERALL", 47, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType ApplicationsScoreForPassValue = new ResultBaseType("APPLICATIONS_SCORE_FOR_PASS", 48, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// The three battery-charge entries use the six-argument constructor, which takes no sort
	  /// flag. That constructor sets noSorting to true, so getComparator returns null for them, and
	  /// callers that sort must handle a null comparator. PercentageFormatter covers display,
	  /// export and PDF for all three.
	  /// </summary>
	  internal static ResultBaseType BatteryChargeAtBeginValue = new ResultBaseType("BATTERY_CHARGE_AT_BEGIN", 49, ResultValueFormatters.PercentageFormatter, ResultValueFormatters.PercentageFormatter, ResultLevelType.ComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType BatteryChargeAtEndValue = new ResultBaseType("BATTERY_CHARGE_AT_END", 50, ResultValueFormatters.PercentageFormatter, ResultValueFormatters.PercentageFormatter, ResultLevelType.ComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType BatteryConsumptionValue = new ResultBaseType("BATTERY_CONSUMPTION", 51, ResultValueFormatters.PercentageFormatter, ResultValueFormatters.PercentageFormatter, ResultLevelType.ComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// BENCHMARK_DURATION shows seconds as hours, minutes and seconds on screen, but export and
	  /// PDF go through SecondsNoDecimalsFormatter. BENCHMARK_DURATION_COMPONENT has the same
	  /// formatters and differs only in its ComponentTestInstance level. Both are unsorted because
	  /// they use the six-argument constructor.
	  /// </summary>
	  internal static ResultBaseType BenchmarkDurationValue = new ResultBaseType("BENCHMARK_DURATION", 52, ResultValueFormatters.SecondsToHourMinuteSecondFormatter, ResultValueFormatters.SecondsNoDecimalsFormatter, ResultLevelType.ComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType BenchmarkDurationComponentValue = new ResultBaseType("BENCHMARK_DURATION_COMPONENT", 53, ResultValueFormatters.SecondsToHourMinuteSecondFormatter, ResultValueFormatters.SecondsNoDecimalsFormatter, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// ESTIMATED_BATTERY_LIFE uses the same duration formatters but is built with the
	  /// seven-argument form and descending = true. Unlike the two duration entries above it, it
	  /// gets the largest-first comparator. It is the last element listed in
	  /// CUSTOM_PRESET_REQUIRED.
	  /// </summary>
	  internal static ResultBaseType EstimatedBatteryLifeValue = new ResultBaseType("ESTIMATED_BATTERY_LIFE", 54, ResultValueFormatters.SecondsToHourMinuteSecondFormatter, ResultValueFormatters.SecondsNoDecimalsFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// Many workload timing entries from here on pass descending = false, so getComparator
	  /// returns ASCENDING_ORDER_COMPARATOR and the smallest value comes first.
	  /// Seconds5DecFormatter serves display, export and PDF for them.
	  /// </summary>
	  internal static ResultBaseType TheWebJunglePinValue = new ResultBaseType("THE_WEB_JUNGLE_PIN", 55, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType TheWebAmazoniaValue = new ResultBaseType("THE_WEB_AMAZONIA", 56, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// WRITING and MUSIC_TO_GO build their CPU, GPU and storage set inline instead of using
	  /// GpuCpuStorageSet, unlike their neighbours. Code that iterates the set sees the inline
	  /// order CPU, GPU, storage.
	  /// </summary>
	  internal static ResultBaseType WritingValue = new ResultBaseType("WRITING", 57, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, com.google.common.collect.ImmutableSet.of(ResultTargetSubsystem.CpuInstance, ResultTargetSubsystem.GpuInstance, ResultTargetSubsystem.StorageInstance));
	  internal static ResultBaseType VideoToGo720pValue = new ResultBaseType("VIDEO_TO_GO_720P", 58, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType VideoToGo1080pValue = new ResultBaseType("VIDEO_TO_GO_1080P", 59, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType MusicToGoValue = new ResultBaseType("MUSIC_TO_GO", 60, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, com.google.common.collect.ImmutableSet.of(ResultTargetSubsystem.CpuInstance, ResultTargetSubsystem.GpuInstance, ResultTargetSubsystem.StorageInstance));
	  /// <summary>
	  /// CASUAL_GAMING is a frame-rate result that uses FpsFormatter for export as well, not the
	  /// no-spaces variant. It passes descending = true, so it sorts largest first, unlike the
	  /// timing entries around it.
	  /// </summary>
	  internal static ResultBaseType CasualGamingValue = new ResultBaseType("CASUAL_GAMING", 61, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType InteractivePhotoEditingValue = new ResultBaseType("INTERACTIVE_PHOTO_EDITING", 62, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType BatchPhotoEditingValue = new ResultBaseType("BATCH_PHOTO_EDITING", 63, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType BatchVideoEditing1Value = new ResultBaseType("BATCH_VIDEO_EDITING1", 64, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType BatchVideoEditing2Value = new ResultBaseType("BATCH_VIDEO_EDITING2", 65, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// MAINSTREAM_GAMING1 and MAINSTREAM_GAMING2 display with FpsFormatter but export and print
	  /// to PDF with Seconds5DecFormatter. The same number is therefore rendered by a different
	  /// formatter family in exports than on screen. Both sort largest first.
	  /// </summary>
	  internal static ResultBaseType MainstreamGaming1Value = new ResultBaseType("MAINSTREAM_GAMING1", 66, ResultValueFormatters.FpsFormatter, ResultValueFormatters.Seconds5DecFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType MainstreamGaming2Value = new ResultBaseType("MAINSTREAM_GAMING2", 67, ResultValueFormatters.FpsFormatter, ResultValueFormatters.Seconds5DecFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType VideoChatVideoPlayback1Value = new ResultBaseType("VIDEO_CHAT_VIDEO_PLAYBACK1", 68, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// The encoding entries at ordinals 69, 73, 77 and 117 use Milliseconds5DecFormatter for
	  /// every output and sort ascending. The playback entries around them use FpsFormatter for
	  /// every output and sort descending.
	  /// </summary>
	  internal static ResultBaseType VideoChatVideoEncodingValue = new ResultBaseType("VIDEO_CHAT_VIDEO_ENCODING", 69, ResultValueFormatters.Milliseconds5DecFormatter, ResultValueFormatters.Milliseconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType VideoGroupChatVideoPlayback1Value = new ResultBaseType("VIDEO_GROUP_CHAT_VIDEO_PLAYBACK1", 70, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType VideoGroupChatVideoPlayback2Value = new ResultBaseType("VIDEO_GROUP_CHAT_VIDEO_PLAYBACK2", 71, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType VideoGroupChatVideoPlayback3Value = new ResultBaseType("VIDEO_GROUP_CHAT_VIDEO_PLAYBACK3", 72, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType VideoGroupChatVideoEncodingValue = new ResultBaseType("VIDEO_GROUP_CHAT_VIDEO_ENCODING", 73, ResultValueFormatters.Milliseconds5DecFormatter, ResultValueFormatters.Milliseconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType OpenclVideoGroupChatVideoPlayback1Value = new ResultBaseType("OPENCL_VIDEO_GROUP_CHAT_VIDEO_PLAYBACK1", 74, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType OpenclVideoGroupChatVideoPlayback2Value = new ResultBaseType("OPENCL_VIDEO_GROUP_CHAT_VIDEO_PLAYBACK2", 75, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType OpenclVideoGroupChatVideoPlayback3Value = new ResultBaseType("OPENCL_VIDEO_GROUP_CHAT_VIDEO_PLAYBACK3", 76, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType OpenclVideoGroupChatVideoEncodingValue = new ResultBaseType("OPENCL_VIDEO_GROUP_CHAT_VIDEO_ENCODING", 77, ResultValueFormatters.Milliseconds5DecFormatter, ResultValueFormatters.Milliseconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// Ordinals 78 to 87 are storage trace timings: Seconds5DecFormatter everywhere,
	  /// TestPartInstance level and ascending order. Ordinals 88 to 97 are their bandwidth
	  /// counterparts in the same sequence. These switch to BytesPerSAsMbsFormatter,
	  /// TestPartComplementaryInstance level and descending order, so each timing and its matching
	  /// bandwidth sort in opposite directions.
	  /// </summary>
	  internal static ResultBaseType StorageWorldOfWarcraftValue = new ResultBaseType("STORAGE_WORLD_OF_WARCRAFT", 78, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageBattlefield3Value = new ResultBaseType("STORAGE_BATTLEFIELD3", 79, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageAdobePhotoshopLightValue = new ResultBaseType("STORAGE_ADOBE_PHOTOSHOP_LIGHT", 80, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageAdobePhotoshopHeavyValue = new ResultBaseType("STORAGE_ADOBE_PHOTOSHOP_HEAVY", 81, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageAdobeIndesignValue = new ResultBaseType("STORAGE_ADOBE_INDESIGN", 82, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageAdobeAfterEffectsValue = new ResultBaseType("STORAGE_ADOBE_AFTER_EFFECTS", 83, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageAdobeIllustratorValue = new ResultBaseType("STORAGE_ADOBE_ILLUSTRATOR", 84, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageMicrosoftWordValue = new ResultBaseType("STORAGE_MICROSOFT_WORD", 85, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageMicrosoftExcelValue = new ResultBaseType("STORAGE_MICROSOFT_EXCEL", 86, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageMicrosoftPowerPointValue = new ResultBaseType("STORAGE_MICROSOFT_POWER_POINT", 87, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageBandwidthWorldOfWarcraftValue = new ResultBaseType("STORAGE_BANDWIDTH_WORLD_OF_WARCRAFT", 88, ResultValueFormatters.BytesPerSAsMbsFormatter, ResultValueFormatters.BytesPerSAsMbsFormatter, true, ResultLevelType.TestPartComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageBandwidthBattlefield3Value = new ResultBaseType("STORAGE_BANDWIDTH_BATTLEFIELD3", 89, ResultValueFormatters.BytesPerSAsMbsFormatter, ResultValueFormatters.BytesPerSAsMbsFormatter, true, ResultLevelType.TestPartComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageBandwidthAdobePhotoshopLightValue = new ResultBaseType("STORAGE_BANDWIDTH_ADOBE_PHOTOSHOP_LIGHT", 90, ResultValueFormatters.BytesPerSAsMbsFormatter, ResultValueFormatters.BytesPerSAsMbsFormatter, true, ResultLevelType.TestPartComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageBandwidthAdobePhotoshopHeavyValue = new ResultBaseType("STORAGE_BANDWIDTH_ADOBE_PHOTOSHOP_HEAVY", 91, ResultValueFormatters.BytesPerSAsMbsFormatter, ResultValueFormatters.BytesPerSAsMbsFormatter, true, ResultLevelType.TestPartComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageBandwidthAdobeIndesignValue = new ResultBaseType("STORAGE_BANDWIDTH_ADOBE_INDESIGN", 92, ResultValueFormatters.BytesPerSAsMbsFormatter, ResultValueFormatters.BytesPerSAsMbsFormatter, true, ResultLevelType.TestPartComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageBandwidthAdobeAfterEffectsValue = new ResultBaseType("STORAGE_BANDWIDTH_ADOBE_AFTER_EFFECTS", 93, ResultValueFormatters.BytesPerSAsMbsFormatter, ResultValueFormatters.BytesPerSAsMbsFormatter, true, ResultLevelType.TestPartComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageBandwidthAdobeIllustratorValue = new ResultBaseType("STORAGE_BANDWIDTH_ADOBE_ILLUSTRATOR", 94, ResultValueFormatters.BytesPerSAsMbsFormatter, ResultValueFormatters.BytesPerSAsMbsFormatter, true, ResultLevelType.TestPartComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageBandwidthMicrosoftWordValue = new ResultBaseType("STORAGE_BANDWIDTH_MICROSOFT_WORD", 95, ResultValueFormatters.BytesPerSAsMbsFormatter, ResultValueFormatters.BytesPerSAsMbsFormatter, true, ResultLevelType.TestPartComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageBandwidthMicrosoftExcelValue = new ResultBaseType("STORAGE_BANDWIDTH_MICROSOFT_EXCEL", 96, ResultValueFormatters.BytesPerSAsMbsFormatter, ResultValueFormatters.BytesPerSAsMbsFormatter, true, ResultLevelType.TestPartComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType StorageBandwidthMicrosoftPowerPointValue = new ResultBaseType("STORAGE_BANDWIDTH_MICROSOFT_POWER_POINT", 97, ResultValueFormatters.BytesPerSAsMbsFormatter, ResultValueFormatters.BytesPerSAsMbsFormatter, true, ResultLevelType.TestPartComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// STORAGE_BANDWIDTH_PER_PASS keeps the bandwidth formatter but moves to the single-pass
	  /// component level. BYTES, the next constant, is the only user of BytesFormatter and sits at
	  /// TestPartComplementaryInstance level.
	  /// </summary>
	  internal static ResultBaseType StorageBandwidthPerPassValue = new ResultBaseType("STORAGE_BANDWIDTH_PER_PASS", 98, ResultValueFormatters.BytesPerSAsMbsFormatter, ResultValueFormatters.BytesPerSAsMbsFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType BytesValue = new ResultBaseType("BYTES", 99, ResultValueFormatters.BytesFormatter, ResultValueFormatters.BytesFormatter, true, ResultLevelType.TestPartComplementaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// Ordinals 100 to 112 are application workload timings that all use Seconds5DecFormatter,
	  /// TestPartInstance level, GpuCpuStorageSet and ascending order. None of them is in either
	  /// static set.
	  /// </summary>
	  internal static ResultBaseType PhotoshopLightValue = new ResultBaseType("PHOTOSHOP_LIGHT", 100, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType PhotoshopHeavyValue = new ResultBaseType("PHOTOSHOP_HEAVY", 101, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType IndesignValue = new ResultBaseType("INDESIGN", 102, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType AfterEffectsValue = new ResultBaseType("AFTER_EFFECTS", 103, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType IllustratorValue = new ResultBaseType("ILLUSTRATOR", 104, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType OfficeWordValue = new ResultBaseType("OFFICE_WORD", 105, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType OfficeExcelValue = new ResultBaseType("OFFICE_EXCEL", 106, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType OfficePowerPointValue = new ResultBaseType("OFFICE_POWER_POINT", 107, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType LibreOfficeCalcValue = new ResultBaseType("LIBRE_OFFICE_CALC", 108, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType AdvancedPhotoEditing1Value = new ResultBaseType("ADVANCED_PHOTO_EDITING1", 109, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType AdvancedPhotoEditing2Value = new ResultBaseType("ADVANCED_PHOTO_EDITING2", 110, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType VideoEditing4K1Value = new ResultBaseType("VIDEO_EDITING4K1", 111, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType VideoEditing4K2Value = new ResultBaseType("VIDEO_EDITING4K2", 112, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// STORAGE_THROUGHPUT and STORAGE_DATABASE_THROUGHPUT use AllSubsystemsSet, which only
	  /// STRESS_TEST_PASS also uses. They format through MbsFormatter and TpsFormatter respectively
	  /// and sort largest first.
	  /// </summary>
	  internal static ResultBaseType StorageThroughputValue = new ResultBaseType("STORAGE_THROUGHPUT", 113, ResultValueFormatters.MbsFormatter, ResultValueFormatters.MbsFormatter, true, ResultLevelType.TestSecondaryInstance, ResultTargetSubsystem.AllSubsystemsSet);
	  internal static ResultBaseType StorageDatabaseThroughputValue = new ResultBaseType("STORAGE_DATABASE_THROUGHPUT", 114, ResultValueFormatters.TpsFormatter, ResultValueFormatters.TpsFormatter, true, ResultLevelType.TestSecondaryInstance, ResultTargetSubsystem.AllSubsystemsSet);
	  internal static ResultBaseType OpenclPhotoEditingValue = new ResultBaseType("OPENCL_PHOTO_EDITING", 115, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType OpenclVideoChatVideoPlaybackValue = new ResultBaseType("OPENCL_VIDEO_CHAT_VIDEO_PLAYBACK", 116, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType OpenclVideoChatVideoEncodingValue = new ResultBaseType("OPENCL_VIDEO_CHAT_VIDEO_ENCODING", 117, ResultValueFormatters.Milliseconds5DecFormatter, ResultValueFormatters.Milliseconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// The two EXPANDED_STORAGE entries follow the timing pattern: Seconds5Dec formatting,
	  /// TestPartInstance level and the ascending comparator.
	  /// </summary>
	  internal static ResultBaseType ExpandedStorageAdaptivityValue = new ResultBaseType("EXPANDED_STORAGE_ADAPTIVITY", 118, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType ExpandedStorageConsistencyValue = new ResultBaseType("EXPANDED_STORAGE_CONSISTENCY", 119, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// TIME and FPS are both TestSecondaryInstance results and both members of
	  /// NOT_UNIQUE_INSIDE_SINGLE_TEST. FPS is passed as the separate first argument when that set
	  /// is built. TIME sorts ascending and FPS sorts descending.
	  /// </summary>
	  internal static ResultBaseType TimeValue = new ResultBaseType("TIME", 120, ResultValueFormatters.Milliseconds5DecFormatter, ResultValueFormatters.Milliseconds5DecFormatter, false, ResultLevelType.TestSecondaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType FpsValue = new ResultBaseType("FPS", 121, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestSecondaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// SUBTEST_PRIMARY_RESULT, SUBTEST_SCORE and SUBTEST_SCORE_FOR_PASS are all in
	  /// NOT_UNIQUE_INSIDE_SINGLE_TEST, while COMPUTER_VISION_SUBSCORE between them is not. All
	  /// four use the score formatters and sort largest first.
	  /// </summary>
	  internal static ResultBaseType SubtestPrimaryResultValue = new ResultBaseType("SUBTEST_PRIMARY_RESULT", 122, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType ComputerVisionSubscoreValue = new ResultBaseType("COMPUTER_VISION_SUBSCORE", 123, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.TestSecondaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType SubtestScoreValue = new ResultBaseType("SUBTEST_SCORE", 124, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType SubtestScoreForPassValue = new ResultBaseType("SUBTEST_SCORE_FOR_PASS", 125, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// STRESS_TEST_PASS and STRESS_TEST_LOOP_DONE use ScoreNoSpacesFormatter even for display, so
	  /// every output path renders them the same way. STRESS_TEST_LOOP_DONE is the only constant
	  /// whose subsystem set is NoneSet.
	  /// </summary>
	  internal static ResultBaseType StressTestPassValue = new ResultBaseType("STRESS_TEST_PASS", 126, ResultValueFormatters.ScoreNoSpacesFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.AllSubsystemsSet);
	  /// <summary>
	  /// STRESS_TEST_FPS_STABILITY is the only user of StressTestPercentage1DecFormatter, on the
	  /// GPU-only set at component level.
	  /// </summary>
	  internal static ResultBaseType StressTestFpsStabilityValue = new ResultBaseType("STRESS_TEST_FPS_STABILITY", 127, ResultValueFormatters.StressTestPercentage1DecFormatter, ResultValueFormatters.StressTestPercentage1DecFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.GpuOnlySet);
	  internal static ResultBaseType StressTestLoopDoneValue = new ResultBaseType("STRESS_TEST_LOOP_DONE", 128, ResultValueFormatters.ScoreNoSpacesFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.NoneSet);
	  /// <summary>
	  /// The two GPU temperature averages use ScoreFormatter for export as well as display, rather
	  /// than the no-spaces variant most score entries export with.
	  /// </summary>
	  internal static ResultBaseType StressTestGpuTempAvgHighValue = new ResultBaseType("STRESS_TEST_GPU_TEMP_AVG_HIGH", 129, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.GpuOnlySet);
	  internal static ResultBaseType StressTestGpuTempAvgLowValue = new ResultBaseType("STRESS_TEST_GPU_TEMP_AVG_LOW", 130, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.GpuOnlySet);
	  /// <summary>
	  /// IN_DEVELOPMENT is a TestSecondaryInstance score that belongs to
	  /// NOT_UNIQUE_INSIDE_SINGLE_TEST.
	  /// </summary>
	  internal static ResultBaseType InDevelopmentValue = new ResultBaseType("IN_DEVELOPMENT", 131, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.TestSecondaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// QUIRKS_HACK_OVERALL and QUIRKS_HACK are the two constants isQuirksHack recognises. The
	  /// overall one is a score sorted largest first. The test part is a Seconds5Dec timing sorted
	  /// smallest first, and it is also in NOT_UNIQUE_INSIDE_SINGLE_TEST.
	  /// </summary>
	  internal static ResultBaseType QuirksHackOverallValue = new ResultBaseType("QUIRKS_HACK_OVERALL", 132, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType QuirksHackValue = new ResultBaseType("QUIRKS_HACK", 133, ResultValueFormatters.Seconds5DecFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// The UNKNOWN_PRESET entries mirror CPU_TEST_1, CPU_TEST_2, CPU_SCORE, PHYSICS_SCORE and
	  /// PHYSICS_TEST in level and subsystem set. None of them is in CUSTOM_PRESET_REQUIRED, so
	  /// isCustomPresetRequired returns false for them and true for the entries they mirror. The
	  /// three test-part variants export with FpsFormatter rather than FpsNoSpacesFormatter.
	  /// </summary>
	  internal static ResultBaseType CpuTest1UnknownPresetValue = new ResultBaseType("CPU_TEST_1_UNKNOWN_PRESET", 134, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType CpuTest2UnknownPresetValue = new ResultBaseType("CPU_TEST_2_UNKNOWN_PRESET", 135, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType CpuScoreUnknownPresetValue = new ResultBaseType("CPU_SCORE_UNKNOWN_PRESET", 136, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType PhysicsScoreUnknownPresetValue = new ResultBaseType("PHYSICS_SCORE_UNKNOWN_PRESET", 137, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.CpuOnlySet);
	  internal static ResultBaseType PhysicsTestUnknownPresetValue = new ResultBaseType("PHYSICS_TEST_UNKNOWN_PRESET", 138, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuOnlySet);
	  /// <summary>
	  /// VRM_SCORE and its per-pass entry repeat the overall and single-pass score pattern on
	  /// CpuAndGpuSet. Neither is in CUSTOM_PRESET_REQUIRED.
	  /// </summary>
	  internal static ResultBaseType VrmScoreValue = new ResultBaseType("VRM_SCORE", 139, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType VrmScoreForPassValue = new ResultBaseType("VRM_SCORE_FOR_PASS", 140, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.TestOverallSinglePassInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// The VRM sub-scores, and FPS_FIDELITY later on, are the only users of
	  /// VrmarkPercentage2DecFormatter.
	  /// </summary>
	  internal static ResultBaseType VrmSubScoreValue = new ResultBaseType("VRM_SUB_SCORE", 141, ResultValueFormatters.VrmarkPercentage2DecFormatter, ResultValueFormatters.VrmarkPercentage2DecFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType VrmSubScoreForPassValue = new ResultBaseType("VRM_SUB_SCORE_FOR_PASS", 142, ResultValueFormatters.VrmarkPercentage2DecFormatter, ResultValueFormatters.VrmarkPercentage2DecFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// VRM_PASSED and its per-pass entry format as scores but pass descending = false, so they
	  /// get the ascending comparator.
	  /// </summary>
	  internal static ResultBaseType VrmPassedValue = new ResultBaseType("VRM_PASSED", 143, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, false, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType VrmPassedForPassValue = new ResultBaseType("VRM_PASSED_FOR_PASS", 144, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, false, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// FPS_AVERAGE and its per-pass entry use VrmarkFps2DecFormatter. FPS_AVERAGE_STANDARD at
	  /// ordinal 155 reports the same kind of value through plain FpsFormatter.
	  /// </summary>
	  internal static ResultBaseType FpsAverageValue = new ResultBaseType("FPS_AVERAGE", 145, ResultValueFormatters.VrmarkFps2DecFormatter, ResultValueFormatters.VrmarkFps2DecFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType FpsAverageForPassValue = new ResultBaseType("FPS_AVERAGE_FOR_PASS", 146, ResultValueFormatters.VrmarkFps2DecFormatter, ResultValueFormatters.VrmarkFps2DecFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// TARGET_FPS and its per-pass entry target DisplayOnlySet. Both are in
	  /// NOT_UNIQUE_INSIDE_SINGLE_TEST, so several of them may appear within one test.
	  /// </summary>
	  internal static ResultBaseType TargetFpsValue = new ResultBaseType("TARGET_FPS", 147, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.DisplayOnlySet);
	  internal static ResultBaseType TargetFpsForPassValue = new ResultBaseType("TARGET_FPS_FOR_PASS", 148, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.DisplayOnlySet);
	  /// <summary>
	  /// FPS_FIDELITY and its per-pass entry use the six-argument constructor, so getComparator
	  /// returns null for them even though they are percentage values like the sorted VRM
	  /// sub-scores.
	  /// </summary>
	  internal static ResultBaseType FpsFidelityValue = new ResultBaseType("FPS_FIDELITY", 149, ResultValueFormatters.VrmarkPercentage2DecFormatter, ResultValueFormatters.VrmarkPercentage2DecFormatter, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType FpsFidelityForPassValue = new ResultBaseType("FPS_FIDELITY_FOR_PASS", 150, ResultValueFormatters.VrmarkPercentage2DecFormatter, ResultValueFormatters.VrmarkPercentage2DecFormatter, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// FRAMES_UNDER_TARGET sorts ascending, while FRAMES_AT_TARGET, two constants later, sorts
	  /// descending. Both frame counts use the score formatters on the GPU-only set.
	  /// </summary>
	  internal static ResultBaseType FramesUnderTargetValue = new ResultBaseType("FRAMES_UNDER_TARGET", 151, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, false, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.GpuOnlySet);
	  internal static ResultBaseType FramesUnderTargetForPassValue = new ResultBaseType("FRAMES_UNDER_TARGET_FOR_PASS", 152, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, false, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.GpuOnlySet);
	  internal static ResultBaseType FramesAtTargetValue = new ResultBaseType("FRAMES_AT_TARGET", 153, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.GpuOnlySet);
	  internal static ResultBaseType FramesAtTargetForPassValue = new ResultBaseType("FRAMES_AT_TARGET_FOR_PASS", 154, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.GpuOnlySet);
	  internal static ResultBaseType FpsAverageStandardValue = new ResultBaseType("FPS_AVERAGE_STANDARD", 155, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType FpsAverageForPassStandardValue = new ResultBaseType("FPS_AVERAGE_FOR_PASS_STANDARD", 156, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// The VRMA entries reuse the overall, single-pass, component and test-part levels with score
	  /// formatters on CpuAndGpuSet, and all of them sort largest first.
	  /// </summary>
	  internal static ResultBaseType VrmaScoreValue = new ResultBaseType("VRMA_SCORE", 157, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType VrmaScoreForPassValue = new ResultBaseType("VRMA_SCORE_FOR_PASS", 158, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.TestOverallSinglePassInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType VrmaComponentScoreValue = new ResultBaseType("VRMA_COMPONENT_SCORE", 159, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType VrmaComponentScoreForPassValue = new ResultBaseType("VRMA_COMPONENT_SCORE_FOR_PASS", 160, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType VrmaTestPartValue = new ResultBaseType("VRMA_TEST_PART", 161, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// Ordinals 162 to 166 are ComplementaryInstance values. All of them are score-formatted and
	  /// sorted largest first, the dropped-frame counts included.
	  /// </summary>
	  internal static ResultBaseType VrmaComplementaryScoreValue = new ResultBaseType("VRMA_COMPLEMENTARY_SCORE", 162, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComplementaryInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType AverageFpsValue = new ResultBaseType("AVERAGE_FPS", 163, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComplementaryInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType DroppedFramesValue = new ResultBaseType("DROPPED_FRAMES", 164, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComplementaryInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType AppDroppedFramesValue = new ResultBaseType("APP_DROPPED_FRAMES", 165, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComplementaryInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  internal static ResultBaseType CompositorDroppedFramesValue = new ResultBaseType("COMPOSITOR_DROPPED_FRAMES", 166, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComplementaryInstance, ResultTargetSubsystem.CpuAndGpuSet);
	  /// <summary>
	  /// The latency group targets DisplayOnlySet. The overall scores sort largest first, while the
	  /// component, microsecond and millisecond timings sort smallest first. Only
	  /// LATENCY_MILLISECONDS is in NOT_UNIQUE_INSIDE_SINGLE_TEST.
	  /// </summary>
	  internal static ResultBaseType LatencyOverallScoreValue = new ResultBaseType("LATENCY_OVERALL_SCORE", 167, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.OverallInstance, ResultTargetSubsystem.DisplayOnlySet);
	  internal static ResultBaseType LatencyOverallScoreForPassValue = new ResultBaseType("LATENCY_OVERALL_SCORE_FOR_PASS", 168, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.TestOverallSinglePassInstance, ResultTargetSubsystem.DisplayOnlySet);
	  internal static ResultBaseType LatencyComponentScoreValue = new ResultBaseType("LATENCY_COMPONENT_SCORE", 169, ResultValueFormatters.Milliseconds5DecFormatter, ResultValueFormatters.Milliseconds5DecFormatter, false, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.DisplayOnlySet);
	  internal static ResultBaseType LatencyComponentScoreForPassValue = new ResultBaseType("LATENCY_COMPONENT_SCORE_FOR_PASS", 170, ResultValueFormatters.Milliseconds5DecFormatter, ResultValueFormatters.Milliseconds5DecFormatter, false, ResultLevelType.ComponentTestSinglePassInstance, ResultTargetSubsystem.DisplayOnlySet);
	  internal static ResultBaseType LatencyMicrosecondsValue = new ResultBaseType("LATENCY_MICROSECONDS", 171, ResultValueFormatters.Microseconds5DecFormatter, ResultValueFormatters.Microseconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.DisplayOnlySet);
	  internal static ResultBaseType LatencyMillisecondsValue = new ResultBaseType("LATENCY_MILLISECONDS", 172, ResultValueFormatters.Milliseconds5DecFormatter, ResultValueFormatters.Milliseconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.DisplayOnlySet);
	  /// <summary>
	  /// The two PCM10 workload scores use the eight-argument constructor, with ScoreFormatter for
	  /// PDF, and target DisplayOnlySet. Both are in NOT_UNIQUE_INSIDE_SINGLE_TEST.
	  /// </summary>
	  internal static ResultBaseType Pcm10WorkloadSetScoreValue = new ResultBaseType("PCM10_WORKLOADSET_SCORE", 173, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, ResultValueFormatters.ScoreFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.DisplayOnlySet);
	  internal static ResultBaseType Pcm10WorkloadScoreValue = new ResultBaseType("PCM10_WORKLOAD_SCORE", 174, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, ResultValueFormatters.ScoreFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.DisplayOnlySet);
	  /// <summary>
	  /// TIME_SECONDS displays with SecondsFormatter but exports with Seconds5DecFormatter. It
	  /// sorts ascending and is in NOT_UNIQUE_INSIDE_SINGLE_TEST. FPS_PART, the next constant, is a
	  /// regular descending frame-rate test part.
	  /// </summary>
	  internal static ResultBaseType TimeSecondsValue = new ResultBaseType("TIME_SECONDS", 175, ResultValueFormatters.SecondsFormatter, ResultValueFormatters.Seconds5DecFormatter, false, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType FpsPartValue = new ResultBaseType("FPS_PART", 176, ResultValueFormatters.FpsFormatter, ResultValueFormatters.FpsNoSpacesFormatter, true, ResultLevelType.TestPartInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// The three PCM10 battery-life runtimes use the six-argument constructor, so they are
	  /// unsorted. They display as hours and minutes and export minutes through
	  /// SecondsToMinuteRoundedFormatter. Only the first one is at overall level; the benchmark and
	  /// workload runtimes are TestSecondaryInstance.
	  /// </summary>
	  internal static ResultBaseType Pcm10BatteryLifeRuntimeValue = new ResultBaseType("PCM10_BATTERYLIFE_RUNTIME", 177, ResultValueFormatters.SecondsToHourMinuteFormatter, ResultValueFormatters.SecondsToMinuteRoundedFormatter, ResultLevelType.OverallInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType Pcm10BatteryLifeBenchmarkRuntimeValue = new ResultBaseType("PCM10_BATTERYLIFE_BENCHMARK_RUNTIME", 178, ResultValueFormatters.SecondsToHourMinuteFormatter, ResultValueFormatters.SecondsToMinuteRoundedFormatter, ResultLevelType.TestSecondaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType Pcm10BatteryLifeWorkloadRuntimeValue = new ResultBaseType("PCM10_BATTERYLIFE_WORKLOAD_RUNTIME", 179, ResultValueFormatters.SecondsToHourMinuteFormatter, ResultValueFormatters.SecondsToMinuteRoundedFormatter, ResultLevelType.TestSecondaryInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  /// <summary>
	  /// PCM10_BATTERYLIFE_PERFORMANCE uses GpuCpuStorageSet, while its per-pass entry builds the
	  /// same three subsystems inline. The pass count and level entries after them move to
	  /// DisplayOnlySet.
	  /// </summary>
	  internal static ResultBaseType Pcm10BatteryLifePerformanceValue = new ResultBaseType("PCM10_BATTERYLIFE_PERFORMANCE", 180, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.GpuCpuStorageSet);
	  internal static ResultBaseType Pcm10BatteryLifePerformanceForPassValue = new ResultBaseType("PCM10_BATTERYLIFE_PERFORMANCE_FOR_PASS", 181, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestSinglePassInstance, com.google.common.collect.ImmutableSet.of(ResultTargetSubsystem.CpuInstance, ResultTargetSubsystem.GpuInstance, ResultTargetSubsystem.StorageInstance));
	  internal static ResultBaseType Pcm10BatteryLifePassCountValue = new ResultBaseType("PCM10_BATTERYLIFE_PASS_COUNT", 182, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.DisplayOnlySet);
	  internal static ResultBaseType Pcm10BatteryLifeLevelValue = new ResultBaseType("PCM10_BATTERYLIFE_LEVEL", 183, ResultValueFormatters.PercentageFormatter, ResultValueFormatters.PercentageFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.DisplayOnlySet);
	  /// <summary>
	  /// The percentage and microsecond storage test parts are the only constants whose set holds
	  /// just the storage subsystem. Both sort largest first.
	  /// </summary>
	  internal static ResultBaseType PercentageStorageTestPartValue = new ResultBaseType("PERCENTAGE_STORAGE_TEST_PART", 184, ResultValueFormatters.PercentageFormatter, ResultValueFormatters.PercentageFormatter, true, ResultLevelType.TestPartInstance, com.google.common.collect.ImmutableSet.of(ResultTargetSubsystem.StorageInstance));
	  internal static ResultBaseType MicrosecondsStorageTestPartValue = new ResultBaseType("MICROSECONDS_STORAGE_TEST_PART", 185, ResultValueFormatters.Microseconds5DecFormatter, ResultValueFormatters.Microseconds5DecFormatter, true, ResultLevelType.TestPartInstance, com.google.common.collect.ImmutableSet.of(ResultTargetSubsystem.StorageInstance));
	  /// <summary>
	  /// The SERVERMARK entries all sit at component level on DisplayOnlySet, and each one uses a
	  /// single formatter for every output: score, FPS without decimals, decibels or kbps.
	  /// </summary>
	  internal static ResultBaseType ServermarkClientsCountValue = new ResultBaseType("SERVERMARK_CLIENTS_COUNT", 186, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.DisplayOnlySet);
	  internal static ResultBaseType ServermarkPcmarkScoreValue = new ResultBaseType("SERVERMARK_PCMARK_SCORE", 187, ResultValueFormatters.ScoreFormatter, ResultValueFormatters.ScoreNoSpacesFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.DisplayOnlySet);
	  internal static ResultBaseType ServermarkClientsFpsValue = new ResultBaseType("SERVERMARK_CLIENTS_FPS", 188, ResultValueFormatters.FpsNoDecimalsFormatter, ResultValueFormatters.FpsNoDecimalsFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.DisplayOnlySet);
	  internal static ResultBaseType ServermarkClientsDbValue = new ResultBaseType("SERVERMARK_CLIENTS_DB", 189, ResultValueFormatters.DecibelFormatter, ResultValueFormatters.DecibelFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.DisplayOnlySet);
	  internal static ResultBaseType ServermarkClientsBitrateValue = new ResultBaseType("SERVERMARK_CLIENTS_BITRATE", 190, ResultValueFormatters.KbpsFormatter, ResultValueFormatters.KbpsFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.DisplayOnlySet);
	  /// <summary>
	  /// STANDARD_DEVIATION, at ordinal 191, is the last constant, so the type has 192 constants. A
	  /// new constant must take ordinal 192, be appended at the end of allValues and get a matching
	  /// static property below.
	  /// </summary>
	  internal static ResultBaseType StandardDeviationValue = new ResultBaseType("STANDARD_DEVIATION", 191, ResultValueFormatters.PercentageFormatter, ResultValueFormatters.PercentageFormatter, true, ResultLevelType.ComponentTestInstance, ResultTargetSubsystem.DisplayOnlySet);
	  /// <summary>
	  /// Lists every constant in ordinal order, so allValues[i].ordinal() equals i for i from 0 to
	  /// 191. values() returns a copy of this array. Enum sets index membership by ordinal, so
	  /// ordinals must be unique and run densely from 0 in the same order as this list. An entry
	  /// skipped or duplicated here would make values() misreport the catalogue.
	  /// </summary>
	  private static ResultBaseType[] allValues = { UnknownValue, DmScoreValue, DmScoreForPassValue, GraphicsScoreValue, GraphicsScoreForPassValue, PhysicsScoreValue, PhysicsScoreForPassValue, CpuScoreValue, CpuScoreForPassValue, PcmarkForPassValue, PcmarkValue, CombinedScoreValue, CombinedScoreForPassValue, Sm2ScoreValue, Sm3ScoreValue, Gt1Value, Gt2Value, Gt3Value, Gt4Value, VrmFpsValue, CpuTestValue, CpuTest1Value, CpuTest2Value, CpuTestTimeValue, PhysicsTestValue, Physics0TestValue, Physics1TestValue, Physics2TestValue, Physics3TestValue, Cpu0TestValue, Cpu1TestValue, Cpu2TestValue, Cpu3TestValue, CombinedTestValue, DemoValue, GameScoreValue, DrawCallsPerSecondScoreValue, DrawCallsPerFrameScoreValue, FinalFpsScoreValue, WorkOverallValue, HomeOverallValue, CreativeOverallValue, AdobeCreativeSuiteOverallValue, OfficeOverallValue, StorageOverallValue, StorageBandwidthOverallValue, StorageScoreForPassValue, ApplicationsOverallValue, ApplicationsScoreForPassValue, BatteryChargeAtBeginValue, BatteryChargeAtEndValue, BatteryConsumptionValue, BenchmarkDurationValue, BenchmarkDurationComponentValue, EstimatedBatteryLifeValue, TheWebJunglePinValue, TheWebAmazoniaValue, WritingValue, VideoToGo720pValue, VideoToGo1080pValue, MusicToGoValue, CasualGamingValue, InteractivePhotoEditingValue, BatchPhotoEditingValue, BatchVideoEditing1Value, BatchVideoEditing2Value, MainstreamGaming1Value, MainstreamGaming2Value, VideoChatVideoPlayback1Value, VideoChatVideoEncodingValue, VideoGroupChatVideoPlayback1Value, VideoGroupChatVideoPlayback2Value, VideoGroupChatVideoPlayback3Value, VideoGroupChatVideoEncodingValue, OpenclVideoGroupChatVideoPlayback1Value, OpenclVideoGroupChatVideoPlayback2Value, OpenclVideoGroupChatVideoPlayback3Value, OpenclVideoGroupChatVideoEncodingValue, StorageWorldOfWarcraftValue, StorageBattlefield3Value, StorageAdobePhotoshopLightValue, StorageAdobePhotoshopHeavyValue, StorageAdobeIndesignValue, StorageAdobeAfterEffectsValue, StorageAdobeIllustratorValue, StorageMicrosoftWordValue, StorageMicrosoftExcelValue, StorageMicrosoftPowerPointValue, StorageBandwidthWorldOfWarcraftValue, StorageBandwidthBattlefield3Value, StorageBandwidthAdobePhotoshopLightValue, StorageBandwidthAdobePhotoshopHeavyValue, StorageBandwidthAdobeIndesignValue, StorageBandwidthAdobeAfterEffectsValue, StorageBandwidthAdobeIllustratorValue, StorageBandwidthMicrosoftWordValue, StorageBandwidthMicrosoftExcelValue, StorageBandwidthMicrosoftPowerPointValue, StorageBandwidthPerPassValue, BytesValue, PhotoshopLightValue, PhotoshopHeavyValue, IndesignValue, AfterEffectsValue, IllustratorValue, OfficeWordValue, OfficeExcelValue, OfficePowerPointValue, LibreOfficeCalcValue, AdvancedPhotoEditing1Value, AdvancedPhotoEditing2Value, VideoEditing4K1Value, VideoEditing4K2Value, StorageThroughputValue, StorageDatabaseThroughputValue, OpenclPhotoEditingValue, OpenclVideoChatVideoPlaybackValue, OpenclVideoChatVideoEncodingValue, ExpandedStorageAdaptivityValue, ExpandedStorageConsistencyValue, TimeValue, FpsValue, SubtestPrimaryResultValue, ComputerVisionSubscoreValue, SubtestScoreValue, SubtestScoreForPassValue, StressTestPassValue, StressTestFpsStabilityValue, StressTestLoopDoneValue, StressTestGpuTempAvgHighValue, StressTestGpuTempAvgLowValue, InDevelopmentValue, QuirksHackOverallValue, QuirksHackValue, CpuTest1UnknownPresetValue, CpuTest2UnknownPresetValue, CpuScoreUnknownPresetValue, PhysicsScoreUnknownPresetValue, PhysicsTestUnknownPresetValue, VrmScoreValue, VrmScoreForPassValue, VrmSubScoreValue, VrmSubScoreForPassValue, VrmPassedValue, VrmPassedForPassValue, FpsAverageValue, FpsAverageForPassValue, TargetFpsValue, TargetFpsForPassValue, FpsFidelityValue, FpsFidelityForPassValue, FramesUnderTargetValue, FramesUnderTargetForPassValue, FramesAtTargetValue, FramesAtTargetForPassValue, FpsAverageStandardValue, FpsAverageForPassStandardValue, VrmaScoreValue, VrmaScoreForPassValue, VrmaComponentScoreValue, VrmaComponentScoreForPassValue, VrmaTestPartValue, VrmaComplementaryScoreValue, AverageFpsValue, DroppedFramesValue, AppDroppedFramesValue, CompositorDroppedFramesValue, LatencyOverallScoreValue, LatencyOverallScoreForPassValue, LatencyComponentScoreValue, LatencyComponentScoreForPassValue, LatencyMicrosecondsValue, LatencyMillisecondsValue, Pcm10WorkloadSetScoreValue, Pcm10WorkloadScoreValue, TimeSecondsValue, FpsPartValue, Pcm10BatteryLifeRuntimeValue, Pcm10BatteryLifeBenchmarkRuntimeValue, Pcm10BatteryLifeWorkloadRuntimeValue, Pcm10BatteryLifePerformanceValue, Pcm10BatteryLifePerformanceForPassValue, Pcm10BatteryLifePassCountValue, Pcm10BatteryLifeLevelValue, PercentageStorageTestPartValue, MicrosecondsStorageTestPartValue, ServermarkClientsCountValue, ServermarkPcmarkScoreValue, ServermarkClientsFpsValue, ServermarkClientsDbValue, ServermarkClientsBitrateValue, StandardDeviationValue };

	  /// <summary>
	  /// Formatter used for non-PDF export. The constructors check it against null, so it is never
	  /// null once a constant exists.
	  /// </summary>
	  private ResultValueFormatter exportFormatter;
	  /// <summary>
	  /// Holds the same formatter as exportFormatter unless the eight-argument constructor supplied
	  /// a separate one.
	  /// </summary>
	  private ResultValueFormatter pdfExportFormatter;
	  /// <summary>
	  /// Display formatter, returned by getFormatter. It is never null after construction.
	  /// </summary>
	  private ResultValueFormatter valueFormatter;
	  /// <summary>
	  /// Level of the result, such as overall, component or test part. getScoreLevel and
	  /// getResultLevelType both return it.
	  /// </summary>
	  private ResultLevelType resultLevelType;
	  /// <summary>
	  /// An untyped Guava ImmutableSet whose elements are ResultTargetSubsystem values. It can be
	  /// empty, as for UNKNOWN, but never null.
	  /// </summary>
	  private com.google.common.collect.ImmutableSet resultTargetSubsystem;
	  /// <summary>
	  /// When set, getComparator hands out the largest-first comparator. It is ignored whenever
	  /// noSorting is true.
	  /// </summary>
	  private bool descendingOrder;
	  /// <summary>
	  /// Set to true only by the six-argument constructor, and it takes precedence over
	  /// descendingOrder in getComparator.
	  /// </summary>
	  private bool noSorting;

	  // result values that are not always unique inside single test
	  private static readonly com.google.common.collect.ImmutableSet NOT_UNIQUE_INSIDE_SINGLE_TEST = com.google.common.collect.Sets.immutableEnumSet(FpsValue, new ResultBaseType[] {TimeValue, DrawCallsPerFrameScoreValue, DrawCallsPerSecondScoreValue, FinalFpsScoreValue, InDevelopmentValue, SubtestScoreForPassValue, QuirksHackValue, SubtestPrimaryResultValue, SubtestScoreValue, LatencyMillisecondsValue, TimeSecondsValue, Pcm10WorkloadScoreValue, Pcm10WorkloadSetScoreValue, PcmarkValue, TargetFpsValue, TargetFpsForPassValue});

	  /// <summary>
	  /// Holds the 42 constants for which isCustomPresetRequired returns true.
	  /// Sets.immutableEnumSet takes the first element separately, so DM_SCORE is passed alone and
	  /// the array holds the other 41; any duplicate would collapse without error. Every constant
	  /// not listed reports false, including all UNKNOWN_PRESET variants, COMBINED_SCORE_FOR_PASS
	  /// and DRAW_CALLS_PER_FRAME_SCORE.
	  /// </summary>
	  private static readonly com.google.common.collect.ImmutableSet CUSTOM_PRESET_REQUIRED = com.google.common.collect.Sets.immutableEnumSet(DmScoreValue, new ResultBaseType[] {DmScoreForPassValue, GraphicsScoreValue, GraphicsScoreForPassValue, PhysicsScoreValue, PhysicsScoreForPassValue, CpuScoreValue, CpuScoreForPassValue, PcmarkForPassValue, PcmarkValue, CombinedScoreValue, Sm2ScoreValue, Sm3ScoreValue, Gt1Value, Gt2Value, Gt3Value, Gt4Value, CpuTestValue, CpuTest1Value, CpuTest2Value, PhysicsTestValue, Physics0TestValue, Physics1TestValue, Physics2TestValue, Physics3TestValue, Cpu0TestValue, Cpu1TestValue, Cpu2TestValue, Cpu3TestValue, CombinedTestValue, DemoValue, GameScoreValue, WorkOverallValue, HomeOverallValue, CreativeOverallValue, AdobeCreativeSuiteOverallValue, OfficeOverallValue, StorageOverallValue, StorageBandwidthOverallValue, DrawCallsPerSecondScoreValue, FinalFpsScoreValue, EstimatedBatteryLifeValue});

	  /// <summary>
	  /// The argument is ascendingOrder, so this instance is built with true and the descending one
	  /// with false. Both are shared by every constant. They are declared after the constants, but
	  /// only getComparator reads them, so their place in the initialization order does not matter.
	  /// </summary>
	  private static readonly ResultComparator ASCENDING_ORDER_COMPARATOR = new ResultBaseType.ResultComparator(true);
	  private static readonly ResultComparator DESCENDING_ORDER_COMPARATOR = new ResultBaseType.ResultComparator(false);

	  /// <summary>
	  /// Returns the display formatter, which for some constants differs from the export one. For
	  /// example, MAINSTREAM_GAMING1 displays with FpsFormatter but exports with
	  /// Seconds5DecFormatter.
	  /// </summary>
	  public ResultValueFormatter getFormatter()
	  {
		return valueFormatter;
	  }

	  /// <summary>
	  /// Returns false for exactly the 17 members of NOT_UNIQUE_INSIDE_SINGLE_TEST (FPS plus the 16
	  /// in its array) and true for every other constant, UNKNOWN included. The answer comes from a
	  /// set lookup alone, independent of level or formatter.
	  /// </summary>
	  public bool isUniqueInSingleTest()
	  {
		return !NOT_UNIQUE_INSIDE_SINGLE_TEST.contains(this);
	  }

	  /// <summary>
	  /// Reference comparison is enough because each constant is a single shared instance. Only
	  /// QUIRKS_HACK and QUIRKS_HACK_OVERALL return true.
	  /// </summary>
	  public bool isQuirksHack()
	  {
		return this == QuirksHackValue || this == QuirksHackOverallValue;
	  }

	  /// <summary>
	  /// Seven-argument form, used by most constants. The export formatter doubles as the PDF
	  /// formatter, and the descending flag picks which shared comparator getComparator returns.
	  /// Each checkNotNull throws NullPointerException on a null argument; because this runs inside
	  /// static initialization, a null formatter, level or set on any constant makes the whole type
	  /// fail to initialize.
	  /// </summary>
	  private ResultBaseType(string name, int ordinal, ResultValueFormatter format, ResultValueFormatter exportFormat, bool descending, ResultLevelType level, com.google.common.collect.ImmutableSet subsystem) : base(name, ordinal)
	  {
		valueFormatter = (ResultValueFormatter)com.google.common.@base.Preconditions.checkNotNull(format);
		exportFormatter = (ResultValueFormatter)com.google.common.@base.Preconditions.checkNotNull(exportFormat);
		// Reuses the export formatter, so getPdfExportFormatter and getExportFormatter return the
		// same object for constants built this way.
		pdfExportFormatter = exportFormatter;
		resultLevelType = (ResultLevelType)com.google.common.@base.Preconditions.checkNotNull(level);
		resultTargetSubsystem = (com.google.common.collect.ImmutableSet)com.google.common.@base.Preconditions.checkNotNull(subsystem);
		descendingOrder = descending;
		// Sorting stays enabled, so getComparator reaches the descendingOrder check.
		noSorting = false;
	  }

	  /// <summary>
	  /// Eight-argument form, used by only six constants. It stores a PDF formatter distinct from
	  /// the export formatter and otherwise matches the seven-argument form, including the null
	  /// checks and the sortable state.
	  /// </summary>
	  private ResultBaseType(string name, int ordinal, ResultValueFormatter format, ResultValueFormatter exportFormat, ResultValueFormatter pdfExportFormat, bool descending, ResultLevelType level, com.google.common.collect.ImmutableSet subsystem) : base(name, ordinal)
	  {
		valueFormatter = (ResultValueFormatter)com.google.common.@base.Preconditions.checkNotNull(format);
		exportFormatter = (ResultValueFormatter)com.google.common.@base.Preconditions.checkNotNull(exportFormat);
		// The PDF formatter is checked for null on its own, because in this form it is not derived
		// from exportFormatter.
		pdfExportFormatter = (ResultValueFormatter)com.google.common.@base.Preconditions.checkNotNull(pdfExportFormat);
		resultLevelType = (ResultLevelType)com.google.common.@base.Preconditions.checkNotNull(level);
		resultTargetSubsystem = (com.google.common.collect.ImmutableSet)com.google.common.@base.Preconditions.checkNotNull(subsystem);
		descendingOrder = descending;
		noSorting = false;
	  }

	  /// <summary>
	  /// Six-argument form without a sort flag, used by ten constants: the three battery-charge
	  /// entries, the two benchmark durations, the two FPS fidelity entries and the three PCM10
	  /// battery runtimes. It fixes noSorting to true so getComparator returns null.
	  /// descendingOrder is set to false but is never read for these constants.
	  /// </summary>
	  private ResultBaseType(string name, int ordinal, ResultValueFormatter format, ResultValueFormatter exportFormat, ResultLevelType level, com.google.common.collect.ImmutableSet subsystem) : base(name, ordinal)
	  {
		valueFormatter = (ResultValueFormatter)com.google.common.@base.Preconditions.checkNotNull(format);
		exportFormatter = (ResultValueFormatter)com.google.common.@base.Preconditions.checkNotNull(exportFormat);
		pdfExportFormatter = exportFormatter;
		resultLevelType = (ResultLevelType)com.google.common.@base.Preconditions.checkNotNull(level);
		resultTargetSubsystem = (com.google.common.collect.ImmutableSet)com.google.common.@base.Preconditions.checkNotNull(subsystem);
		descendingOrder = false;
		noSorting = true;
	  }

	  /// <summary>
	  /// Returns a fresh shallow copy of all 192 constants in ordinal order on each call. Callers
	  /// may reorder or overwrite the array without affecting allValues or later calls; the
	  /// elements themselves are the shared singletons.
	  /// </summary>
	  public static ResultBaseType[] values()
	  {
		ResultBaseType[] copyOf = (ResultBaseType[])allValues.Clone();
		return copyOf;
	  }

	  /// <summary>
	  /// Delegates to java.lang.Enum.valueOf with this type's class literal, so the name must
	  /// exactly match a declared constant name in its uppercase underscore form, such as
	  /// "CPU_TEST_1", not the friendly form "Cpu Test 1". Under java.lang.Enum.valueOf, an unknown
	  /// name throws IllegalArgumentException and a null name throws NullPointerException. The cast
	  /// through object converts the returned java.lang.Enum to this type.
	  /// </summary>
	  public static ResultBaseType valueOf(string name)
	  {
		return (ResultBaseType)(object)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<ResultBaseType>.Value, name);
	  }

	  /// <summary>
	  /// Returns the stored immutable set itself. Callers cannot modify it, and for UNKNOWN, DEMO
	  /// and GAME_SCORE it is empty.
	  /// </summary>
	  public com.google.common.collect.ImmutableSet getScoreTargetSubsystems()
	  {
		return resultTargetSubsystem;
	  }

	  /// <summary>
	  /// Returns the same field as getResultLevelType; the two getters are interchangeable.
	  /// </summary>
	  public ResultLevelType getScoreLevel()
	  {
		return resultLevelType;
	  }

	  /// <summary>
	  /// Export formatter for non-PDF output. For the eight-argument constants it differs from
	  /// getPdfExportFormatter, for example ScoreNoSpacesFormatter against ScoreFormatter on
	  /// DM_SCORE.
	  /// </summary>
	  public ResultValueFormatter getExportFormatter()
	  {
		return exportFormatter;
	  }

	  /// <summary>
	  /// Returns exportFormatter's value for every constant except the six built with the
	  /// eight-argument constructor.
	  /// </summary>
	  public ResultValueFormatter getPdfExportFormatter()
	  {
		return pdfExportFormatter;
	  }

	  /// <summary>
	  /// Same value as getScoreLevel.
	  /// </summary>
	  public ResultLevelType getResultLevelType()
	  {
		return resultLevelType;
	  }

	  /// <summary>
	  /// The checks run in a fixed order: noSorting first, then descendingOrder. Examples:
	  /// TIME_SECONDS (seven-argument, descending false) gets ASCENDING_ORDER_COMPARATOR, FPS gets
	  /// DESCENDING_ORDER_COMPARATOR, and BENCHMARK_DURATION gets null. Callers must handle the
	  /// null case before passing the result to a sort. The raw java.util.Comparator return type
	  /// carries no element type.
	  /// </summary>
	  public java.util.Comparator getComparator()
	  {
		if (noSorting)
		{
		  // Reached only for the ten constants built with the six-argument constructor.
		  return null;
		}

		if (descendingOrder)
		{
		  return DESCENDING_ORDER_COMPARATOR;
		}

		return ASCENDING_ORDER_COMPARATOR;
	  }

	  /// <summary>
	  /// Set lookup against the 42 members of CUSTOM_PRESET_REQUIRED. For example, CPU_SCORE
	  /// returns true while CPU_SCORE_UNKNOWN_PRESET returns false.
	  /// </summary>
	  public bool isCustomPresetRequired()
	  {
		return CUSTOM_PRESET_REQUIRED.contains(this);
	  }

	  /// <summary>
	  /// Ignore is an alias for Jackson's JsonIgnoreAttribute, which marks this getter to be left
	  /// out of JSON serialization. The method derives the label from name() on every call, without
	  /// caching. Example: "VIDEO_TO_GO_720P" splits into VIDEO, TO, GO and 720P and becomes "Video
	  /// To Go 720p".
	  /// </summary>
	  [ODataValue]
	  [Ignore]
	  public string getHumanFriendlyName()
	  {
		java.lang.StringBuilder humanFriendlyName = new java.lang.StringBuilder();
		// instancehelper_split treats its argument as a Java regular expression, and "_" matches a
		// literal underscore. Java's split drops trailing empty pieces, and no constant name
		// begins or ends with an underscore, so every word here is non-empty.
		string[] words = java.lang.String.instancehelper_split(this.name(), "_");

		foreach (string word in words)
		{
		  // Puts one space before every word except the first. The check uses builder length, so a
		  // first word that added no letters would not receive a leading space.
		  if (humanFriendlyName.length() > 0)
		  {
			humanFriendlyName.append(' ');
		  }

		  // The length guards keep substring in range. A one-letter word such as "A" takes only
		  // the uppercase branch, and a word like "1" in "CPU_TEST_1" passes through unchanged,
		  // because case conversion leaves digits alone.
		  if (java.lang.String.instancehelper_length(word) > 0)
		  {
			humanFriendlyName.append(java.lang.String.instancehelper_toUpperCase(java.lang.String.instancehelper_substring(word, 0, 1), java.util.Locale.ENGLISH));
		  }

		  if (java.lang.String.instancehelper_length(word) > 1)
		  {
			// Lowercases the rest of the word, so "PCM10" becomes "Pcm10" and "4K1" becomes "4k1".
			humanFriendlyName.append(java.lang.String.instancehelper_toLowerCase(java.lang.String.instancehelper_substring(word, 1), java.util.Locale.ENGLISH));
		  }
		}

		return humanFriendlyName.ToString();
	  }

	  /// <summary>
	  /// One static property per constant, named exactly like the constant's declared name. Each
	  /// returns the shared instance, so repeated reads give the same object and reference
	  /// comparison works.
	  /// </summary>
	  public static ResultBaseType UNKNOWN { get { return UnknownValue; } }
	  public static ResultBaseType DM_SCORE { get { return DmScoreValue; } }
	  public static ResultBaseType DM_SCORE_FOR_PASS { get { return DmScoreForPassValue; } }
	  public static ResultBaseType GRAPHICS_SCORE { get { return GraphicsScoreValue; } }
	  public static ResultBaseType GRAPHICS_SCORE_FOR_PASS { get { return GraphicsScoreForPassValue; } }
	  public static ResultBaseType PHYSICS_SCORE { get { return PhysicsScoreValue; } }
	  public static ResultBaseType PHYSICS_SCORE_FOR_PASS { get { return PhysicsScoreForPassValue; } }
	  public static ResultBaseType CPU_SCORE { get { return CpuScoreValue; } }
	  public static ResultBaseType CPU_SCORE_FOR_PASS { get { return CpuScoreForPassValue; } }
	  public static ResultBaseType PCMARK_FOR_PASS { get { return PcmarkForPassValue; } }
	  public static ResultBaseType PCMARK { get { return PcmarkValue; } }
	  public static ResultBaseType COMBINED_SCORE { get { return CombinedScoreValue; } }
	  public static ResultBaseType COMBINED_SCORE_FOR_PASS { get { return CombinedScoreForPassValue; } }
	  public static ResultBaseType SM2_SCORE { get { return Sm2ScoreValue; } }
	  public static ResultBaseType SM3_SCORE { get { return Sm3ScoreValue; } }
	  public static ResultBaseType GT_1 { get { return Gt1Value; } }
	  public static ResultBaseType GT_2 { get { return Gt2Value; } }
	  public static ResultBaseType GT_3 { get { return Gt3Value; } }
	  public static ResultBaseType GT_4 { get { return Gt4Value; } }
	  public static ResultBaseType VRM_FPS { get { return VrmFpsValue; } }
	  public static ResultBaseType CPU_TEST { get { return CpuTestValue; } }
	  public static ResultBaseType CPU_TEST_1 { get { return CpuTest1Value; } }
	  public static ResultBaseType CPU_TEST_2 { get { return CpuTest2Value; } }
	  public static ResultBaseType CPU_TEST_TIME { get { return CpuTestTimeValue; } }
	  public static ResultBaseType PHYSICS_TEST { get { return PhysicsTestValue; } }
	  public static ResultBaseType PHYSICS0_TEST { get { return Physics0TestValue; } }
	  public static ResultBaseType PHYSICS1_TEST { get { return Physics1TestValue; } }
	  public static ResultBaseType PHYSICS2_TEST { get { return Physics2TestValue; } }
	  public static ResultBaseType PHYSICS3_TEST { get { return Physics3TestValue; } }
	  public static ResultBaseType CPU0_TEST { get { return Cpu0TestValue; } }
	  public static ResultBaseType CPU1_TEST { get { return Cpu1TestValue; } }
	  public static ResultBaseType CPU2_TEST { get { return Cpu2TestValue; } }
	  public static ResultBaseType CPU3_TEST { get { return Cpu3TestValue; } }
	  public static ResultBaseType COMBINED_TEST { get { return CombinedTestValue; } }
	  public static ResultBaseType DEMO { get { return DemoValue; } }
	  public static ResultBaseType GAME_SCORE { get { return GameScoreValue; } }
	  public static ResultBaseType DRAW_CALLS_PER_SECOND_SCORE { get { return DrawCallsPerSecondScoreValue; } }
	  public static ResultBaseType DRAW_CALLS_PER_FRAME_SCORE { get { return DrawCallsPerFrameScoreValue; } }
	  public static ResultBaseType FINAL_FPS_SCORE { get { return FinalFpsScoreValue; } }
	  public static ResultBaseType WORK_OVERALL { get { return WorkOverallValue; } }
	  public static ResultBaseType HOME_OVERALL { get { return HomeOverallValue; } }
	  public static ResultBaseType CREATIVE_OVERALL { get { return CreativeOverallValue; } }
	  public static ResultBaseType ADOBE_CREATIVE_SUITE_OVERALL { get { return AdobeCreativeSuiteOverallValue; } }
	  public static ResultBaseType OFFICE_OVERALL { get { return OfficeOverallValue; } }
	  public static ResultBaseType STORAGE_OVERALL { get { return StorageOverallValue; } }
	  public static ResultBaseType STORAGE_BANDWIDTH_OVERALL { get { return StorageBandwidthOverallValue; } }
	  public static ResultBaseType STORAGE_SCORE_FOR_PASS { get { return StorageScoreForPassValue; } }
	  public static ResultBaseType APPLICATIONS_OVERALL { get { return ApplicationsOverallValue; } }
	  public static ResultBaseType APPLICATIONS_SCORE_FOR_PASS { get { return ApplicationsScoreForPassValue; } }
	  public static ResultBaseType BATTERY_CHARGE_AT_BEGIN { get { return BatteryChargeAtBeginValue; } }
	  public static ResultBaseType BATTERY_CHARGE_AT_END { get { return BatteryChargeAtEndValue; } }
	  public static ResultBaseType BATTERY_CONSUMPTION { get { return BatteryConsumptionValue; } }
	  public static ResultBaseType BENCHMARK_DURATION { get { return BenchmarkDurationValue; } }
	  public static ResultBaseType BENCHMARK_DURATION_COMPONENT { get { return BenchmarkDurationComponentValue; } }
	  /// <summary>
	  /// Properties appear in the same order as the ordinals. A constant added later needs its
	  /// property here as well as its entry in allValues.
	  /// </summary>
	  public static ResultBaseType ESTIMATED_BATTERY_LIFE { get { return EstimatedBatteryLifeValue; } }
	  public static ResultBaseType THE_WEB_JUNGLE_PIN { get { return TheWebJunglePinValue; } }
	  public static ResultBaseType THE_WEB_AMAZONIA { get { return TheWebAmazoniaValue; } }
	  public static ResultBaseType WRITING { get { return WritingValue; } }
	  public static ResultBaseType VIDEO_TO_GO_720P { get { return VideoToGo720pValue; } }
	  public static ResultBaseType VIDEO_TO_GO_1080P { get { return VideoToGo1080pValue; } }
	  public static ResultBaseType MUSIC_TO_GO { get { return MusicToGoValue; } }
	  public static ResultBaseType CASUAL_GAMING { get { return CasualGamingValue; } }
	  public static ResultBaseType INTERACTIVE_PHOTO_EDITING { get { return InteractivePhotoEditingValue; } }
	  public static ResultBaseType BATCH_PHOTO_EDITING { get { return BatchPhotoEditingValue; } }
	  public static ResultBaseType BATCH_VIDEO_EDITING1 { get { return BatchVideoEditing1Value; } }
	  public static ResultBaseType BATCH_VIDEO_EDITING2 { get { return BatchVideoEditing2Value; } }
	  public static ResultBaseType MAINSTREAM_GAMING1 { get { return MainstreamGaming1Value; } }
	  public static ResultBaseType MAINSTREAM_GAMING2 { get { return MainstreamGaming2Value; } }
	  public static ResultBaseType VIDEO_CHAT_VIDEO_PLAYBACK1 { get { return VideoChatVideoPlayback1Value; } }
	  public static ResultBaseType VIDEO_CHAT_VIDEO_ENCODING { get { return VideoChatVideoEncodingValue; } }
	  public static ResultBaseType VIDEO_GROUP_CHAT_VIDEO_PLAYBACK1 { get { return VideoGroupChatVideoPlayback1Value; } }
	  public static ResultBaseType VIDEO_GROUP_CHAT_VIDEO_PLAYBACK2 { get { return VideoGroupChatVideoPlayback2Value; } }
	  public static ResultBaseType VIDEO_GROUP_CHAT_VIDEO_PLAYBACK3 { get { return VideoGroupChatVideoPlayback3Value; } }
	  public static ResultBaseType VIDEO_GROUP_CHAT_VIDEO_ENCODING { get { return VideoGroupChatVideoEncodingValue; } }
	  public static ResultBaseType OPENCL_VIDEO_GROUP_CHAT_VIDEO_PLAYBACK1 { get { return OpenclVideoGroupChatVideoPlayback1Value; } }
	  public static ResultBaseType OPENCL_VIDEO_GROUP_CHAT_VIDEO_PLAYBACK2 { get { return OpenclVideoGroupChatVideoPlayback2Value; } }
	  public static ResultBaseType OPENCL_VIDEO_GROUP_CHAT_VIDEO_PLAYBACK3 { get { return OpenclVideoGroupChatVideoPlayback3Value; } }
	  public static ResultBaseType OPENCL_VIDEO_GROUP_CHAT_VIDEO_ENCODING { get { return OpenclVideoGroupChatVideoEncodingValue; } }
	  public static ResultBaseType STORAGE_WORLD_OF_WARCRAFT { get { return StorageWorldOfWarcraftValue; } }
	  public static ResultBaseType STORAGE_BATTLEFIELD3 { get { return StorageBattlefield3Value; } }
	  public static ResultBaseType STORAGE_ADOBE_PHOTOSHOP_LIGHT { get { return StorageAdobePhotoshopLightValue; } }
	  public static ResultBaseType STORAGE_ADOBE_PHOTOSHOP_HEAVY { get { return StorageAdobePhotoshopHeavyValue; } }
	  public static ResultBaseType STORAGE_ADOBE_INDESIGN { get { return StorageAdobeIndesignValue; } }
	  public static ResultBaseType STORAGE_ADOBE_AFTER_EFFECTS { get { return StorageAdobeAfterEffectsValue; } }
	  public static ResultBaseType STORAGE_ADOBE_ILLUSTRATOR { get { return StorageAdobeIllustratorValue; } }
	  public static ResultBaseType STORAGE_MICROSOFT_WORD { get { return StorageMicrosoftWordValue; } }
	  public static ResultBaseType STORAGE_MICROSOFT_EXCEL { get { return StorageMicrosoftExcelValue; } }
	  public static ResultBaseType STORAGE_MICROSOFT_POWER_POINT { get { return StorageMicrosoftPowerPointValue; } }
	  public static ResultBaseType STORAGE_BANDWIDTH_WORLD_OF_WARCRAFT { get { return StorageBandwidthWorldOfWarcraftValue; } }
	  public static ResultBaseType STORAGE_BANDWIDTH_BATTLEFIELD3 { get { return StorageBandwidthBattlefield3Value; } }
	  public static ResultBaseType STORAGE_BANDWIDTH_ADOBE_PHOTOSHOP_LIGHT { get { return StorageBandwidthAdobePhotoshopLightValue; } }
	  public static ResultBaseType STORAGE_BANDWIDTH_ADOBE_PHOTOSHOP_HEAVY { get { return StorageBandwidthAdobePhotoshopHeavyValue; } }
	  public static ResultBaseType STORAGE_BANDWIDTH_ADOBE_INDESIGN { get { return StorageBandwidthAdobeIndesignValue; } }
	  public static ResultBaseType STORAGE_BANDWIDTH_ADOBE_AFTER_EFFECTS { get { return StorageBandwidthAdobeAfterEffectsValue; } }
	  public static ResultBaseType STORAGE_BANDWIDTH_ADOBE_ILLUSTRATOR { get { return StorageBandwidthAdobeIllustratorValue; } }
	  public static ResultBaseType STORAGE_BANDWIDTH_MICROSOFT_WORD { get { return StorageBandwidthMicrosoftWordValue; } }
	  public static ResultBaseType STORAGE_BANDWIDTH_MICROSOFT_EXCEL { get { return StorageBandwidthMicrosoftExcelValue; } }
	  public static ResultBaseType STORAGE_BANDWIDTH_MICROSOFT_POWER_POINT { get { return StorageBandwidthMicrosoftPowerPointValue; } }
	  public static ResultBaseType STORAGE_BANDWIDTH_PER_PASS { get { return StorageBandwidthPerPassValue; } }
	  public static ResultBaseType BYTES { get { return BytesValue; } }
	  public static ResultBaseType PHOTOSHOP_LIGHT { get { return PhotoshopLightValue; } }
	  public static ResultBaseType PHOTOSHOP_HEAVY { get { return PhotoshopHeavyValue; } }
	  public static ResultBaseType INDESIGN { get { return IndesignValue; } }
	  public static ResultBaseType AFTER_EFFECTS { get { return AfterEffectsValue; } }
	  public static ResultBaseType ILLUSTRATOR { get { return IllustratorValue; } }
	  public static ResultBaseType OFFICE_WORD { get { return OfficeWordValue; } }
	  public static ResultBaseType OFFICE_EXCEL { get { return OfficeExcelValue; } }
	  public static ResultBaseType OFFICE_POWER_POINT { get { return OfficePowerPointValue; } }
	  public static ResultBaseType LIBRE_OFFICE_CALC { get { return LibreOfficeCalcValue; } }
	  public static ResultBaseType ADVANCED_PHOTO_EDITING1 { get { return AdvancedPhotoEditing1Value; } }
	  public static ResultBaseType ADVANCED_PHOTO_EDITING2 { get { return AdvancedPhotoEditing2Value; } }
	  public static ResultBaseType VIDEO_EDITING4K1 { get { return VideoEditing4K1Value; } }
	  public static ResultBaseType VIDEO_EDITING4K2 { get { return VideoEditing4K2Value; } }
	  public static ResultBaseType STORAGE_THROUGHPUT { get { return StorageThroughputValue; } }
	  public static ResultBaseType STORAGE_DATABASE_THROUGHPUT { get { return StorageDatabaseThroughputValue; } }
	  public static ResultBaseType OPENCL_PHOTO_EDITING { get { return OpenclPhotoEditingValue; } }
	  public static ResultBaseType OPENCL_VIDEO_CHAT_VIDEO_PLAYBACK { get { return OpenclVideoChatVideoPlaybackValue; } }
	  public static ResultBaseType OPENCL_VIDEO_CHAT_VIDEO_ENCODING { get { return OpenclVideoChatVideoEncodingValue; } }
	  public static ResultBaseType EXPANDED_STORAGE_ADAPTIVITY { get { return ExpandedStorageAdaptivityValue; } }
	  public static ResultBaseType EXPANDED_STORAGE_CONSISTENCY { get { return ExpandedStorageConsistencyValue; } }
	  public static ResultBaseType TIME { get { return TimeValue; } }
	  public static ResultBaseType FPS { get { return FpsValue; } }
	  public static ResultBaseType SUBTEST_PRIMARY_RESULT { get { return SubtestPrimaryResultValue; } }
	  public static ResultBaseType COMPUTER_VISION_SUBSCORE { get { return ComputerVisionSubscoreValue; } }
	  public static ResultBaseType SUBTEST_SCORE { get { return SubtestScoreValue; } }
	  public static ResultBaseType SUBTEST_SCORE_FOR_PASS { get { return SubtestScoreForPassValue; } }
	  public static ResultBaseType STRESS_TEST_PASS { get { return StressTestPassValue; } }
	  public static ResultBaseType STRESS_TEST_FPS_STABILITY { get { return StressTestFpsStabilityValue; } }
	  public static ResultBaseType STRESS_TEST_LOOP_DONE { get { return StressTestLoopDoneValue; } }
	  public static ResultBaseType STRESS_TEST_GPU_TEMP_AVG_HIGH { get { return StressTestGpuTempAvgHighValue; } }
	  public static ResultBaseType STRESS_TEST_GPU_TEMP_AVG_LOW { get { return StressTestGpuTempAvgLowValue; } }
	  public static ResultBaseType IN_DEVELOPMENT { get { return InDevelopmentValue; } }
	  /// <summary>
	  /// These two properties return the only constants for which isQuirksHack is true.
	  /// </summary>
	  public static ResultBaseType QUIRKS_HACK_OVERALL { get { return QuirksHackOverallValue; } }
	  public static ResultBaseType QUIRKS_HACK { get { return QuirksHackValue; } }
	  public static ResultBaseType CPU_TEST_1_UNKNOWN_PRESET { get { return CpuTest1UnknownPresetValue; } }
	  public static ResultBaseType CPU_TEST_2_UNKNOWN_PRESET { get { return CpuTest2UnknownPresetValue; } }
	  public static ResultBaseType CPU_SCORE_UNKNOWN_PRESET { get { return CpuScoreUnknownPresetValue; } }
	  public static ResultBaseType PHYSICS_SCORE_UNKNOWN_PRESET { get { return PhysicsScoreUnknownPresetValue; } }
	  public static ResultBaseType PHYSICS_TEST_UNKNOWN_PRESET { get { return PhysicsTestUnknownPresetValue; } }
	  public static ResultBaseType VRM_SCORE { get { return VrmScoreValue; } }
	  public static ResultBaseType VRM_SCORE_FOR_PASS { get { return VrmScoreForPassValue; } }
	  public static ResultBaseType VRM_SUB_SCORE { get { return VrmSubScoreValue; } }
	  public static ResultBaseType VRM_SUB_SCORE_FOR_PASS { get { return VrmSubScoreForPassValue; } }
	  public static ResultBaseType VRM_PASSED { get { return VrmPassedValue; } }
	  public static ResultBaseType VRM_PASSED_FOR_PASS { get { return VrmPassedForPassValue; } }
	  public static ResultBaseType FPS_AVERAGE { get { return FpsAverageValue; } }
	  public static ResultBaseType FPS_AVERAGE_FOR_PASS { get { return FpsAverageForPassValue; } }
	  public static ResultBaseType TARGET_FPS { get { return TargetFpsValue; } }
	  public static ResultBaseType TARGET_FPS_FOR_PASS { get { return TargetFpsForPassValue; } }
	  public static ResultBaseType FPS_FIDELITY { get { return FpsFidelityValue; } }
	  public static ResultBaseType FPS_FIDELITY_FOR_PASS { get { return FpsFidelityForPassValue; } }
	  public static ResultBaseType FRAMES_UNDER_TARGET { get { return FramesUnderTargetValue; } }
	  public static ResultBaseType FRAMES_UNDER_TARGET_FOR_PASS { get { return FramesUnderTargetForPassValue; } }
	  public static ResultBaseType FRAMES_AT_TARGET { get { return FramesAtTargetValue; } }
	  public static ResultBaseType FRAMES_AT_TARGET_FOR_PASS { get { return FramesAtTargetForPassValue; } }
	  public static ResultBaseType FPS_AVERAGE_STANDARD { get { return FpsAverageStandardValue; } }
	  public static ResultBaseType FPS_AVERAGE_FOR_PASS_STANDARD { get { return FpsAverageForPassStandardValue; } }
	  public static ResultBaseType VRMA_SCORE { get { return VrmaScoreValue; } }
	  public static ResultBaseType VRMA_SCORE_FOR_PASS { get { return VrmaScoreForPassValue; } }
	  public static ResultBaseType VRMA_COMPONENT_SCORE { get { return VrmaComponentScoreValue; } }
	  public static ResultBaseType VRMA_COMPONENT_SCORE_FOR_PASS { get { return VrmaComponentScoreForPassValue; } }
	  public static ResultBaseType VRMA_TEST_PART { get { return VrmaTestPartValue; } }
	  public static ResultBaseType VRMA_COMPLEMENTARY_SCORE { get { return VrmaComplementaryScoreValue; } }
	  public static ResultBaseType AVERAGE_FPS { get { return AverageFpsValue; } }
	  public static ResultBaseType DROPPED_FRAMES { get { return DroppedFramesValue; } }
	  public static ResultBaseType APP_DROPPED_FRAMES { get { return AppDroppedFramesValue; } }
	  public static ResultBaseType COMPOSITOR_DROPPED_FRAMES { get { return CompositorDroppedFramesValue; } }
	  public static ResultBaseType LATENCY_OVERALL_SCORE { get { return LatencyOverallScoreValue; } }
	  public static ResultBaseType LATENCY_OVERALL_SCORE_FOR_PASS { get { return LatencyOverallScoreForPassValue; } }
	  public static ResultBaseType LATENCY_COMPONENT_SCORE { get { return LatencyComponentScoreValue; } }
	  public static ResultBaseType LATENCY_COMPONENT_SCORE_FOR_PASS { get { return LatencyComponentScoreForPassValue; } }
	  public static ResultBaseType LATENCY_MICROSECONDS { get { return LatencyMicrosecondsValue; } }
	  public static ResultBaseType LATENCY_MILLISECONDS { get { return LatencyMillisecondsValue; } }
	  public static ResultBaseType PCM10_WORKLOADSET_SCORE { get { return Pcm10WorkloadSetScoreValue; } }
	  public static ResultBaseType PCM10_WORKLOAD_SCORE { get { return Pcm10WorkloadScoreValue; } }
	  public static ResultBaseType TIME_SECONDS { get { return TimeSecondsValue; } }
	  public static ResultBaseType FPS_PART { get { return FpsPartValue; } }
	  public static ResultBaseType PCM10_BATTERYLIFE_RUNTIME { get { return Pcm10BatteryLifeRuntimeValue; } }
	  public static ResultBaseType PCM10_BATTERYLIFE_BENCHMARK_RUNTIME { get { return Pcm10BatteryLifeBenchmarkRuntimeValue; } }
	  public static ResultBaseType PCM10_BATTERYLIFE_WORKLOAD_RUNTIME { get { return Pcm10BatteryLifeWorkloadRuntimeValue; } }
	  public static ResultBaseType PCM10_BATTERYLIFE_PERFORMANCE { get { return Pcm10BatteryLifePerformanceValue; } }
	  public static ResultBaseType PCM10_BATTERYLIFE_PERFORMANCE_FOR_PASS { get { return Pcm10BatteryLifePerformanceForPassValue; } }
	  public static ResultBaseType PCM10_BATTERYLIFE_PASS_COUNT { get { return Pcm10BatteryLifePassCountValue; } }
	  public static ResultBaseType PCM10_BATTERYLIFE_LEVEL { get { return Pcm10BatteryLifeLevelValue; } }
	  public static ResultBaseType PERCENTAGE_STORAGE_TEST_PART { get { return PercentageStorageTestPartValue; } }
	  public static ResultBaseType MICROSECONDS_STORAGE_TEST_PART { get { return MicrosecondsStorageTestPartValue; } }
	  public static ResultBaseType SERVERMARK_CLIENTS_COUNT { get { return ServermarkClientsCountValue; } }
	  public static ResultBaseType SERVERMARK_PCMARK_SCORE { get { return ServermarkPcmarkScoreValue; } }
	  public static ResultBaseType SERVERMARK_CLIENTS_FPS { get { return ServermarkClientsFpsValue; } }
	  public static ResultBaseType SERVERMARK_CLIENTS_DB { get { return ServermarkClientsDbValue; } }
	  public static ResultBaseType SERVERMARK_CLIENTS_BITRATE { get { return ServermarkClientsBitrateValue; } }
	  /// <summary>
	  /// Last property, matching the last constant, STANDARD_DEVIATION, at ordinal 191.
	  /// </summary>
	  public static ResultBaseType STANDARD_DEVIATION { get { return StandardDeviationValue; } }

	  /// <summary>
	  /// Comparator behind the two shared instances that getComparator returns. The single flag
	  /// decides whether values compare in natural order or reversed. It implements both Java and
	  /// .NET serialization, with field state handled by the ikvm serialization helpers.
	  /// </summary>
	  [Serializable]
	  internal sealed class ResultComparator : java.lang.Object, java.util.Comparator, java.io.Serializable.__Interface, ISerializable
	  {
		/// <summary>
		/// True for natural (smallest-first) order. It is set by the public constructor and
		/// restored on deserialization.
		/// </summary>
		private bool ascendingOrder;

		/// <summary>
		/// Only the sign of the result matters. For values 3 and 5, the ascending instance computes
		/// compareTo(3, 5), which is negative, so 3 comes first. The descending instance swaps the
		/// arguments, computes compareTo(5, 3), which is positive, and so puts 5 first.
		/// </summary>
		public int compare(IComparable a, IComparable b)
		{
		  if (ascendingOrder)
		  {
			return java.lang.Comparable.__Helper.compareTo(a, b);
		  }

		  // Swapping the operands reverses the order and keeps the result consistent with
		  // compare(b, a).
		  return java.lang.Comparable.__Helper.compareTo(b, a);
		}

		/// <summary>
		/// The argument names the direction directly. The field ASCENDING_ORDER_COMPARATOR passes
		/// true and DESCENDING_ORDER_COMPARATOR passes false.
		/// </summary>
		public ResultComparator(bool ascendingOrder)
		{
		  this.ascendingOrder = ascendingOrder;
		}

		/// <summary>
		/// Entry point for java.util.Comparator's untyped compare. The casts to IComparable throw
		/// InvalidCastException for an argument that does not implement IComparable, before any
		/// comparison runs.
		/// </summary>
		public int compare(object a, object b)
		{
		  return this.compare((IComparable) a, (IComparable) b);
		}

		/// <summary>
		/// Uses java.lang.Object equality. This class does not override it, so two comparators are
		/// equal only when they are the same instance, even if both have the same direction.
		/// </summary>
		bool java.util.Comparator.equals(object a)
		{
		  return java.lang.Object.instancehelper_equals(this, a);
		}

		/// <summary>
		/// Writes the object's fields, including ascendingOrder, through ikvm's serialization
		/// helper into the .NET SerializationInfo.
		/// </summary>
		[System.Security.SecurityCritical]
		protected void GetObjectData(SerializationInfo a, StreamingContext b)
		{
		  ikvm.@internal.Serialization.writeObject(this, a);
		}

		/// <summary>
		/// Explicit ISerializable implementation that forwards to the protected GetObjectData, so
		/// both paths write the same data.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
		  this.GetObjectData(p0, p1);
		}

		/// <summary>
		/// Deserialization constructor. It restores the fields written by GetObjectData through the
		/// matching ikvm readObject helper instead of running the public constructor.
		/// </summary>
		protected ResultComparator(SerializationInfo a, StreamingContext b)
		{
		  ikvm.@internal.Serialization.readObject(this, a);
		}
	  }
	}
}
