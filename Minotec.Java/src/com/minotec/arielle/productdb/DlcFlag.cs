/*
 * Defines a Java-style enum of five flags with fixed ordinals 0 to 4, in declaration order. The
 * static constructor creates each constant once, and no other code creates instances. AllValues
 * holds the constants indexed by ordinal. values() hands out copies of that array, and valueOf
 * looks a constant up by its exact name. The upper-case properties return the same instances as
 * the internal fields. The nested __Enum repeats the names in the same order, so its numeric
 * values equal the ordinals.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;

namespace com.minotec.arielle.productdb
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/productdb/DlcFlag;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class DlcFlag : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DlcFlag OnlineAutoinstallFlag;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DlcFlag SideloadableAutoinstallFlag;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DlcFlag HiddenFlag;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DlcFlag MainProgramFlag;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DlcFlag PromoFlag;

		/// <summary>
		/// Index equals ordinal; values() reads from this array, and it must list the constants in
		/// the same order as the static constructor numbers them.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static DlcFlag[] AllValues;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureTypeInitialized()
		{
		}

		/// <summary>
		/// Private, so the static constructor below is the only place instances come from; name and
		/// ordinal go to java.lang.Enum, which backs name(), ordinal() and compareTo.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(7)]
		[Signature("()V")]
		private DlcFlag(string name, int ordinal)
			: base(name, ordinal)
		{
			GC.KeepAlive((object)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(7)]
		public static DlcFlag[] values()
		{
			// Returns a copy, so a caller that writes into or reorders the result cannot change
			// AllValues or later results.
			return (DlcFlag[])AllValues.Clone();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(7)]
		public static DlcFlag valueOf(string name)
		{
			// Needs the exact constant name, such as "HIDDEN"; java.lang.Enum.valueOf throws for
			// an unknown name and for null.
			return (DlcFlag)java.lang.Enum.valueOf(ClassLiteral<DlcFlag>.Value, name);
		}

		[LineNumberTable(new byte[]
		{
			159, 155, 240, 69, 240, 69, 240, 70, 176, 240,
			39
		})]
		static DlcFlag()
		{
			// These ordinals feed ordinal(), compareTo and any array indexed by ordinal, so
			// reordering or renumbering the constants changes those results.
			OnlineAutoinstallFlag = new DlcFlag("ONLINE_AUTOINSTALL", 0);
			SideloadableAutoinstallFlag = new DlcFlag("SIDELOADABLE_AUTOINSTALL", 1);
			HiddenFlag = new DlcFlag("HIDDEN", 2);
			MainProgramFlag = new DlcFlag("MAIN_PROGRAM", 3);
			PromoFlag = new DlcFlag("PROMO", 4);
			AllValues = new DlcFlag[5] { OnlineAutoinstallFlag, SideloadableAutoinstallFlag, HiddenFlag, MainProgramFlag, PromoFlag };
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DlcFlag ONLINE_AUTOINSTALL
		{
			[HideFromJava]
			get
			{
				return OnlineAutoinstallFlag;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DlcFlag SIDELOADABLE_AUTOINSTALL
		{
			[HideFromJava]
			get
			{
				return SideloadableAutoinstallFlag;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DlcFlag HIDDEN
		{
			[HideFromJava]
			get
			{
				return HiddenFlag;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DlcFlag MAIN_PROGRAM
		{
			[HideFromJava]
			get
			{
				return MainProgramFlag;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DlcFlag PROMO
		{
			[HideFromJava]
			get
			{
				return PromoFlag;
			}
		}

		/// <summary>
		/// The member order must match the ordinals above: HIDDEN is 2 here and also
		/// HiddenFlag.ordinal().
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			ONLINE_AUTOINSTALL,
			SIDELOADABLE_AUTOINSTALL,
			HIDDEN,
			MAIN_PROGRAM,
			PROMO
		}
	}
}
