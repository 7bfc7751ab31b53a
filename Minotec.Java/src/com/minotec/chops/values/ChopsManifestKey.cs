/*
 * Declares the contract shared by manifest keys. Each key reports its type and special mode,
 * renders itself as a folder, a file name and an encoded string, parses such a string back into a
 * key of its own kind, and is comparable. SpecialMode is a two-value enum, NONE and
 * RESOLVE_LATEST_BELOW. Its lenient lookup maps a name that StringUtils.isEmptyOrNull reports as
 * blank to NONE and rejects unknown names.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.util;
using com.minotec.chops.types;
using CharSequence = java.lang.CharSequence;
using IllegalArgumentException = java.lang.IllegalArgumentException;
using String = java.lang.String;
using StringBuilder = java.lang.StringBuilder;

namespace com.minotec.chops.values
{
	[Implements(new string[] { "java.lang.Comparable" })]
	[Signature("<T::Lcom/minotec/chops/values/ChopsManifestKey;>Ljava/lang/Object;Ljava/lang/Comparable<TT;>;")]
	public interface ChopsManifestKey : java.lang.Comparable
	{
		ChopsManifestKeyType getType();

		string toFolder();

		string toFileName();

		string toEncodedValue();

		[JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		ChopsManifestKey.SpecialMode getSpecialMode();

		// Declared on instances, so a caller needs a key of the target kind, such as an
		// UNKNOWN_INSTANCE, to parse. The generic signature returns that same kind.
		[Signature("(Ljava/lang/String;)TT;")]
		ChopsManifestKey parseEncoded(string str);

		[Serializable]
		[InnerClass(null, Modifiers.Public | Modifiers.Final | Modifiers.Static | Modifiers.Enum)]
		[SourceFile("ChopsManifestKey.java")]
		[Signature("Ljava/lang/Enum<Lcom/minotec/chops/values/ChopsManifestKey$SpecialMode;>;")]
		[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		public sealed class SpecialMode : java.lang.Enum
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(8)]
			public static SpecialMode[] values()
			{
				// Returns a copy so callers cannot reorder or overwrite the shared array.
				return (SpecialMode[])AllValues.Clone();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()V")]
			[LineNumberTable(8)]
			private SpecialMode(string name, int ordinal)
				: base(name, ordinal)
			{
				GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(8)]
			public static SpecialMode valueOf(string name)
			{
				// Strict lookup through Enum.valueOf: it needs the exact, case-sensitive name and
				// throws IllegalArgumentException for anything else. valueOfDefaultNone is the
				// lenient form.
				return (SpecialMode)java.lang.Enum.valueOf(ClassLiteral<SpecialMode>.Value, name);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				159, 160, 120, 134, 119, 111, 3, 232, 69
			})]
			public static SpecialMode valueOfDefaultNone(string modeName)
			{
				object obj = modeName;
				CharSequence val = CharSequence.Cast(obj);
				// Blank input counts as no mode rather than as an error.
				if (StringUtils.isEmptyOrNull(val))
				{
					return NONE;
				}
				SpecialMode[] array = values();
				int num = array.Length;
				// Matches each constant's name exactly and case-sensitively, so
				// "RESOLVE_LATEST_BELOW" matches while "resolve_latest_below" falls through to the
				// exception.
				for (int i = 0; i < num; i++)
				{
					SpecialMode specialMode = array[i];
					if (String.instancehelper_equals(specialMode.name(), modeName))
					{
						return specialMode;
					}
				}
				string text = new StringBuilder().append("Unknown SpecialModel:'").append(modeName).append("'")
					.toString();
				throw new IllegalArgumentException(text);
			}

			public bool isRange()
			{
				// Only RESOLVE_LATEST_BELOW counts as a range mode; NONE returns false.
				return (object)this == RESOLVE_LATEST_BELOW;
			}

			[LineNumberTable(new byte[] { 159, 151, 240, 70, 240, 57 })]
			static SpecialMode()
			{
				// Ordinals 0 and 1 fix the order compareTo uses, so NONE sorts first. The array is
				// filled only after both constants exist, because NONE and RESOLVE_LATEST_BELOW
				// read these fields; built earlier, it would hold nulls.
				DefaultMode = new SpecialMode("NONE", 0);
				LatestBelowMode = new SpecialMode("RESOLVE_LATEST_BELOW", 1);
				AllValues = new SpecialMode[]
				{
					NONE,
					RESOLVE_LATEST_BELOW
				};
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static SpecialMode NONE
			{
				[HideFromJava]
				get
				{
					return DefaultMode;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static SpecialMode RESOLVE_LATEST_BELOW
			{
				[HideFromJava]
				get
				{
					return LatestBelowMode;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static SpecialMode DefaultMode;


			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static SpecialMode LatestBelowMode;


			/// <summary>
			/// Master array in declaration order, copied by values() and scanned by
			/// valueOfDefaultNone.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			private static SpecialMode[] AllValues;
		}
	}
}
