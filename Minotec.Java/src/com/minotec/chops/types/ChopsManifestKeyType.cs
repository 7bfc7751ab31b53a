/*
 * Defines four Java-style enum constants for manifest key types, built once in the static
 * constructor with ordinals 0 to 3 and returned by public properties that read internal static
 * fields. values() copies a private array kept in ordinal order, and valueOf matches the
 * upper-case constant name. getLowerCaseName turns that same name into a locale-independent
 * lower-case form, so the two spellings of a key differ only in case.
 */
namespace com.minotec.chops.types
{
	/// <summary>
	/// The sealed modifier and the private constructor make the four constants the only instances,
	/// so they can be compared with ==.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/chops/types/ChopsManifestKeyType;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::System.Serializable]
	public sealed class ChopsManifestKeyType : global::java.lang.Enum
	{
		/// <summary>
		/// Ordinal 0, so it comes first in values() and sorts before the other three by ordinal.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsManifestKeyType UnknownValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsManifestKeyType ProductValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsManifestKeyType DlcValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsManifestKeyType VersionsValue;

		/// <summary>
		/// The four constants in ordinal order, read only by values(), which clones it.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::com.minotec.chops.types.ChopsManifestKeyType[] AllValues;

		/// <summary>
		/// The body is empty; calling it runs the static constructor if it has not yet run, so all
		/// four fields are assigned afterwards.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void EnsureInitialized()
		{
		}

		/// <summary>
		/// Returns a new four-element array each time. For example, values()[3] is VERSIONS.
		/// Callers may modify it freely.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(6)]
		public static global::com.minotec.chops.types.ChopsManifestKeyType[] values()
		{
			return (global::com.minotec.chops.types.ChopsManifestKeyType[])global::com.minotec.chops.types.ChopsManifestKeyType.AllValues.Clone();
		}

		/// <summary>
		/// Private so only the static constructor builds instances; the name string passed here is
		/// what name(), valueOf and getLowerCaseName all read.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(6)]
		private ChopsManifestKeyType(string name, int ordinal)
			: base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Case-sensitive lookup through java.lang.Enum.valueOf. "DLC" returns DLC, but the
		/// lower-case "dlc" produced by getLowerCaseName is not accepted and makes Enum.valueOf
		/// throw IllegalArgumentException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(6)]
		public static global::com.minotec.chops.types.ChopsManifestKeyType valueOf(string name)
		{
			return (global::com.minotec.chops.types.ChopsManifestKeyType)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::com.minotec.chops.types.ChopsManifestKeyType>.Value, name);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(10)]
		public string getLowerCaseName()
		{
			return global::java.lang.String.instancehelper_toLowerCase(base.name(), global::java.util.Locale.ROOT);
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsManifestKeyType UNKNOWN
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsManifestKeyType.UnknownValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsManifestKeyType PRODUCT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsManifestKeyType.ProductValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsManifestKeyType DLC
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsManifestKeyType.DlcValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsManifestKeyType VERSIONS
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsManifestKeyType.VersionsValue;
			}
		}

		/// <summary>
		/// Same members in ordinal order, so (int)__Enum.VERSIONS is 3. Keep it in step with the
		/// constants.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			UNKNOWN,
			PRODUCT,
			DLC,
			VERSIONS
		}

		/// <summary>
		/// Runs once before first use; it assigns each constant before AllValues so the array
		/// initializer copies non-null references.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 149, 63, 33 })]
		static ChopsManifestKeyType()
		{
			global::com.minotec.chops.types.ChopsManifestKeyType.UnknownValue = new global::com.minotec.chops.types.ChopsManifestKeyType("UNKNOWN", 0);
			global::com.minotec.chops.types.ChopsManifestKeyType.ProductValue = new global::com.minotec.chops.types.ChopsManifestKeyType("PRODUCT", 1);
			global::com.minotec.chops.types.ChopsManifestKeyType.DlcValue = new global::com.minotec.chops.types.ChopsManifestKeyType("DLC", 2);
			global::com.minotec.chops.types.ChopsManifestKeyType.VersionsValue = new global::com.minotec.chops.types.ChopsManifestKeyType("VERSIONS", 3);
			// The length 4 must match the number of constants, and entries sit at the index equal
			// to their ordinal.
			global::com.minotec.chops.types.ChopsManifestKeyType.AllValues = new global::com.minotec.chops.types.ChopsManifestKeyType[4]
			{
				global::com.minotec.chops.types.ChopsManifestKeyType.UnknownValue,
				global::com.minotec.chops.types.ChopsManifestKeyType.ProductValue,
				global::com.minotec.chops.types.ChopsManifestKeyType.DlcValue,
				global::com.minotec.chops.types.ChopsManifestKeyType.VersionsValue
			};
		}
	}
}
