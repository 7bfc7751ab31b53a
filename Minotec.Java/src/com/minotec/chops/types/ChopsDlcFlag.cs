/*
 * Defines eight Java-style enum constants for DLC flags as singleton instances of a sealed class,
 * each created once in the static constructor with a name string and an ordinal from 0 to 7. The
 * internal static fields hold those instances, the public properties return them, and a private
 * array keeps them in ordinal order so values() can hand out copies. valueOf resolves a constant
 * by the exact name string given to its constructor, so each name must stay identical to its
 * property name. A nested C# enum repeats the constants in the same order, which keeps its integer
 * values equal to the ordinals.
 */
namespace com.minotec.chops.types
{
	/// <summary>
	/// The sealed modifier and the private constructor mean the eight instances built in the static
	/// constructor are the only ones that exist, so two flags can be compared by reference with ==.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/chops/types/ChopsDlcFlag;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::System.Serializable]
	public sealed class ChopsDlcFlag : global::java.lang.Enum
	{
		/// <summary>
		/// Ordinal 0 constant, assigned only in the static constructor; other code reaches it
		/// through the MAIN_PROGRAM property, while code in this assembly may also read the field
		/// directly.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsDlcFlag MainProgramValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsDlcFlag MainProgramComponentValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsDlcFlag RequiresOpenGlEs2Value;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsDlcFlag RequiresOpenGlEs3Value;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsDlcFlag AllowUserChoiceValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsDlcFlag AutoDownloadValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsDlcFlag BenchmarkTestDataValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsDlcFlag BenchmarkTestValue;

		/// <summary>
		/// Every constant in ordinal order. It is private so no caller can overwrite an entry, and
		/// values() hands out a clone rather than this array.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::com.minotec.chops.types.ChopsDlcFlag[] AllValues;

		/// <summary>
		/// The body is empty, but calling any static method forces the static constructor to run
		/// first, so once this returns every constant field and AllValues are assigned.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void EnsureInitialized()
		{
		}

		/// <summary>
		/// Each call allocates a fresh eight-element array in ordinal order. For example,
		/// values()[2] is REQUIRES_OPENGL_ES2. Callers may sort or overwrite the copy without
		/// affecting other callers.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(10)]
		public static global::com.minotec.chops.types.ChopsDlcFlag[] values()
		{
			return (global::com.minotec.chops.types.ChopsDlcFlag[])global::com.minotec.chops.types.ChopsDlcFlag.AllValues.Clone();
		}

		/// <summary>
		/// Delegates to java.lang.Enum.valueOf with this type's class object, which matches the
		/// name case-sensitively against the strings given in the static constructor.
		/// valueOf("BENCHMARK_TEST") returns BENCHMARK_TEST, while "benchmark_test" matches
		/// nothing, so Enum.valueOf throws IllegalArgumentException; a null name makes it throw
		/// NullPointerException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(10)]
		public static global::com.minotec.chops.types.ChopsDlcFlag valueOf(string name)
		{
			return (global::com.minotec.chops.types.ChopsDlcFlag)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::com.minotec.chops.types.ChopsDlcFlag>.Value, name);
		}

		/// <summary>
		/// The getter only returns the field, so every read yields the same instance and never
		/// creates a new one.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsDlcFlag MAIN_PROGRAM
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsDlcFlag.MainProgramValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsDlcFlag MAIN_PROGRAM_COMPONENT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsDlcFlag.MainProgramComponentValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsDlcFlag REQUIRES_OPENGL_ES2
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsDlcFlag.RequiresOpenGlEs2Value;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsDlcFlag REQUIRES_OPENGL_ES3
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsDlcFlag.RequiresOpenGlEs3Value;
			}
		}

		/// <summary>
		/// Ordinal 4. Its name string in the static constructor is this full property name, not the
		/// shorter field name AllowUserChoiceValue, and valueOf and name() rely on that string.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsDlcFlag ALLOW_USER_TO_CHOOSE_IF_PLATFORM_SUPPORTS
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsDlcFlag.AllowUserChoiceValue;
			}
		}

		/// <summary>
		/// Ordinal 5. As with the property above, valueOf accepts only
		/// "DOWNLOAD_AUTOMATICALLY_IF_PLATFORM_SUPPORTS", not the field name AutoDownloadValue.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsDlcFlag DOWNLOAD_AUTOMATICALLY_IF_PLATFORM_SUPPORTS
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsDlcFlag.AutoDownloadValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsDlcFlag BENCHMARK_TEST_DATA
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsDlcFlag.BenchmarkTestDataValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsDlcFlag BENCHMARK_TEST
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsDlcFlag.BenchmarkTestValue;
			}
		}

		/// <summary>
		/// Mirrors the eight constants in the same order, so casting a member to int gives that
		/// constant's ordinal. For example, (int)__Enum.BENCHMARK_TEST is 7. Adding or reordering
		/// constants means changing both lists together.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			MAIN_PROGRAM,
			MAIN_PROGRAM_COMPONENT,
			REQUIRES_OPENGL_ES2,
			REQUIRES_OPENGL_ES3,
			ALLOW_USER_TO_CHOOSE_IF_PLATFORM_SUPPORTS,
			DOWNLOAD_AUTOMATICALLY_IF_PLATFORM_SUPPORTS,
			BENCHMARK_TEST_DATA,
			BENCHMARK_TEST
		}

		/// <summary>
		/// Private so only the static constructor can create instances. The name and ordinal go to
		/// java.lang.Enum, which is where name() and ordinal() read them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(10)]
		private ChopsDlcFlag(string name, int ordinal)
			: base(name, ordinal)
		{
			// Keeps the new instance reachable until this point; it does not change its name or
			// ordinal.
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Runs once before the type is first used. Every constant must be built before AllValues,
		/// because the array initializer reads the fields and would otherwise store nulls.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 157, 240, 70, 112, 112, 208, 208, 112, 112,
			240, 41 })]
		static ChopsDlcFlag()
		{
			ChopsDlcFlag.MainProgramValue = new ChopsDlcFlag("MAIN_PROGRAM", 0);
			ChopsDlcFlag.MainProgramComponentValue = new ChopsDlcFlag("MAIN_PROGRAM_COMPONENT", 1);
			ChopsDlcFlag.RequiresOpenGlEs2Value = new ChopsDlcFlag("REQUIRES_OPENGL_ES2", 2);
			ChopsDlcFlag.RequiresOpenGlEs3Value = new ChopsDlcFlag("REQUIRES_OPENGL_ES3", 3);
			ChopsDlcFlag.AllowUserChoiceValue = new ChopsDlcFlag("ALLOW_USER_TO_CHOOSE_IF_PLATFORM_SUPPORTS", 4);
			ChopsDlcFlag.AutoDownloadValue = new ChopsDlcFlag("DOWNLOAD_AUTOMATICALLY_IF_PLATFORM_SUPPORTS", 5);
			ChopsDlcFlag.BenchmarkTestDataValue = new ChopsDlcFlag("BENCHMARK_TEST_DATA", 6);
			ChopsDlcFlag.BenchmarkTestValue = new ChopsDlcFlag("BENCHMARK_TEST", 7);
			// The length 8 must equal the number of constants, and entries follow ordinals 0 to 7,
			// so values()[i].ordinal() equals i for each index.
			ChopsDlcFlag.AllValues = new global::com.minotec.chops.types.ChopsDlcFlag[8]
			{
				global::com.minotec.chops.types.ChopsDlcFlag.MainProgramValue,
				global::com.minotec.chops.types.ChopsDlcFlag.MainProgramComponentValue,
				global::com.minotec.chops.types.ChopsDlcFlag.RequiresOpenGlEs2Value,
				global::com.minotec.chops.types.ChopsDlcFlag.RequiresOpenGlEs3Value,
				global::com.minotec.chops.types.ChopsDlcFlag.AllowUserChoiceValue,
				global::com.minotec.chops.types.ChopsDlcFlag.AutoDownloadValue,
				global::com.minotec.chops.types.ChopsDlcFlag.BenchmarkTestDataValue,
				global::com.minotec.chops.types.ChopsDlcFlag.BenchmarkTestValue
			};
		}
	}
}
