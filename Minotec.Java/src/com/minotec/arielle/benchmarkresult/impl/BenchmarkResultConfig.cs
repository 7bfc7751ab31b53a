/*
 * Defines named presets that decide which result levels and scores a benchmark result export
 * includes and which format flags apply, and carries a settings extractor used alongside them. The
 * static constructor first builds four immutable subsets of `ResultLevelType.values()`, then
 * builds ten shared preset instances from them. Public static properties hand out those same
 * preset objects rather than copies. Apart from the settings extractor, every field is fixed at
 * construction, so `withUnknownScoresIncluded` returns a new instance instead of changing the one
 * it is called on.
 */
using System.Runtime.CompilerServices;
using com.minotec.arielle;
using com.minotec.arielle.model.types;
using com.google.common.collect;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.lang;
using java.lang;
using java.util;
namespace com.minotec.arielle.benchmarkresult.impl
{
	public sealed class BenchmarkResultConfig : Object
	{
		/// <summary>
		/// Built once in the static constructor as immutable sets, so callers can share them
		/// without copying.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultLevelType;>;")]
		internal static ImmutableSet LevelTypesWithoutOverall;

		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultLevelType;>;")]
		internal static ImmutableSet LevelTypesWithoutLowest;

		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultLevelType;>;")]
		internal static ImmutableSet LevelTypesWithoutLowestAndComplementary;

		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultLevelType;>;")]
		internal static ImmutableSet LevelTypesAll;

		/// <summary>
		/// Each preset is one shared instance, and `isExcelFriendly` tests two of them by
		/// reference, so they must stay singletons.
		/// </summary>
		internal static BenchmarkResultConfig HtmlDefaultConfig;

		internal static BenchmarkResultConfig AllTestsHtmlConfig;

		internal static BenchmarkResultConfig AllTestsXmlConfig;

		internal static BenchmarkResultConfig VrmarkXmlConfig;

		internal static BenchmarkResultConfig AllTestsPdfConfig;

		internal static BenchmarkResultConfig AllTestsXmlExcelFriendlyConfig;

		internal static BenchmarkResultConfig AllTestsXmlExcelFriendlyProConfig;

		internal static BenchmarkResultConfig AllTestsXmlExcelFriendlyDevConfig;

		internal static BenchmarkResultConfig StructuredDataConfig;

		internal static BenchmarkResultConfig StructuredDataAndDebugsConfig;

		/// <summary>
		/// Stored exactly as passed with no null check or copy; the public presets only ever pass
		/// one of the four immutable sets above.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultLevelType;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ImmutableSet levelTypes;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private bool acceptOnlyExplicitlyRunTests;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private bool unknownScoresIncluded;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private bool xmlExportFormatting;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private bool pdfExportFormatting;

		/// <summary>
		/// This is the only field without `Final`, so `setSettingsExtractor` can replace it after
		/// construction.
		/// </summary>
		private SettingsExtractor settingsExtractor;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ImmutableSet ALL_LEVEL_TYPES_BUT_OVERALL
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.LevelTypesWithoutOverall;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ImmutableSet ALL_LEVEL_TYPES_BUT_LOWEST
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.LevelTypesWithoutLowest;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ImmutableSet ALL_LEVEL_TYPES_BUT_LOWEST_AND_COMPLEMENTARY
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.LevelTypesWithoutLowestAndComplementary;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ImmutableSet ALL_LEVEL_TYPES
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.LevelTypesAll;
			}
		}

		/// <summary>
		/// Every caller gets the same object, so calling `setSettingsExtractor` on a preset changes
		/// it for all users of that preset.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BenchmarkResultConfig HTML_DEFAULTS
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.HtmlDefaultConfig;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BenchmarkResultConfig ALL_TESTS_HTML_DEFAULTS
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.AllTestsHtmlConfig;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BenchmarkResultConfig ALL_TESTS_XML_DEFAULTS
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.AllTestsXmlConfig;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BenchmarkResultConfig VRMARK_XML_DEFAULTS
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.VrmarkXmlConfig;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BenchmarkResultConfig ALL_TESTS_PDF_DEFAULTS
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.AllTestsPdfConfig;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BenchmarkResultConfig ALL_TESTS_XML_EXCEL_FRIENDLY
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.AllTestsXmlExcelFriendlyConfig;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BenchmarkResultConfig ALL_TESTS_XML_EXCEL_FRIENDLY_PRO
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.AllTestsXmlExcelFriendlyProConfig;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BenchmarkResultConfig ALL_TESTS_XML_EXCEL_FRIENDLY_DEV
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.AllTestsXmlExcelFriendlyDevConfig;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BenchmarkResultConfig STRUCTURED_DATA
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.StructuredDataConfig;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static BenchmarkResultConfig STRUCTURED_DATA_AND_DEBUGS
		{
			[HideFromJava]
			get
			{
				return BenchmarkResultConfig.StructuredDataAndDebugsConfig;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeStatics()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 132, 106, 233, 60,
			235, 69, 103, 103, 103,
			103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultLevelType;>;ZZZZ)V")]
		public BenchmarkResultConfig(ImmutableSet levelTypes, bool acceptOnlyExplicitlyRunTests, bool unknownScoresIncluded, bool xmlExportFormatting, bool pdfExportFormatting)
		{
			int acceptOnlyExplicitlyRunTests2 = acceptOnlyExplicitlyRunTests ? 1 : 0;
			int unknownScoresIncluded2 = unknownScoresIncluded ? 1 : 0;
			int xmlExportFormatting2 = xmlExportFormatting ? 1 : 0;
			int pdfExportFormatting2 = pdfExportFormatting ? 1 : 0;
			// Each new instance, including copies made by `withUnknownScoresIncluded`, starts with
			// its own fresh `GenericSettingsExtractor`.
			this.settingsExtractor = new GenericSettingsExtractor();
			this.levelTypes = levelTypes;
			this.acceptOnlyExplicitlyRunTests = (acceptOnlyExplicitlyRunTests2 != 0);
			this.unknownScoresIncluded = (unknownScoresIncluded2 != 0);
			this.xmlExportFormatting = (xmlExportFormatting2 != 0);
			this.pdfExportFormatting = (pdfExportFormatting2 != 0);
		}

		[Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultLevelType;>;")]
		public ImmutableSet getLevelTypes()
		{
			return this.levelTypes;
		}

		public bool isAcceptOnlyExplicitlyRunTests()
		{
			return this.acceptOnlyExplicitlyRunTests;
		}

		public bool isUnknownScoresIncluded()
		{
			return this.unknownScoresIncluded;
		}

		/// <summary>
		/// The other four values are copied from this instance, but a settings extractor set
		/// earlier is not carried over. The copy is also a different object, so a copy of
		/// `ALL_TESTS_XML_EXCEL_FRIENDLY` returns false from `isExcelFriendly`.
		/// </summary>
		[LineNumberTable(62)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BenchmarkResultConfig withUnknownScoresIncluded(bool unknownScoresIncluded)
		{
			int unknownScoresIncluded2 = unknownScoresIncluded ? 1 : 0;
			return new BenchmarkResultConfig(this.levelTypes, this.acceptOnlyExplicitlyRunTests, unknownScoresIncluded2 != 0, this.xmlExportFormatting, this.pdfExportFormatting);
		}

		public bool isXmlExportFormatting()
		{
			return this.xmlExportFormatting;
		}

		public bool isPdfExportFormatting()
		{
			return this.pdfExportFormatting;
		}

		/// <summary>
		/// Checks identity, not flag values. `AllTestsXmlConfig` has exactly the same values as
		/// `AllTestsXmlExcelFriendlyConfig` yet returns false, and the Pro preset is not included.
		/// </summary>
		public bool isExcelFriendly()
		{
			return this == BenchmarkResultConfig.AllTestsXmlExcelFriendlyDevConfig || this == BenchmarkResultConfig.AllTestsXmlExcelFriendlyConfig;
		}

		public void setSettingsExtractor(SettingsExtractor settingsExtractor)
		{
			this.settingsExtractor = settingsExtractor;
		}

		public SettingsExtractor getSettingsExtractor()
		{
			return this.settingsExtractor;
		}

		/// <summary>
		/// The four level-type sets must be assigned before the configs, because the configs read
		/// them here. If the order were reversed, the presets would hold null level types.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 157, 127, 4, 127,
			4, 127, 9, 148, 115,
			115, 115, 115, 115, 115,
			115, 115, 115
		})]
		static BenchmarkResultConfig()
		{
			// `Sets.difference` returns a live view, and `copyOf` turns it into a fixed snapshot.
			// The result is every level type except `OverallInstance`.
			LevelTypesWithoutOverall = ImmutableSet.copyOf((Collection)Sets.difference(ImmutableSet.copyOf(ResultLevelType.values()), ImmutableSet.of(ResultLevelType.OverallInstance)));
			LevelTypesWithoutLowest = ImmutableSet.copyOf((Collection)Sets.difference(ImmutableSet.copyOf(ResultLevelType.values()), ImmutableSet.of(ResultLevelType.TestSecondaryInstance)));
			// Removes two constants in one step: if the enum had N values, this set has N−2.
			LevelTypesWithoutLowestAndComplementary = ImmutableSet.copyOf((Collection)Sets.difference(ImmutableSet.copyOf(ResultLevelType.values()), ImmutableSet.of(ResultLevelType.TestSecondaryInstance, ResultLevelType.ComplementaryInstance)));
			LevelTypesAll = ImmutableSet.copyOf((Collection)ImmutableSet.copyOf(ResultLevelType.values()));
			// The constructor takes arguments in this order: level set,
			// acceptOnlyExplicitlyRunTests, unknownScoresIncluded, xmlExportFormatting,
			// pdfExportFormatting. Here only explicitly run tests are accepted, and no export
			// formatting is applied.
			HtmlDefaultConfig = new BenchmarkResultConfig(LevelTypesWithoutOverall, true, false, false, false);
			AllTestsHtmlConfig = new BenchmarkResultConfig(LevelTypesWithoutOverall, false, false, false, false);
			AllTestsXmlConfig = new BenchmarkResultConfig(LevelTypesWithoutLowest, false, false, true, false);
			VrmarkXmlConfig = new BenchmarkResultConfig(LevelTypesWithoutLowestAndComplementary, false, false, true, false);
			AllTestsPdfConfig = new BenchmarkResultConfig(LevelTypesWithoutLowest, false, false, false, true);
			AllTestsXmlExcelFriendlyConfig = new BenchmarkResultConfig(LevelTypesWithoutLowest, false, false, true, false);
			AllTestsXmlExcelFriendlyProConfig = new BenchmarkResultConfig(LevelTypesWithoutLowest, true, false, true, false);
			// Differs from the plain Excel-friendly preset only in including unknown scores.
			AllTestsXmlExcelFriendlyDevConfig = new BenchmarkResultConfig(LevelTypesWithoutLowest, false, true, true, false);
			// Unlike the export presets, the two structured-data presets keep every level type.
			StructuredDataConfig = new BenchmarkResultConfig(LevelTypesAll, true, false, true, false);
			// The only preset with every flag true.
			StructuredDataAndDebugsConfig = new BenchmarkResultConfig(LevelTypesAll, true, true, true, true);
		}
	}
}
