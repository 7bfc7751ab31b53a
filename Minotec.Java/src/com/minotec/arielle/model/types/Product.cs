// Written for the build: Product is missing from the sources. A Java enum class as IKVM converts one (with its
// __Enum twin for attribute arguments), holding the constants and sets the code uses. The Java constant names
// are the ones the code's annotations give (PCMARK_8, DM_ANDROID, SERVERMARK_VDI...); display and short names
// follow the family names the code builds from them (e.g. "pcm8"). The product sets group the constants as
// their names say.
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.minotec.arielle.model.types
{
	/// <summary>
	/// Each constant is a single instance made by the static constructor with its Java name,
	/// ordinal, display name and short name. Every lookup below scans enumConstants in ordinal
	/// order and compares strings exactly, so case matters and the first match wins. Short names
	/// and lower-case names are distinct across all 23 constants, so each lookup has at most one
	/// match. Keep them distinct when adding a constant, or the later one can never be found by
	/// that lookup.
	/// </summary>
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/Product;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class Product : java.lang.Enum
	{
		/// <summary>
		/// Members carry the same names in the same order as the Java constants, so each member's
		/// value equals that constant's ordinal, from UNKNOWN at 0 to SERVERMARK_MT at 22. A
		/// constant added to the static constructor needs a member at the same position to keep
		/// values and ordinals equal.
		/// </summary>
		[HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// As the first member, UNKNOWN is also the value of default(__Enum), so an unset field
			/// of this type reads as UNKNOWN.
			/// </summary>
			UNKNOWN,
			TEST,
			SYSTEM_INFO,
			PCMARK_05,
			PCMARK_VANTAGE,
			PCMARK_7,
			PCMARK_8,
			PCMARK_10,
			PCMARK_ANDROID,
			PCMARK_E,
			DM_03,
			DM_05,
			DM_06,
			DM_VANTAGE,
			DM_11,
			DM,
			DM_ANDROID,
			DM_ANDROID_SLING_SHOT,
			VRMARK,
			VRMARK_LATENCY,
			VRMARK_ANDROID,
			SERVERMARK_VDI,
			SERVERMARK_MT,
		}

		/// <summary>
		/// The constant fields are plain public static fields, written only in the static
		/// constructor. The Modifiers attribute presents them to Java code as static final enum
		/// constants, so compare them by reference, as BenchmarkTestKey.equals does with ==.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product UnknownProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product TestProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product SystemInfoProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product PcMark05Product;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product PcMarkVantageProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product PcMark7Product;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product PcMark8Product;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product PcMark10Product;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product PcmAndroidProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product PcMarkEProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product Dm03Product;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product Dm05Product;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product Dm06Product;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product DmVantageProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product Dm11Product;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product DmProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product DmAndroidProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product DmAndroidSlingShotProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product VrMarkProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product VrMarkLatencyProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product VrmAndroidProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product ServerMarkVdiProduct;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static Product ServerMarkMtProduct;

		/// <summary>
		/// The product sets are Guava ImmutableSets filled at the end of the static constructor,
		/// after every constant exists. ImmutableSet.of rejects null elements, so building a set
		/// before its constants are assigned would throw during type initialization.
		/// </summary>
		public static com.google.common.collect.ImmutableSet Pcm8OnlySet;

		public static com.google.common.collect.ImmutableSet Pcm10OnlySet;

		public static com.google.common.collect.ImmutableSet PcmaOnlySet;

		public static com.google.common.collect.ImmutableSet ServerMarkOnlySet;

		public static com.google.common.collect.ImmutableSet DmWindowsOnlySet;

		public static com.google.common.collect.ImmutableSet DmMobilePlatformsSet;

		/// <summary>
		/// DmAllPlatformsSet is DmWindowsOnlySet plus DmMobilePlatformsSet, so every product in the
		/// mobile set is also in this one, while the older DM products that DmProductsSet holds are
		/// left out.
		/// </summary>
		public static com.google.common.collect.ImmutableSet DmAllPlatformsSet;

		public static com.google.common.collect.ImmutableSet DmProductsSet;

		public static com.google.common.collect.ImmutableSet VrmMobileSet;

		public static com.google.common.collect.ImmutableSet DmVrmSet;

		public static com.google.common.collect.ImmutableSet Pcm10DmSet;

		/// <summary>
		/// Holds the same two ServerMark products as ServerMarkOnlySet but is a separate set, so
		/// one can change without the other.
		/// </summary>
		public static com.google.common.collect.ImmutableSet WithMultipleResultsPerRunSupportSet;

		/// <summary>
		/// Array of all constants in ordinal order. values() clones it and the three lookups
		/// iterate it, so its order sets both the order callers see and which constant wins a
		/// lookup.
		/// </summary>
		private static Product[] enumConstants;

		/// <summary>
		/// Returned by getName, e.g. "PCMark 8" for PcMark8Product; it differs from name(), which
		/// is "PCMARK_8", and no method here maps a display name back to a product.
		/// </summary>
		private readonly string displayName;

		/// <summary>
		/// Matched exactly by tryParseProductByShortName: "pcm8" gives PcMark8Product, and "PCM8"
		/// gives null.
		/// </summary>
		private readonly string shortName;

		/// <summary>
		/// The base constructor stores name and ordinal for name() and ordinal(). The ordinal
		/// passed in must equal the constant's index in enumConstants, which holds for all 23 calls
		/// in the static constructor. GC.KeepAlive(this) only keeps the instance reachable until
		/// that call and changes no field.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Product(string name, int ordinal, string displayName, string shortName)
			: base(name, ordinal)
		{
			this.displayName = displayName;
			this.shortName = shortName;
			GC.KeepAlive(this);
		}

		// The constant under its Java name too (part 013's UIController uses Product.PCMARK_8).
		public static Product PCMARK_8 => PcMark8Product;

		public string getName()
		{
			return displayName;
		}

		public string getShortName()
		{
			return shortName;
		}

		/// <summary>The Java constant name in lower case (e.g. "pcmark_8").</summary>
		public string getLowerCaseName()
		{
			// Locale.ROOT keeps the result independent of the default locale. Under a Turkish
			// default, lower-casing the "I" in "PCMARK_ANDROID" would give a dotless ı, and the
			// name would then match nothing in parseProductByLowerCaseName; here it always becomes
			// "pcmark_android".
			return java.lang.String.instancehelper_toLowerCase(name(), java.util.Locale.ROOT);
		}

		/// <summary>The product part of content package file names (chops): the lower-case constant name.</summary>
		public string getFilePackageName()
		{
			// Same string as getLowerCaseName, e.g. "dm_android_sling_shot" for
			// DmAndroidSlingShotProduct, so parseProductByLowerCaseName turns a file package name
			// back into its product.
			return getLowerCaseName();
		}

		public static Product[] values()
		{
			// Clone hands out a fresh array on each call, so a caller that sorts or overwrites it
			// leaves enumConstants and the lookups unchanged.
			return (Product[])enumConstants.Clone();
		}

		public static Product valueOf(string name)
		{
			// Java Enum.valueOf matches the exact Java constant name. "PCMARK_8" works, but
			// "pcm8", "pcmark_8" and "PCMark 8" throw IllegalArgumentException; use parseShortName
			// or parseProductByLowerCaseName for those forms.
			return (Product)java.lang.Enum.valueOf(java.lang.Class.forType(typeof(Product)), name);
		}

		/// <summary>The product of a short name (e.g. "pcm8"); IllegalArgumentException for an unknown one.</summary>
		public static Product parseShortName(string shortName)
		{
			Product product = tryParseProductByShortName(shortName);
			// A null from the lookup, including for a null argument, becomes the exception, whose
			// message repeats the rejected name.
			if (product == null)
				throw new java.lang.IllegalArgumentException("Unknown product short name: " + shortName);
			return product;
		}

		/// <summary>The product of a short name, or null.</summary>
		public static Product tryParseProductByShortName(string shortName)
		{
			// Linear scan over the 23 constants with C# string ==, which is ordinal and
			// case-sensitive. No constant has a null short name, so a null argument falls through
			// to null.
			foreach (Product product in enumConstants)
			{
				if (product.shortName == shortName)
					return product;
			}
			return null;
		}

		/// <summary>The product of a lower-case constant name (e.g. "pcmark_8"); IllegalArgumentException for an unknown one.</summary>
		public static Product parseProductByLowerCaseName(string lowerCaseName)
		{
			// Recomputes each constant's lower-case name on every call and compares exactly, so
			// only the all-lower form matches: "servermark_vdi" gives ServerMarkVdiProduct, while
			// "SERVERMARK_VDI" throws.
			foreach (Product product in enumConstants)
			{
				if (product.getLowerCaseName() == lowerCaseName)
					return product;
			}
			// Unlike tryParseProductByShortName, this lookup has no null-returning form; a miss,
			// including a null argument, always throws.
			throw new java.lang.IllegalArgumentException("Unknown product: " + lowerCaseName);
		}

		/// <summary>
		/// Order matters: the constants come first, then enumConstants, then the sets. The array
		/// and the sets read the constant fields and would otherwise hold nulls.
		/// </summary>
		static Product()
		{
			UnknownProduct = new Product("UNKNOWN", 0, "Unknown", "unknown");
			TestProduct = new Product("TEST", 1, "Test", "test");
			SystemInfoProduct = new Product("SYSTEM_INFO", 2, "SystemInfo", "si");
			PcMark05Product = new Product("PCMARK_05", 3, "PCMark05", "pcm05");
			PcMarkVantageProduct = new Product("PCMARK_VANTAGE", 4, "PCMark Vantage", "pcmv");
			PcMark7Product = new Product("PCMARK_7", 5, "PCMark 7", "pcm7");
			// PcMark8Product is also reachable through the PCMARK_8 property, which returns this
			// same instance.
			PcMark8Product = new Product("PCMARK_8", 6, "PCMark 8", "pcm8");
			PcMark10Product = new Product("PCMARK_10", 7, "PCMark 10", "pcm10");
			PcmAndroidProduct = new Product("PCMARK_ANDROID", 8, "PCMark for Android", "pcma");
			PcMarkEProduct = new Product("PCMARK_E", 9, "PCMark E", "pcme");
			Dm03Product = new Product("DM_03", 10, "DM03", "dm03");
			Dm05Product = new Product("DM_05", 11, "DM05", "dm05");
			Dm06Product = new Product("DM_06", 12, "DM06", "dm06");
			DmVantageProduct = new Product("DM_VANTAGE", 13, "DM Vantage", "dmv");
			Dm11Product = new Product("DM_11", 14, "DM11", "dm11");
			DmProduct = new Product("DM", 15, "DM", "dm");
			DmAndroidProduct = new Product("DM_ANDROID", 16, "DM Android", "dma");
			DmAndroidSlingShotProduct = new Product("DM_ANDROID_SLING_SHOT", 17, "DM Android Sling Shot", "dmass");
			VrMarkProduct = new Product("VRMARK", 18, "VRMark", "vrm");
			VrMarkLatencyProduct = new Product("VRMARK_LATENCY", 19, "VRMark Latency", "vrml");
			VrmAndroidProduct = new Product("VRMARK_ANDROID", 20, "VRMark Android", "vrma");
			ServerMarkVdiProduct = new Product("SERVERMARK_VDI", 21, "ServerMark VDI", "smvdi");
			ServerMarkMtProduct = new Product("SERVERMARK_MT", 22, "ServerMark MT", "smmt");
			// Listed in ordinal order, so values()[i].ordinal() equals i; for example, values()[6]
			// is PcMark8Product.
			enumConstants = new Product[] { UnknownProduct, TestProduct, SystemInfoProduct, PcMark05Product, PcMarkVantageProduct, PcMark7Product, PcMark8Product, PcMark10Product, PcmAndroidProduct, PcMarkEProduct, Dm03Product, Dm05Product, Dm06Product, DmVantageProduct, Dm11Product, DmProduct, DmAndroidProduct, DmAndroidSlingShotProduct, VrMarkProduct, VrMarkLatencyProduct, VrmAndroidProduct, ServerMarkVdiProduct, ServerMarkMtProduct };
			Pcm8OnlySet = com.google.common.collect.ImmutableSet.of(PcMark8Product);
			Pcm10OnlySet = com.google.common.collect.ImmutableSet.of(PcMark10Product);
			PcmaOnlySet = com.google.common.collect.ImmutableSet.of(PcmAndroidProduct);
			ServerMarkOnlySet = com.google.common.collect.ImmutableSet.of(ServerMarkVdiProduct, ServerMarkMtProduct);
			DmWindowsOnlySet = com.google.common.collect.ImmutableSet.of(DmProduct);
			DmMobilePlatformsSet = com.google.common.collect.ImmutableSet.of(DmAndroidProduct, DmAndroidSlingShotProduct);
			DmAllPlatformsSet = com.google.common.collect.ImmutableSet.of(DmProduct, DmAndroidProduct, DmAndroidSlingShotProduct);
			// DmProductsSet holds all eight DM constants, ordinals 10 to 17, while DmVrmSet and
			// Pcm10DmSet each pair DmProduct with a product of another family.
			DmProductsSet = com.google.common.collect.ImmutableSet.of(Dm03Product, Dm05Product, Dm06Product, DmVantageProduct, Dm11Product, DmProduct, DmAndroidProduct, DmAndroidSlingShotProduct);
			VrmMobileSet = com.google.common.collect.ImmutableSet.of(VrmAndroidProduct);
			DmVrmSet = com.google.common.collect.ImmutableSet.of(DmProduct, VrMarkProduct);
			Pcm10DmSet = com.google.common.collect.ImmutableSet.of(PcMark10Product, DmProduct);
			WithMultipleResultsPerRunSupportSet = com.google.common.collect.ImmutableSet.of(ServerMarkVdiProduct, ServerMarkMtProduct);
		}
	}
}
