/*
 * Represents a hierarchical key as an immutable list of path components and renders it in two flat
 * forms. Keys are built either by splitting a dotted string or by copying given components.
 * getPropsKey joins every component with dots, while getXmlKey first drops components equal to
 * SKIP_MARKER and joins the rest with underscores. Equality and hashing rest only on the component
 * list and the exact class, so two keys with equal lists compare equal and hash alike.
 */
using System;
using System.Runtime.CompilerServices;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.minotec.arielle.util
{
	public class FlatKey : global::java.lang.Object
	{
		/// <summary>
		/// Splits on "." and drops empty pieces, so "a..b." yields [a, b]; leading, doubled or
		/// trailing dots never produce empty components.
		/// </summary>
		internal static com.google.common.@base.Splitter PathSplitter;

		internal static com.google.common.@base.Joiner PropsJoiner;

		internal static com.google.common.@base.Joiner XmlJoiner;

		/// <summary>
		/// A component exactly equal to this text (case-sensitive) stays in the path and in the
		/// props key but is left out of the XML key.
		/// </summary>
		public const string SKIP_MARKER = "SKIP_MARKER";

		public static com.google.common.@base.Splitter OF_SPLITTER
		{
			[HideFromJava]
			get
			{
				return PathSplitter;
			}
		}

		public static com.google.common.@base.Joiner PROPS_JOINER
		{
			[HideFromJava]
			get
			{
				return PropsJoiner;
			}
		}

		/// <summary>
		/// Set once in the constructor; holds the components in order, including any SKIP_MARKER
		/// entries.
		/// </summary>
		[Modifiers(Modifiers.Final)]
		private ImmutableList path;

		public static com.google.common.@base.Joiner XML_JOINER
		{
			[HideFromJava]
			get
			{
				return XmlJoiner;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void TouchStatics()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;)V")]
		[LineNumberTable(45)]
		public FlatKey(ImmutableList path)
		{
			this.path = path;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(77)]
		public virtual string getXmlKey()
		{
			// Example: path [db, SKIP_MARKER, host] gives "db_host"; a path made only of markers
			// gives an empty string.
			return XmlJoiner.join(getJoinablePath());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;")]
		[LineNumberTable(new byte[]
		{
			31, 102, 127, 1, 109, 98, 104, 98
		})]
		private ImmutableList getJoinablePath()
		{
			// Builds a new filtered list on every call; the stored path itself is never changed.
			global::com.google.common.collect.ImmutableList.Builder builder = ImmutableList.builder();
			UnmodifiableIterator unmodifiableIterator = this.path.iterator();
			while (((global::java.util.Iterator)unmodifiableIterator).hasNext())
			{
				string text = (string)((global::java.util.Iterator)unmodifiableIterator).next();
				if (!global::java.lang.String.instancehelper_equals(text, "SKIP_MARKER"))
				{
					builder.@add(text);
				}
			}
			return builder.build();
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;")]
		public virtual ImmutableList getPath()
		{
			return this.path;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 172, 100, 130, 113, 162, 135, 115,
			162
		})]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			// Compares exact runtime classes, so an instance of a subclass never equals a plain
			// FlatKey even with the same path.
			if (o == null || (object)o.GetType() != (object)this.GetType())
			{
				return false;
			}
			global::com.minotec.arielle.util.FlatKey flatKey = (global::com.minotec.arielle.util.FlatKey)o;
			if (!this.path.equals(flatKey.path))
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(48)]
		public override int hashCode()
		{
			// Derived from the same list that equals compares, which keeps the hash codes of equal
			// keys equal.
			return this.path.hashCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			3, 108, 101
		})]
		public override string toString()
		{
			return global::com.google.common.@base.Objects.toStringHelper(this).addValue(this.path).toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(62)]
		public static FlatKey of(string path)
		{
			global::com.google.common.@base.Splitter splitter = global::com.minotec.arielle.util.FlatKey.PathSplitter;
			global::java.lang.CharSequence charSequence = global::java.lang.CharSequence.Cast(path);
			// Example: "server.port" becomes [server, port]; an empty string or "..." gives an
			// empty path.
			return new global::com.minotec.arielle.util.FlatKey(global::com.google.common.collect.ImmutableList.copyOf(splitter.split(charSequence)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/Iterable<Ljava/lang/String;>;)Lcom/minotec/arielle/util/FlatKey;")]
		[LineNumberTable(69)]
		public static FlatKey of(java.lang.Iterable pathComponents)
		{
			// Copies components as given without splitting, so a component may contain dots:
			// of(["a.b"]) and of("a.b") are unequal keys yet share the props key "a.b". Guava's
			// copyOf rejects null components with an exception.
			return new global::com.minotec.arielle.util.FlatKey(global::com.google.common.collect.ImmutableList.copyOf(pathComponents));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(73)]
		public virtual object getPropsKey()
		{
			// Joins all components including markers, so [db, SKIP_MARKER, host] gives
			// "db.SKIP_MARKER.host"; passing that back to of(String) rebuilds the same path only
			// when no component contains a dot or is empty.
			return global::com.minotec.arielle.util.FlatKey.PropsJoiner.join(this.path);
		}

		[LineNumberTable(new byte[]
		{
			159, 156, 116, 111
		})]
		static FlatKey()
		{
			global::com.minotec.arielle.util.FlatKey.PathSplitter = global::com.google.common.@base.Splitter.on(".").omitEmptyStrings();
			global::com.minotec.arielle.util.FlatKey.PropsJoiner = global::com.google.common.@base.Joiner.on(".");
			global::com.minotec.arielle.util.FlatKey.XmlJoiner = global::com.google.common.@base.Joiner.on("_");
		}
	}
}
