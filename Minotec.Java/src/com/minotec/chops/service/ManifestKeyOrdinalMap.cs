/*
 * Lookup table from ChopsManifestKeyType ordinals to the numbers 1, 2 and 3 for DlcValue,
 * VersionsValue and ProductValue, built once in the static constructor; every other ordinal maps
 * to 0. EnsureInitialized has no body, so calling it only forces that constructor to run.
 */
using System.Runtime;
using com.minotec.chops.types;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.minotec.chops.service
{
	[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
	[EnclosingMethod("com.minotec.chops.service.JsonService", null, null)]
	[SourceFile("JsonService.java")]
	[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
	internal sealed class ManifestKeyOrdinalMap : object
	{
		[LineNumberTable(170)]
		static ManifestKeyOrdinalMap()
		{
			KeyTypeOrdinals = new int[ChopsManifestKeyType.values().Length];
			try
			{
				// If a constant is missing at run time, NoSuchFieldError is swallowed and its
				// entry stays 0, so the remaining entries still get filled.
				KeyTypeOrdinals[ChopsManifestKeyType.DlcValue.ordinal()] = 1;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				KeyTypeOrdinals[ChopsManifestKeyType.VersionsValue.ordinal()] = 2;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				KeyTypeOrdinals[ChopsManifestKeyType.ProductValue.ordinal()] = 3;
			}
			catch (NoSuchFieldError)
			{
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		internal static int[] KeyTypeOrdinals;

		public static void EnsureInitialized()
		{
		}

		/// <summary>
		/// Always throws, so the type is used only through its static members.
		/// </summary>
		internal ManifestKeyOrdinalMap()
		{
			throw null;
		}
	}
}
