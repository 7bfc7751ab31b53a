/*
 * Names a DLC with no version or mode, so equality, hashing, ordering and the encoded JSON value
 * all come from the name alone. The public constructor rejects a null or empty name, while the
 * private one behind UNKNOWN_INSTANCE sets a placeholder directly. getType and toFolder match
 * ChopsDlcKey, so a binding key and a DLC key with the same name resolve to the same folder.
 * ChopsDlcKey.getChopsDlcToProductBindingKey builds one from a DLC key's name.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using com.fasterxml.jackson.annotation;
using com.minotec.chops.constants;
using com.minotec.chops.types;
using com.google.common.@base;
using com.google.common.collect;
using IllegalArgumentException = java.lang.IllegalArgumentException;
using String = java.lang.String;
using StringBuilder = java.lang.StringBuilder;
using SpecialMode = com.minotec.chops.values.ChopsManifestKey.SpecialMode;

namespace com.minotec.chops.values
{
	[Implements(new string[] { "com.minotec.chops.values.ChopsManifestKey", "java.lang.Comparable" })]
	[Signature("Ljava/lang/Object;Lcom/minotec/chops/values/ChopsManifestKey<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;Ljava/lang/Comparable<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;")]
	public sealed class ChopsDlcToProductBindingKey : java.lang.Object, ChopsManifestKey, java.lang.Comparable, System.IComparable
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			34, 100, 98, 99, 98, 104, 98, 103, 104, 104,
			98, 115, 98
		})]
		public override bool equals(object obj)
		{
			// Checks identity, null and type, then compares the names null-aware. Only the name
			// takes part, matching hashCode.
			if ((object)this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			if (!(obj is ChopsDlcToProductBindingKey))
			{
				return false;
			}
			ChopsDlcToProductBindingKey chopsDlcToProductBindingKey = (ChopsDlcToProductBindingKey)obj;
			if (name == null)
			{
				if (chopsDlcToProductBindingKey.name != null)
				{
					return false;
				}
			}
			else if (!String.instancehelper_equals(name, chopsDlcToProductBindingKey.name))
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 173, 104, 103, 103, 104, 159, 6 })]
		[JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
		public ChopsDlcToProductBindingKey(string name)
		{
			// The null check must come first because isValid calls length on the name. An empty
			// name then fails isValid and throws IllegalArgumentException.
			Preconditions.checkNotNull((object)name);
			this.name = name;
			if (!isValid())
			{
				string text = new StringBuilder().append("Trying to construct invalid ChopsDlcKey ").append((object)this).toString();
				throw new IllegalArgumentException(text);
			}
		}

		public override string toString()
		{
			// Returns the bare name, so the constructor's error message shows just the name.
			return name;
		}

		[JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		public string getName()
		{
			return name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 26, 99, 98, 124 })]
		public override int hashCode()
		{
			// Starts from 1, so a null name hashes to 31 and "pack" hashes to 31 +
			// "pack".hashCode().
			int num = 1;
			num = 31 * num + ((name != null) ? String.instancehelper_hashCode(name) : 0);
			return num;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(44)]
		public bool isValid()
		{
			// A non-empty name is the only rule, so a name made only of spaces still counts as
			// valid.
			return String.instancehelper_length(name) > 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(66)]
		private string toDlcFolderPrefix()
		{
			// Yields the same prefix ChopsDlcKey builds, since both report the same type.
			return new StringBuilder().append(getType().getLowerCaseName()).append("-").toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(71)]
		public ChopsManifestKeyType getType()
		{
			// Reports DlcValue, like ChopsDlcKey, so both key kinds share the dlc folder prefix.
			return ChopsManifestKeyType.DlcValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(123)]
		public ChopsDlcToProductBindingKey parseEncoded(string encoded)
		{
			// The encoded value is the name itself, so parsing only wraps and validates the
			// string. The receiver's state plays no part.
			return new ChopsDlcToProductBindingKey(encoded);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 6, 113, 101 })]
		public int compareTo(ChopsDlcToProductBindingKey that)
		{
			// Orders by name alone, using String comparison by UTF-16 code unit, so "B" sorts
			// before "a".
			return ComparisonChain.start().compare((IComparable)name, (IComparable)that.name).result();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 181, 104, 107 })]
		private ChopsDlcToProductBindingKey()
		{
			// Skips validation; the static initializer uses this for the placeholder instance.
			name = "UNKNOWN_DLC_NAME";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 169, 110 })]
		public ChopsDlcToProductBindingKey(ChopsDlcToProductBindingKey other)
			: this(other.name)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(62)]
		public string toFolder()
		{
			// Follows the same path as ChopsDlcKey.toFolder: dlcmanifests, the separator, the type
			// prefix and the name.
			return new StringBuilder().append("dlcmanifests").append(ChopsConstants.FileSeparatorText.ToObject()).append(toDlcFolderPrefix())
				.append(getName())
				.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(102)]
		[JsonValue(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;" })]
		public string toEncodedValue()
		{
			// Jackson writes the key as just its name, and the JsonCreator constructor reads it
			// back.
			return getName();
		}

		public string toFileName()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(118)]
		public SpecialMode getSpecialMode()
		{
			// Binding keys carry no mode, so this is fixed at NONE.
			return SpecialMode.NONE;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(22)]
		public ChopsManifestKey ParseEncodedKey(string str)
		{
			// Bridge for the generic interface method; it forwards to parseEncoded.
			return parseEncoded(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(22)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public int compareTo(object obj)
		{
			// Casts its argument, so anything that is not a binding key fails the cast.
			return compareTo((ChopsDlcToProductBindingKey)obj);
		}

		[LineNumberTable(47)]
		static ChopsDlcToProductBindingKey()
		{
			// Builds the placeholder instance once, through the unchecked private constructor.
			UnknownBinding = new ChopsDlcToProductBindingKey();
		}

		[HideFromJava]
		ChopsManifestKey ChopsManifestKey.parseEncoded(string str)
		{
			return ParseEncodedKey(str);
		}

		[HideFromJava]
		int IComparable.CompareTo(object obj)
		{
			return compareTo(obj);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ChopsDlcToProductBindingKey UNKNOWN_INSTANCE
		{
			[HideFromJava]
			get
			{
				return UnknownBinding;
			}
		}

		// Backing field for UNKNOWN_INSTANCE.
		internal static ChopsDlcToProductBindingKey UnknownBinding;


		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string name;
	}
}
