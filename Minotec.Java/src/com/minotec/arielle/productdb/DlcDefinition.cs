/*
 * Holds one immutable definition: a required name, an optional size, a list of provided benchmark
 * tests and a set of flags. Jackson builds it through the annotated four-argument constructor,
 * which rejects a null name and replaces null collections with empty immutable ones. Because of
 * that, the getters, getBenchmarkTests, equals and hashCode call methods on the collections
 * without null checks. The fields are never reassigned after construction. Size is the only field
 * that may stay null, and equals and hashCode handle that case.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;

namespace com.minotec.arielle.productdb
{
	public class DlcDefinition : java.lang.Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string dlcName;

		/// <summary>
		/// Optional; stays null when the JSON or the caller leaves it out.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private java.lang.Integer size;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/productdb/DlcProvidedBenchmarkTest;>;")]
		private ImmutableList providedBenchmarkTests;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/productdb/DlcFlag;>;")]
		private ImmutableSet flags;

		public virtual string getDlcName()
		{
			return dlcName;
		}

		[Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/productdb/DlcFlag;>;")]
		public virtual ImmutableSet getFlags()
		{
			return flags;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/productdb/DlcProvidedBenchmarkTest;>;")]
		public virtual ImmutableList getProvidedBenchmarkTests()
		{
			return providedBenchmarkTests;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Ljava/lang/Integer;Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/productdb/DlcProvidedBenchmarkTest;>;Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/productdb/DlcFlag;>;)V")]
		[LineNumberTable(new byte[]
		{
			159, 181, 104, 103, 103, 103, 104, 99,
			141, 135
		})]
		[JsonCreator(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonCreator;"
		})]
		public DlcDefinition([JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"dlcName"
		})] string dlcName, [JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"size"
		})] java.lang.Integer size, [JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"providedBenchmarkTests"
		})] ImmutableList providedBenchmarkTests, [JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"flags"
		})] ImmutableSet flags)
		{
			// Guava's checkNotNull throws NullPointerException on a null name, so dlcName is never
			// null afterwards; equals and hashCode depend on that.
			Preconditions.checkNotNull(dlcName);
			this.size = size;
			this.dlcName = dlcName;
			// A missing flag set from JSON becomes an empty set, so equals, hashCode and
			// toString never see null here.
			this.flags = (flags == null) ? ImmutableSet.of() : flags;
			// Same normalization as for flags, so iteration in getBenchmarkTests and the equals
			// and hashCode calls never meet a null list.
			if (providedBenchmarkTests == null)
			{
				this.providedBenchmarkTests = ImmutableList.of();
			}
			else
			{
				this.providedBenchmarkTests = providedBenchmarkTests;
			}
		}

		/// <summary>
		/// A name-only definition with no size, no provided tests and no flags; it goes through the
		/// main constructor's checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 2, 116 })]
		public DlcDefinition(string dlcName) : this(dlcName, (java.lang.Integer)null, ImmutableList.of(), ImmutableSet.of())
		{
		}

		public virtual java.lang.Integer getSize()
		{
			return size;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			21, 113, 112, 112, 101
		})]
		public override string toString()
		{
			return Objects.toStringHelper((object)this).add("dlcName", (object)dlcName).add("flags", (object)flags).add("providedBmTests", (object)providedBenchmarkTests).toString();
		}

		/// <summary>
		/// Projects each provided test to its getBenchmarkTest result, keeping list order; an empty
		/// list gives an empty result. JsonIgnore keeps this derived value out of Jackson output,
		/// so it is not written back as a property.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
		[LineNumberTable(new byte[]
		{
			35, 102, 127, 1, 109, 98
		})]
		[JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		})]
		public virtual ImmutableList getBenchmarkTests()
		{
			ImmutableList.Builder builder = new ImmutableList.Builder();
			java.util.Iterator it = providedBenchmarkTests.iterator();
			while (it.hasNext())
			{
				DlcProvidedBenchmarkTest dlcProvidedBenchmarkTest = (DlcProvidedBenchmarkTest)it.next();
				// Guava's builder throws on a null element, so a provided test whose
				// getBenchmarkTest returns null makes the whole call fail.
				builder.add(dlcProvidedBenchmarkTest.getBenchmarkTest());
			}
			return builder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			44, 102, 147, 135, 117, 127, 8, 117
		})]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			// Compares exact runtime types, so an instance of a subclass never equals a plain
			// DlcDefinition, even with identical fields.
			if (o == null || GetType() != o.GetType())
			{
				return false;
			}
			DlcDefinition other = (DlcDefinition)o;
			if (!java.lang.String.instancehelper_equals(dlcName, other.dlcName))
			{
				return false;
			}
			// Null-safe: two null sizes count as equal, while a null and a non-null size do not.
			if ((size != null) ? !size.equals(other.size) : (other.size != null))
			{
				return false;
			}
			if (!providedBenchmarkTests.equals(other.providedBenchmarkTests))
			{
				return false;
			}
			return flags.equals(other.flags);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			58, 108, 124, 113, 113
		})]
		public override int hashCode()
		{
			// Standard multiply-by-31 fold over the same four fields that equals compares, so
			// equal objects get equal hashes. A null size adds 0. For example, with a name hash of
			// 1, a null size, and empty list and set hashes of 1 and 0, the steps go 1, then 31,
			// then 962, then 29822.
			int num = java.lang.String.instancehelper_hashCode(dlcName);
			num = 31 * num + ((size == null) ? 0 : size.hashCode());
			num = 31 * num + providedBenchmarkTests.hashCode();
			return 31 * num + flags.hashCode();
		}
	}
}
