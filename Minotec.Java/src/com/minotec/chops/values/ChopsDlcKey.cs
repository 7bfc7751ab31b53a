/*
 * Identifies one DLC manifest by name, version and special mode, and derives from those fields the
 * strings used to store and serialize it: a folder path, a file name, a package name and an
 * encoded name_version value that Jackson reads and writes. The public constructors that take
 * fields all run through the three-argument one, which rejects null or invalid input. The
 * string-parsing constructor and the private one behind UNKNOWN_INSTANCE set fields directly.
 * equals, hashCode and compareTo all use the same three fields, so keys hash and sort consistently
 * in collections.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.util;
using com.minotec.chops.constants;
using com.minotec.chops.types;
using com.google.common.@base;
using com.google.common.collect;
using CharSequence = java.lang.CharSequence;
using IllegalArgumentException = java.lang.IllegalArgumentException;
using Iterable = java.lang.Iterable;
using String = java.lang.String;
using StringBuilder = java.lang.StringBuilder;
using Iterator = java.util.Iterator;
using Locale = java.util.Locale;
using Version = com.minotec.arielle.model.Version;
using SpecialMode = com.minotec.chops.values.ChopsManifestKey.SpecialMode;

namespace com.minotec.chops.values
{
	[Implements(new string[] { "com.minotec.chops.values.ChopsManifestKey", "java.lang.Comparable" })]
	[Signature("Ljava/lang/Object;Lcom/minotec/chops/values/ChopsManifestKey<Lcom/minotec/chops/values/ChopsDlcKey;>;Ljava/lang/Comparable<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
	public sealed class ChopsDlcKey : java.lang.Object, ChopsManifestKey, java.lang.Comparable, System.IComparable
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(115)]
		[JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		public ChopsDlcToProductBindingKey getChopsDlcToProductBindingKey()
		{
			// Keeps only the name, so keys for pack v1 and pack v2 both yield a binding key equal
			// to new ChopsDlcToProductBindingKey("pack").
			return new ChopsDlcToProductBindingKey(getName());
		}

		[JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		public string getName()
		{
			return name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 13, 111 })]
		public ChopsDlcKey(string dlc, Version version)
			: this(dlc, version, SpecialMode.NONE)
		{
		}

		[JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		public Version getVersion()
		{
			return version;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			100, 100, 130, 104, 162, 135, 127, 6, 130, 110,
			130, 127, 6, 162
		})]
		public override bool equals(object o)
		{
			// Compares name, specialMode and version, the same fields hashCode mixes, so equal
			// keys hash alike.
			if ((object)this == o)
			{
				return true;
			}
			if (!(o is ChopsDlcKey))
			{
				return false;
			}
			ChopsDlcKey chopsDlcKey = (ChopsDlcKey)o;
			// Null-aware: two null names match, while a null and a non-null name do not.
			if (name != null ? !String.instancehelper_equals(name, chopsDlcKey.name) : chopsDlcKey.name != null)
			{
				return false;
			}
			// Reference comparison is enough here because each mode is one shared instance.
			if ((object)specialMode != (object)chopsDlcKey.specialMode)
			{
				return false;
			}
			if (version != null ? !version.equals(chopsDlcKey.version) : chopsDlcKey.version != null)
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(67)]
		public bool isValid()
		{
			// Needs both a valid version and a non-empty name. The name is not null-checked here,
			// so it must already be set, as the validating constructor ensures before calling
			// this.
			return version.isValid() && String.instancehelper_length(name) > 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 124, 119, 124, 124 })]
		public override int hashCode()
		{
			// Mixes with multiplier 31, counting null as 0: (h(name) * 31 + h(version)) * 31 +
			// h(mode).
			int num = ((name != null) ? String.instancehelper_hashCode(name) : 0);
			num = 31 * num + ((version != null) ? version.hashCode() : 0);
			return 31 * num + ((specialMode != null) ? specialMode.hashCode() : 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 83, 127, 16 })]
		public string getFilePackageName()
		{
			// Lower-cases with Locale.ROOT so the result does not depend on the machine's language
			// settings. It then trims matching characters from both ends and collapses each inner
			// run into one '-'. For example, "My DLC!" becomes "my dlc!" and then "my-dlc", and
			// the result is "my-dlc-" followed by the version's package file string.
			CharMatcher obj = matchNonAsciiDigitsAndLetters;
			string lowerCaseName = String.instancehelper_toLowerCase(name, Locale.ROOT);
			string text = obj.trimAndCollapseFrom(CharSequence.Cast(lowerCaseName), '-');
			return new StringBuilder().append(text).append("-").append(getVersion().getPackageFileString()).toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 172, 104, 103, 103, 127, 6, 103, 103, 103, 104, 159, 6 })]
		public ChopsDlcKey(string name, Version version, SpecialMode specialMode)
		{
			// Guava throws NullPointerException for a null name or version before any field is
			// set.
			Preconditions.checkNotNull((object)name);
			Preconditions.checkNotNull((object)version);
			// Checks the version first with a message naming the DLC. isValid below checks it
			// again together with the name.
			Preconditions.checkArgument(version.isValid(), (object)new StringBuilder().append("Chops DLC Key requires a valid version. Name: ").append(name).toString());
			this.name = name;
			this.version = version;
			this.specialMode = specialMode;
			// The fields are assigned before this check because isValid, and the toString call in
			// the message, read them. An empty name fails here, so new ChopsDlcKey("", v) throws
			// IllegalArgumentException.
			if (!isValid())
			{
				string text = new StringBuilder().append("Trying to construct invalid ChopsDlcKey ").append((object)this).toString();
				throw new IllegalArgumentException(text);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(105)]
		private string toDlcFolderPrefix()
		{
			// Joins the type's lower-case name and '-' to form the per-type folder prefix used by
			// toFolder.
			return new StringBuilder().append(getType().getLowerCaseName()).append("-").toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(110)]
		public ChopsManifestKeyType getType()
		{
			// Reports DlcValue, the same type ChopsDlcToProductBindingKey reports, so both kinds
			// share one folder prefix.
			return ChopsManifestKeyType.DlcValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(78)]
		[JsonValue(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;" })]
		public string toEncodedValue()
		{
			// Produces name, '_', then the version text after VersionNumberUtil's file-name
			// normalization. Jackson writes the key as this single string, and the string
			// constructor splits it back at the first underscore.
			return new StringBuilder().append(name).append("_").append(VersionNumberUtil.normalizeVersionNumberToFileName(version.toString()))
				.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 191, 104, 127, 2, 104, 114, 105, 117, 119,
			98, 139, 107
		})]
		[JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
		public ChopsDlcKey(string input)
		{
			// Jackson rebuilds keys from encoded strings through this constructor. Everything
			// before the first '_' becomes the name and everything after it the version text, so a
			// name containing '_' is cut at its first underscore. For example, "pack_1_2" gives
			// name "pack" and version text "1_2", while "pack" alone gives a default Version().
			Splitter obj = Splitter.on("_");
			Iterable val2 = obj.split(CharSequence.Cast(input));
			Iterator iterator = val2.iterator();
			name = (string)iterator.next();
			if (iterator.hasNext())
			{
				// Takes the rest of the raw input rather than the second split piece, so later
				// underscores stay in the version text.
				string text = String.instancehelper_substring(input, String.instancehelper_length(name) + 1);
				version = new Version(VersionNumberUtil.normalizedVersionNumberFromFileName(text));
			}
			else
			{
				version = new Version();
			}
			// The encoded form carries no mode, so keys parsed here get NONE.
			specialMode = SpecialMode.NONE;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(144)]
		public ChopsDlcKey parseEncoded(string encoded)
		{
			// Ignores this instance's fields, so any instance, UNKNOWN_INSTANCE included, can
			// parse. The result is the same as calling the string constructor.
			return new ChopsDlcKey(encoded);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 43, 113, 113, 113, 101 })]
		public int compareTo(ChopsDlcKey that)
		{
			// Orders by name, then version, then mode, stopping at the first field that differs.
			// Modes compare by declaration order, so NONE sorts before RESOLVE_LATEST_BELOW for
			// the same name and version.
			return ComparisonChain.start().compare((IComparable)name, (IComparable)that.name).compare(version, that.version)
				.compare((IComparable)specialMode, (IComparable)that.specialMode)
				.result();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 184, 104, 107, 107, 107 })]
		private ChopsDlcKey()
		{
			// Sets a placeholder name and a default Version without any checks; the static
			// initializer uses this to build UNKNOWN_INSTANCE.
			name = "UNKNOWN_DLC_NAME";
			version = new Version();
			specialMode = SpecialMode.NONE;
		}

		// Copies name and mode under a new version through the validating constructor, so an
		// invalid version throws.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 169, 117 })]
		public ChopsDlcKey(ChopsDlcKey other, Version version)
			: this(other.name, version, other.specialMode)
		{
		}

		// Copies version and mode under a new name, validated the same way, so an empty dlcName
		// throws.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 22, 117 })]
		public ChopsDlcKey(ChopsDlcKey other, string dlcName)
			: this(dlcName, other.getVersion(), other.specialMode)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(101)]
		public string toFolder()
		{
			// Builds dlcmanifests, the separator, the type prefix and the name. Version and mode
			// are left out, so every version of one DLC shares a folder, and toFileName tells them
			// apart.
			return new StringBuilder().append("dlcmanifests").append(ChopsConstants.FileSeparatorText.ToObject()).append(toDlcFolderPrefix())
				.append(getName())
				.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(120)]
		public string toFileName()
		{
			// One file per name and version. Mode does not appear, so keys that differ only in
			// mode map to the same file name.
			return new StringBuilder().append(toEncodedValue()).append(".manifest").toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 75, 127, 1 })]
		public override string toString()
		{
			// Renders the name, " (v", the version without extra zeroes, and ")". A space and the
			// mode's string form are inserted before ")" only when the mode is not NONE, so a
			// RESOLVE_LATEST_BELOW key ends in " RESOLVE_LATEST_BELOW)".
			SpecialMode obj = specialMode;
			object obj2;
			if (obj == SpecialMode.NONE)
			{
				obj2 = "";
			}
			else
			{
				obj = specialMode;
				obj2 = new StringBuilder().append(" ").append(obj.ToString()).toString();
			}
			return new StringBuilder().append(name).append(" (v").append(version.getWithoutExtraZeroes()).append((string)obj2)
				.append(")")
				.toString();
		}

		public SpecialMode getSpecialMode()
		{
			return specialMode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(19)]
		public ChopsManifestKey ParseEncodedKey(string str)
		{
			// Bridge for the generic interface method; it returns the same key parseEncoded
			// builds.
			return parseEncoded(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(19)]
		public int compareTo(object obj)
		{
			// Casts its argument, so anything that is not a ChopsDlcKey fails the cast instead of
			// getting an order.
			return compareTo((ChopsDlcKey)obj);
		}

		// Called before constructing keys so the class's statics are set up (IKVM's static-init trigger).
		public static void InitializeTypes()
		{
		}

		[LineNumberTable(new byte[] { 159, 162, 106 })]
		static ChopsDlcKey()
		{
			// The placeholder key comes from the private constructor, which skips validation. The
			// matcher hits every character that is not both ASCII and a letter or digit, so
			// spaces, punctuation, '_' and letters such as 'é' all count.
			UnknownKey = new ChopsDlcKey();
			CharMatcher val = CharMatcher.ASCII.and(CharMatcher.JAVA_LETTER_OR_DIGIT).negate();
			matchNonAsciiDigitsAndLetters = val;
		}

		[HideFromJava]
		ChopsManifestKey ChopsManifestKey.parseEncoded(string str)
		{
			// Routes the interface call through the public bridge, so both entry points share one
			// path.
			return ParseEncodedKey(str);
		}

		[HideFromJava]
		int IComparable.CompareTo(object obj)
		{
			// Lets .NET sorting through System.IComparable use the same ordering as compareTo.
			return compareTo(obj);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ChopsDlcKey UNKNOWN_INSTANCE
		{
			[HideFromJava]
			get
			{
				return UnknownKey;
			}
		}

		// Backing field for UNKNOWN_INSTANCE, set once in the static initializer.
		internal static ChopsDlcKey UnknownKey;


		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static CharMatcher matchNonAsciiDigitsAndLetters;


		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string name;


		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Version version;


		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private SpecialMode specialMode;
	}
}
