/*
 * Builds a lookup table from each DlcProvidedTestFlag ordinal to a small case number, 1 to 4,
 * once, when the class is first initialized. Any ordinal not assigned below keeps the default
 * value 0. Each assignment sits in its own try block, so a missing constant only leaves its slot
 * at 0. Any other error still propagates.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.minotec.arielle.productdb
{
	[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
	[EnclosingMethod("com.minotec.arielle.productdb.DlcProvidedBenchmarkTest", null, null)]
	[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
	[SourceFile("DlcProvidedBenchmarkTest.java")]
	internal sealed class DlcProvidedTestFlagOrdinals : java.lang.Object
	{
		/// <summary>
		/// Indexed by DlcProvidedTestFlag.ordinal(). For example, if BasicLicenseFlag had ordinal
		/// 0, OrdinalMap[0] would be 2.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		internal static int[] OrdinalMap;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureTypeInitialized()
		{
		}

		[LineNumberTable(204)]
		static DlcProvidedTestFlagOrdinals()
		{
			// Sized from values() so that every current constant has a slot, including constants
			// not named below.
			OrdinalMap = new int[DlcProvidedTestFlag.values().Length];
			try
			{
				OrdinalMap[DlcProvidedTestFlag.AdvancedLicenseFlag.ordinal()] = 1;
			}
			catch (System.Exception ex)
			{
				// Only a NoSuchFieldError is swallowed, which leaves that entry at 0; anything
				// else is rethrown.
				if (ByteCodeHelper.MapException<java.lang.NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			try
			{
				OrdinalMap[DlcProvidedTestFlag.BasicLicenseFlag.ordinal()] = 2;
			}
			catch (System.Exception ex)
			{
				if (ByteCodeHelper.MapException<java.lang.NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			try
			{
				OrdinalMap[DlcProvidedTestFlag.ProfessionalLicenseFlag.ordinal()] = 3;
			}
			catch (System.Exception ex)
			{
				if (ByteCodeHelper.MapException<java.lang.NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			try
			{
				OrdinalMap[DlcProvidedTestFlag.DeveloperLicenseFlag.ordinal()] = 4;
			}
			catch (System.Exception ex)
			{
				if (ByteCodeHelper.MapException<java.lang.NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Cannot be instantiated: the body throws at once, and the class is used only through its
		/// static table.
		/// </summary>
		internal DlcProvidedTestFlagOrdinals()
		{
			throw null;
		}
	}
}
