/*
 * Defines a closed set of 53 named test flags as a Java-style enum bridged into .NET, plus helpers
 * that sort a flag into a group or read a memory size out of its name. The static constructor
 * creates every constant with an explicit ordinal from 0 to 52, then copies them into AllFlags in
 * that same order. values() hands out a copy of that array, and valueOf resolves an exact constant
 * name through the base Enum lookup. The uppercase properties and the nested __Enum expose the
 * same constants under their Java names, in the same order. The prefix tests and getGBCount look
 * only at name(), so they depend on names following the pattern of a prefix, an underscore and a
 * number, such as VRAM_4_GB.
 */
namespace com.minotec.arielle.productdb
{
	using global::java.lang;
	
	/// <summary>
	/// Sealed subclass of java.lang.Enum whose constructor is private, so the static constructor
	/// creates every instance there will ever be. Each constant is one shared object, which means
	/// identity comparison between flags is enough.
	/// </summary>
	[global::System.Serializable]
	public sealed class DlcProvidedTestFlag : Enum
	{
		/// <summary>
		/// Each internal field holds one constant and is assigned exactly once in the static
		/// constructor. Its string name, not the field name, is what the prefix checks, getGBCount
		/// and valueOf work with.
		/// </summary>
		internal static DlcProvidedTestFlag RecommendedFlag;
		
		internal static DlcProvidedTestFlag DefaultRecommendedFlag;
		
		internal static DlcProvidedTestFlag RecommendedStressTestFlag;
		
		internal static DlcProvidedTestFlag BenchmarkFlag;
		
		internal static DlcProvidedTestFlag CustomFlag;
		
		internal static DlcProvidedTestFlag FeatureTestFlag;
		
		internal static DlcProvidedTestFlag StressTestFlag;
		
		internal static DlcProvidedTestFlag BatteryTestFlag;
		
		internal static DlcProvidedTestFlag BasicLicenseFlag;
		
		internal static DlcProvidedTestFlag AdvancedLicenseFlag;
		
		internal static DlcProvidedTestFlag ProfessionalLicenseFlag;
		
		internal static DlcProvidedTestFlag DeveloperLicenseFlag;
		
		internal static DlcProvidedTestFlag DxApiLevel12Flag;
		
		internal static DlcProvidedTestFlag DxFeatureLevel12Flag;
		
		/// <summary>
		/// Holds the constant named DX_FEATURE_LEVEL_11_1 with ordinal 15. Because the name has
		/// more underscores after its first one, getGBCount turns its remainder into
		/// FEATURE.LEVEL.11.1, which does not parse as a number.
		/// </summary>
		internal static DlcProvidedTestFlag DxFeatureLevel11Flag;
		
		internal static DlcProvidedTestFlag DxFeatureLevel111Flag;
		
		internal static DlcProvidedTestFlag DxFeatureLevel10Flag;
		
		internal static DlcProvidedTestFlag DxFeatureLevel9Flag;
		
		internal static DlcProvidedTestFlag OpenGl43Flag;
		
		internal static DlcProvidedTestFlag MantleFlag;
		
		internal static DlcProvidedTestFlag VulkanFlag;
		
		internal static DlcProvidedTestFlag Vram4GbFlag;
		
		internal static DlcProvidedTestFlag Vram3GbFlag;
		
		/// <summary>
		/// Holds VRAM_1_5_GB, the one memory flag with a fractional size. getGBCount reads it as
		/// 1.5 by turning the inner underscore into a decimal point.
		/// </summary>
		internal static DlcProvidedTestFlag Vram15GbFlag;
		
		internal static DlcProvidedTestFlag Vram1GbFlag;
		
		internal static DlcProvidedTestFlag Vram2GbFlag;
		
		/// <summary>
		/// Holds RAM_6_GB. isRamFlag matches it and isVramFlag does not, because startsWith only
		/// compares from the first character and the V of VRAM_ is missing.
		/// </summary>
		internal static DlcProvidedTestFlag Ram6GbFlag;
		
		internal static DlcProvidedTestFlag Ram4GbFlag;
		
		internal static DlcProvidedTestFlag Ram3GbFlag;
		
		internal static DlcProvidedTestFlag Windows10Flag;
		
		internal static DlcProvidedTestFlag Bitness64Flag;
		
		internal static DlcProvidedTestFlag GsyncDisabledFlag;
		
		internal static DlcProvidedTestFlag FreesyncDisabledFlag;
		
		internal static DlcProvidedTestFlag VsyncDisabledFlag;
		
		internal static DlcProvidedTestFlag Sli2Flag;
		
		internal static DlcProvidedTestFlag Panel4kFlag;
		
		internal static DlcProvidedTestFlag NotHaswellFlag;
		
		internal static DlcProvidedTestFlag NotIvyBridgeFlag;
		
		/// <summary>
		/// Holds VERSION_1_4, one of the two names that isVersionFlag matches. getGBCount would
		/// read it as 1.4, since nothing there checks the prefix.
		/// </summary>
		internal static DlcProvidedTestFlag Version14Flag;
		
		internal static DlcProvidedTestFlag GenericFlag;
		
		internal static DlcProvidedTestFlag VmwareFlag;
		
		internal static DlcProvidedTestFlag HiddenFlag;
		
		internal static DlcProvidedTestFlag PromoFlag;
		
		internal static DlcProvidedTestFlag TeaserFlag;
		
		internal static DlcProvidedTestFlag NoResultFlag;
		
		internal static DlcProvidedTestFlag TestVariantFlag;
		
		/// <summary>
		/// Holds SSE_41. getGBCount returns 41.0 for it, because any name with a numeric remainder
		/// after its first underscore parses, whether or not it describes memory.
		/// </summary>
		internal static DlcProvidedTestFlag Sse41Flag;
		
		internal static DlcProvidedTestFlag BatteryRequiredFlag;
		
		/// <summary>
		/// VERSION_1_1 has ordinal 48, above VERSION_1_4 at 38, so ordinal order does not follow
		/// the version numbers.
		/// </summary>
		internal static DlcProvidedTestFlag Version11Flag;
		
		/// <summary>
		/// VRAM_6_GB through VRAM_12_GB take ordinals 49 to 52, apart from the other VRAM constants
		/// at 21 to 25. Even those earlier ones are not in size order, since 4 GB comes before 3
		/// GB. Sorting by ordinal therefore does not sort by memory size; getGBCount gives the size
		/// itself.
		/// </summary>
		internal static DlcProvidedTestFlag Vram6GbFlag;
		
		internal static DlcProvidedTestFlag Vram8GbFlag;
		
		internal static DlcProvidedTestFlag Vram10GbFlag;
		
		internal static DlcProvidedTestFlag Vram12GbFlag;
		
		/// <summary>
		/// Backing array of all 53 constants, where each index equals the constant's ordinal. It
		/// stays private and is only read through values(), which returns a clone.
		/// </summary>
		private static DlcProvidedTestFlag[] AllFlags;
		
		/// <summary>
		/// The body is empty because the call itself does the work. The type declares an explicit
		/// static constructor, so calling any of its static members forces that constructor to run
		/// first, and every field is assigned before the call returns.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void EnsureInitialized()
		{
		}
		
		/// <summary>
		/// Returns every constant in ordinal order, the same order the static constructor uses to
		/// fill AllFlags.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(8)]
		public static DlcProvidedTestFlag[] values()
		{
			// Array Clone makes a new, shallow array on each call. A caller may reorder or
			// overwrite the result without changing AllFlags, but its elements are the same shared
			// flag instances. The cast is needed because Clone returns object.
			return (DlcProvidedTestFlag[])AllFlags.Clone();
		}
		
		/// <summary>
		/// Private, so the static constructor is the only caller. The base Enum stores name and
		/// ordinal, and they later come back through name() and ordinal(). The name given here is
		/// what every helper below inspects.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(8)]
		private DlcProvidedTestFlag(string name, int ordinal)
			: base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Looks up a constant by its exact name, such as "VRAM_1_5_GB", not by its C# field name
		/// "Vram15GbFlag". The comparison is case-sensitive, and java.lang.Enum.valueOf throws
		/// IllegalArgumentException when no constant has that name.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(8)]
		public static DlcProvidedTestFlag valueOf(string name)
		{
			// The class literal tells the base lookup which enum type to search. The name is
			// matched against the names passed to the constructor in the static constructor.
			return (DlcProvidedTestFlag)Enum.valueOf(global::ikvm.@internal.ClassLiteral<DlcProvidedTestFlag>.Value, (string)name);
		}
		
		/// <summary>
		/// True for the nine constants whose names start with VRAM_: 1, 1.5, 2, 3, 4, 6, 8, 10 and
		/// 12 GB. The argument is not checked, so a null flag fails at the name() call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(105)]
		public static bool isVramFlag(DlcProvidedTestFlag dlcProvidedTestFlag)
		{
			// The test is a case-sensitive prefix match on the underscore-separated name. A newly
			// added constant counts as VRAM only if its name begins with exactly these five
			// characters.
			return String.instancehelper_startsWith(dlcProvidedTestFlag.name(), "VRAM_");
		}
		
		/// <summary>
		/// True for RAM_6_GB, RAM_4_GB and RAM_3_GB only. The VRAM_ names never match because their
		/// first character is V. A null argument fails at name(), as in isVramFlag.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(109)]
		public static bool isRamFlag(DlcProvidedTestFlag dlcProvidedTestFlag)
		{
			// The trailing underscore in the prefix keeps a name such as RAMP from matching,
			// though none exists here.
			return String.instancehelper_startsWith(dlcProvidedTestFlag.name(), "RAM_");
		}
		
		/// <summary>
		/// Instance method that accepts any flag, not only memory ones. It returns 0.0 for names
		/// without an underscore, and otherwise parses everything after the first underscore as a
		/// decimal number of gigabytes.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				63, 114, 98, 101, 149, 134
			})]
		public double getGBCount()
		{
			// The limit of 2 makes at most two parts, so the first underscore splits the name and
			// the rest stays whole. "VRAM_1_5_GB" splits into "VRAM" and "1_5_GB".
			string[] strings = String.instancehelper_split(name(), "_", 2);
			// Holds the numeric text handed to Double.parseDouble.
			string obj;
			// A name with no underscore, such as BENCHMARK or VULKAN, splits into one part, so it
			// takes the else branch.
			if (strings.Length > 1)
			{
				// The order of the two regex passes matters. The first strips a trailing _GB,
				// anchored by $, and the second turns the remaining underscores into decimal
				// points. Traced: 1_5_GB becomes 1_5 and then 1.5, and 12_GB becomes 12. With the
				// passes swapped, 1_5_GB would become 1.5.GB, the anchored pattern would no longer
				// match, and parsing would fail.
				obj = String.instancehelper_replaceAll(String.instancehelper_replaceAll(strings[1], "_GB$", ""), "_", ".");
			}
			else
			{
				// Flags without an underscore yield 0.0 rather than an exception.
				obj = "0";
			}
			// Double.parseDouble throws NumberFormatException when the text is not numeric. For
			// example, RECOMMENDED_STRESS_TEST leaves STRESS.TEST. A numeric remainder parses
			// whatever the prefix: WINDOWS_10 gives 10.0 and SLI_2 gives 2.0.
			return Double.parseDouble(obj);
		}
		
		/// <summary>
		/// The prefix is VERSION with no underscore, so it matches VERSION_1_4 and VERSION_1_1. It
		/// would also match any later name that merely begins with those seven letters.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(124)]
		public static bool isVersionFlag(DlcProvidedTestFlag dlcProvidedTestFlag)
		{
			return String.instancehelper_startsWith(dlcProvidedTestFlag.name(), "VERSION");
		}
		
		/// <summary>
		/// Runs once, before first use of any static member. It creates the 53 constants with
		/// ordinals 0 to 52 in declaration order, then builds AllFlags from the finished fields.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 156, 208, 144, 208, 112, 112, 112, 112, 176, 112, 113, 113, 113, 113, 113, 
				113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 113, 
				113, 113, 113, 113, 113, 113, 177, 113, 241, 71, 241, 70, 
				241, 69, 177, 241, 69, 241, 69, 241, 69, 113, 255, 54, 
				159, 162
			})]
		static DlcProvidedTestFlag()
		{
			// Each ordinal passed here must equal the constant's index in AllFlags and its
			// position in __Enum. A new constant would take ordinal 53, be appended to the array
			// initializer, and be added as the last __Enum member.
			RecommendedFlag = new DlcProvidedTestFlag("RECOMMENDED", 0);
			DefaultRecommendedFlag = new DlcProvidedTestFlag("DEFAULT_RECOMMENDED", 1);
			RecommendedStressTestFlag = new DlcProvidedTestFlag("RECOMMENDED_STRESS_TEST", 2);
			BenchmarkFlag = new DlcProvidedTestFlag("BENCHMARK", 3);
			CustomFlag = new DlcProvidedTestFlag("CUSTOM", 4);
			FeatureTestFlag = new DlcProvidedTestFlag("FEATURE_TEST", 5);
			StressTestFlag = new DlcProvidedTestFlag("STRESS_TEST", 6);
			BatteryTestFlag = new DlcProvidedTestFlag("BATTERY_TEST", 7);
			BasicLicenseFlag = new DlcProvidedTestFlag("BASIC_LICENSE", 8);
			AdvancedLicenseFlag = new DlcProvidedTestFlag("ADVANCED_LICENSE", 9);
			ProfessionalLicenseFlag = new DlcProvidedTestFlag("PROFESSIONAL_LICENSE", 10);
			DeveloperLicenseFlag = new DlcProvidedTestFlag("DEVELOPER_LICENSE", 11);
			DxApiLevel12Flag = new DlcProvidedTestFlag("DX_API_LEVEL_12", 12);
			DxFeatureLevel12Flag = new DlcProvidedTestFlag("DX_FEATURE_LEVEL_12", 13);
			DxFeatureLevel11Flag = new DlcProvidedTestFlag("DX_FEATURE_LEVEL_11", 14);
			DxFeatureLevel111Flag = new DlcProvidedTestFlag("DX_FEATURE_LEVEL_11_1", 15);
			DxFeatureLevel10Flag = new DlcProvidedTestFlag("DX_FEATURE_LEVEL_10", 16);
			DxFeatureLevel9Flag = new DlcProvidedTestFlag("DX_FEATURE_LEVEL_9", 17);
			OpenGl43Flag = new DlcProvidedTestFlag("OPENGL_4_3", 18);
			MantleFlag = new DlcProvidedTestFlag("MANTLE", 19);
			VulkanFlag = new DlcProvidedTestFlag("VULKAN", 20);
			// The VRAM constants get ordinals 21 to 25 in the order 4, 3, 1.5, 1 and 2 GB, so
			// their ordinal and size orders differ.
			Vram4GbFlag = new DlcProvidedTestFlag("VRAM_4_GB", 21);
			Vram3GbFlag = new DlcProvidedTestFlag("VRAM_3_GB", 22);
			Vram15GbFlag = new DlcProvidedTestFlag("VRAM_1_5_GB", 23);
			Vram1GbFlag = new DlcProvidedTestFlag("VRAM_1_GB", 24);
			Vram2GbFlag = new DlcProvidedTestFlag("VRAM_2_GB", 25);
			Ram6GbFlag = new DlcProvidedTestFlag("RAM_6_GB", 26);
			Ram4GbFlag = new DlcProvidedTestFlag("RAM_4_GB", 27);
			Ram3GbFlag = new DlcProvidedTestFlag("RAM_3_GB", 28);
			Windows10Flag = new DlcProvidedTestFlag("WINDOWS_10", 29);
			Bitness64Flag = new DlcProvidedTestFlag("BITNESS_64", 30);
			GsyncDisabledFlag = new DlcProvidedTestFlag("GSYNC_DISABLED", 31);
			FreesyncDisabledFlag = new DlcProvidedTestFlag("FREESYNC_DISABLED", 32);
			VsyncDisabledFlag = new DlcProvidedTestFlag("VSYNC_DISABLED", 33);
			Sli2Flag = new DlcProvidedTestFlag("SLI_2", 34);
			Panel4kFlag = new DlcProvidedTestFlag("PANEL_4K", 35);
			NotHaswellFlag = new DlcProvidedTestFlag("NOT_HASWELL", 36);
			NotIvyBridgeFlag = new DlcProvidedTestFlag("NOT_IVY_BRIDGE", 37);
			Version14Flag = new DlcProvidedTestFlag("VERSION_1_4", 38);
			GenericFlag = new DlcProvidedTestFlag("GENERIC", 39);
			VmwareFlag = new DlcProvidedTestFlag("VMWARE", 40);
			HiddenFlag = new DlcProvidedTestFlag("HIDDEN", 41);
			PromoFlag = new DlcProvidedTestFlag("PROMO", 42);
			TeaserFlag = new DlcProvidedTestFlag("TEASER", 43);
			NoResultFlag = new DlcProvidedTestFlag("NO_RESULT", 44);
			TestVariantFlag = new DlcProvidedTestFlag("TEST_VARIANT", 45);
			Sse41Flag = new DlcProvidedTestFlag("SSE_41", 46);
			BatteryRequiredFlag = new DlcProvidedTestFlag("BATTERY_REQUIRED", 47);
			Version11Flag = new DlcProvidedTestFlag("VERSION_1_1", 48);
			Vram6GbFlag = new DlcProvidedTestFlag("VRAM_6_GB", 49);
			Vram8GbFlag = new DlcProvidedTestFlag("VRAM_8_GB", 50);
			Vram10GbFlag = new DlcProvidedTestFlag("VRAM_10_GB", 51);
			Vram12GbFlag = new DlcProvidedTestFlag("VRAM_12_GB", 52);
			// AllFlags is built after every field has been assigned. Building it any earlier would
			// capture null entries for the fields not yet set, and values() would return them.
			AllFlags = new DlcProvidedTestFlag[]
				{
					RecommendedFlag, DefaultRecommendedFlag, RecommendedStressTestFlag, BenchmarkFlag, CustomFlag, FeatureTestFlag, StressTestFlag, BatteryTestFlag, BasicLicenseFlag, AdvancedLicenseFlag, 
					ProfessionalLicenseFlag, DeveloperLicenseFlag, DxApiLevel12Flag, DxFeatureLevel12Flag, DxFeatureLevel11Flag, DxFeatureLevel111Flag, DxFeatureLevel10Flag, DxFeatureLevel9Flag, OpenGl43Flag, MantleFlag, 
					VulkanFlag, Vram4GbFlag, Vram3GbFlag, Vram15GbFlag, Vram1GbFlag, Vram2GbFlag, Ram6GbFlag, Ram4GbFlag, Ram3GbFlag, Windows10Flag, 
					Bitness64Flag, GsyncDisabledFlag, FreesyncDisabledFlag, VsyncDisabledFlag, Sli2Flag, Panel4kFlag, NotHaswellFlag, NotIvyBridgeFlag, Version14Flag, GenericFlag, 
					VmwareFlag, HiddenFlag, PromoFlag, TeaserFlag, NoResultFlag, TestVariantFlag, Sse41Flag, BatteryRequiredFlag, Version11Flag, Vram6GbFlag, 
					Vram8GbFlag, Vram10GbFlag, Vram12GbFlag
				};
		}
		
		/// <summary>
		/// Each uppercase property exposes one constant under its Java name and returns the field
		/// the static constructor set, without creating anything. The Modifiers attribute describes
		/// the member to IKVM as a public static final enum constant. HideFromJava on the getter
		/// keeps the accessor itself out of the Java view.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag RECOMMENDED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return RecommendedFlag;
			}
		}
		
		/// <summary>
		/// DEFAULT_RECOMMENDED has ordinal 1 and no underscore-free form, so getGBCount parses
		/// RECOMMENDED and throws.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag DEFAULT_RECOMMENDED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return DefaultRecommendedFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag RECOMMENDED_STRESS_TEST
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return RecommendedStressTestFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag BENCHMARK
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BenchmarkFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag CUSTOM
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return CustomFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag FEATURE_TEST
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return FeatureTestFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag STRESS_TEST
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return StressTestFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag BATTERY_TEST
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BatteryTestFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag BASIC_LICENSE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BasicLicenseFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag ADVANCED_LICENSE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return AdvancedLicenseFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag PROFESSIONAL_LICENSE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ProfessionalLicenseFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag DEVELOPER_LICENSE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return DeveloperLicenseFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag DX_API_LEVEL_12
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return DxApiLevel12Flag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag DX_FEATURE_LEVEL_12
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return DxFeatureLevel12Flag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag DX_FEATURE_LEVEL_11
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return DxFeatureLevel11Flag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag DX_FEATURE_LEVEL_11_1
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return DxFeatureLevel111Flag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag DX_FEATURE_LEVEL_10
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return DxFeatureLevel10Flag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag DX_FEATURE_LEVEL_9
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return DxFeatureLevel9Flag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag OPENGL_4_3
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return OpenGl43Flag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag MANTLE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return MantleFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VULKAN
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return VulkanFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VRAM_4_GB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Vram4GbFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VRAM_3_GB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Vram3GbFlag;
			}
		}
		
		/// <summary>
		/// The property name is identical to the constant's name() value, so valueOf("VRAM_1_5_GB")
		/// and this property return the same instance.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VRAM_1_5_GB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Vram15GbFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VRAM_1_GB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Vram1GbFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VRAM_2_GB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Vram2GbFlag;
			}
		}
		
		/// <summary>
		/// RAM_6_GB returns the instance whose getGBCount is 6.0 and for which isRamFlag is true.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag RAM_6_GB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Ram6GbFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag RAM_4_GB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Ram4GbFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag RAM_3_GB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Ram3GbFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag WINDOWS_10
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Windows10Flag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag BITNESS_64
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Bitness64Flag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag GSYNC_DISABLED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return GsyncDisabledFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag FREESYNC_DISABLED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return FreesyncDisabledFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VSYNC_DISABLED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return VsyncDisabledFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag SLI_2
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Sli2Flag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag PANEL_4K
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Panel4kFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag NOT_HASWELL
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return NotHaswellFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag NOT_IVY_BRIDGE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return NotIvyBridgeFlag;
			}
		}
		
		/// <summary>
		/// VERSION_1_4 returns the constant with ordinal 38, for which isVersionFlag is true.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VERSION_1_4
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Version14Flag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag GENERIC
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return GenericFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VMWARE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return VmwareFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag HIDDEN
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return HiddenFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag PROMO
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return PromoFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag TEASER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return TeaserFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag NO_RESULT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return NoResultFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag TEST_VARIANT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return TestVariantFlag;
			}
		}
		
		/// <summary>
		/// SSE_41 returns the constant that getGBCount reads as 41.0, although neither isVramFlag
		/// nor isRamFlag matches it.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag SSE_41
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Sse41Flag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag BATTERY_REQUIRED
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BatteryRequiredFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VERSION_1_1
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Version11Flag;
			}
		}
		
		/// <summary>
		/// VRAM_6_GB returns the constant with ordinal 49, the first of the four larger VRAM sizes
		/// placed after VERSION_1_1.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VRAM_6_GB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Vram6GbFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VRAM_8_GB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Vram8GbFlag;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VRAM_10_GB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Vram10GbFlag;
			}
		}
		
		/// <summary>
		/// VRAM_12_GB returns the last constant, ordinal 52, whose getGBCount is 12.0.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static DlcProvidedTestFlag VRAM_12_GB
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return Vram12GbFlag;
			}
		}
		
		/// <summary>
		/// Plain .NET enum with the same member names in the same order. Because C# numbers
		/// implicit members from 0 upward, each member's integer value equals the matching
		/// constant's ordinal. HideFromJava keeps it out of the Java view, and adding or reordering
		/// a flag means changing this list in step with the static constructor.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Implicit value 0, matching RecommendedFlag's ordinal.
			/// </summary>
			RECOMMENDED,
			DEFAULT_RECOMMENDED,
			RECOMMENDED_STRESS_TEST,
			BENCHMARK,
			CUSTOM,
			FEATURE_TEST,
			STRESS_TEST,
			BATTERY_TEST,
			BASIC_LICENSE,
			ADVANCED_LICENSE,
			PROFESSIONAL_LICENSE,
			DEVELOPER_LICENSE,
			DX_API_LEVEL_12,
			DX_FEATURE_LEVEL_12,
			DX_FEATURE_LEVEL_11,
			DX_FEATURE_LEVEL_11_1,
			DX_FEATURE_LEVEL_10,
			DX_FEATURE_LEVEL_9,
			OPENGL_4_3,
			MANTLE,
			VULKAN,
			/// <summary>
			/// Implicit value 21, matching the ordinal given to Vram4GbFlag.
			/// </summary>
			VRAM_4_GB,
			VRAM_3_GB,
			VRAM_1_5_GB,
			VRAM_1_GB,
			VRAM_2_GB,
			RAM_6_GB,
			RAM_4_GB,
			RAM_3_GB,
			WINDOWS_10,
			BITNESS_64,
			GSYNC_DISABLED,
			FREESYNC_DISABLED,
			VSYNC_DISABLED,
			SLI_2,
			PANEL_4K,
			NOT_HASWELL,
			NOT_IVY_BRIDGE,
			/// <summary>
			/// Implicit value 38, the same as Version14Flag's ordinal.
			/// </summary>
			VERSION_1_4,
			GENERIC,
			VMWARE,
			HIDDEN,
			PROMO,
			TEASER,
			NO_RESULT,
			TEST_VARIANT,
			SSE_41,
			BATTERY_REQUIRED,
			VERSION_1_1,
			/// <summary>
			/// Implicit value 49, matching Vram6GbFlag, which keeps the mirror aligned after
			/// VERSION_1_1 at 48.
			/// </summary>
			VRAM_6_GB,
			VRAM_8_GB,
			VRAM_10_GB,
			/// <summary>
			/// Implicit value 52, the last member, giving 53 members to match the length of
			/// AllFlags.
			/// </summary>
			VRAM_12_GB
		}
	}
}
