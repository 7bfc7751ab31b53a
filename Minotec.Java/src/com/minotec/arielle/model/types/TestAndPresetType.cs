/*
 * Describes one benchmark test family paired with one preset, along with five name strings and an
 * immutable map from product to API family. Equality and hashing use all eight fields, but
 * ordering compares only the family and then the preset, so two instances whose names or mappings
 * differ compare as 0 while equals returns false. JSON output is the single Java constant name
 * string, because toString carries JsonValue and returns that name. The constructor's parameters
 * are bound by their JsonProperty names. A shared IRRELEVANT instance is built once by the static
 * constructor.
 */
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.util;
using com.google.common.collect;
using javax.annotation;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;


namespace com.minotec.arielle.model.types
{
	
	[Implements(new string[] { "java.lang.Comparable" })]
	[Signature("Ljava/lang/Object;Ljava/lang/Comparable<Lcom/minotec/arielle/model/types/TestAndPresetType;>;")]
	public sealed class TestAndPresetType : java.lang.Object, java.lang.Comparable, System.IComparable
	{
		
		// Compared by reference in equals, used first in ordering, and the source for isBattery,
		// isDmTest and getDefaultPreset.
		[ModifiersAttribute(18), NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		private readonly BenchmarkTestFamily benchmarkTestFamily;

		// Assigned once by the static constructor, read through the IRRELEVANT property, and
		// excluded from JSON.
		[JsonIgnoreAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		internal static TestAndPresetType IrrelevantValue;

		// Keys are products and values are API families. getProducts reports the key set, and both
		// equals and hashCode include the whole map.
		[ModifiersAttribute(18), SignatureAttribute("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/Product;Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;"), NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		private readonly com.google.common.collect.ImmutableMap benchmarkTestApiFamilyMapping;
		
		[ModifiersAttribute(18), NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		private readonly Preset preset;
		
		[ModifiersAttribute(18), NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		private readonly string uiName;
		
		[ModifiersAttribute(18), NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		private readonly string xmlExportName;
		
		[ModifiersAttribute(18), NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		private readonly string javaConstantName;
		
		[ModifiersAttribute(18), NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		private readonly string camelCaseName;
		
		[ModifiersAttribute(18), NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		private readonly string shortName;
		
		[SpecialName, MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitializeStatics()
		{
		}
		
		static TestAndPresetType()
		{
			
			// Unknown family and preset make isUnknown return true for this instance. The empty
			// map makes getProducts return an empty set.
			TestAndPresetType.IrrelevantValue = new TestAndPresetType(BenchmarkTestFamily.UnknownFamily, Preset.UnknownPreset, "IRRELEVANT", "IRRELEVANT", "IRRELEVANT", "IRRELEVANT", "IRRELEVANT", com.google.common.collect.ImmutableMap.of());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			160, 
			108, 
			102, 
			147, 
			135, 
			112, 
			112, 
			117, 
			117, 
			117, 
			117, 
			117
		})]
		public override bool equals(object o)
		{
			bool result;
			// Returns true at once for the same reference, so no fields are read.
			if (this == o)
			{
				result = true;
			}
			else
			{
				// Null and any other runtime type give false. Because the class is sealed, the
				// type check amounts to the argument being a TestAndPresetType.
				if (o != null && base.GetType() == o.GetType())
				{
					
					TestAndPresetType that = (TestAndPresetType)o;
					// Family and preset are compared by reference identity and the strings by
					// value. The first mismatch settles the result as false.
					if (this.benchmarkTestFamily != that.benchmarkTestFamily)
					{
						result = false;
					}
					else
					{
						if (this.preset != that.preset)
						{
							result = false;
						}
						else
						{
							if (!java.lang.String.instancehelper_equals(this.uiName, that.uiName))
							{
								result = false;
							}
							else
							{
								if (!java.lang.String.instancehelper_equals(this.xmlExportName, that.xmlExportName))
								{
									result = false;
								}
								else
								{
									if (!java.lang.String.instancehelper_equals(this.javaConstantName, that.javaConstantName))
									{
										result = false;
									}
									else
									{
										if (!java.lang.String.instancehelper_equals(this.camelCaseName, that.camelCaseName))
										{
											result = false;
										}
										else
										{
											// The short name and the mapping are checked together,
											// with the mapping using its own equals, so its
											// entries must match.
											result = (java.lang.String.instancehelper_equals(this.shortName, that.shortName) && this.benchmarkTestApiFamilyMapping.equals(that.benchmarkTestApiFamilyMapping));
										}
									}
								}
							}
						}
					}
					return result;
				}
				result = false;
			}
			return result;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			160, 
			126, 
			108, 
			113, 
			113, 
			113, 
			113, 
			113, 
			113, 
			113
		})]
		public override int hashCode()
		{
			
			// Folds the same eight fields that equals uses, multiplying by 31 before each
			// addition, and int overflow simply wraps. For example, a family hash of 1 and a
			// preset hash of 2 give 31*1+2 = 33 before the strings are folded in.
			int result = this.benchmarkTestFamily.hashCode();
			result = 31 * result + this.preset.hashCode();
			result = 31 * result + java.lang.String.instancehelper_hashCode(this.uiName);
			result = 31 * result + java.lang.String.instancehelper_hashCode(this.xmlExportName);
			result = 31 * result + java.lang.String.instancehelper_hashCode(this.javaConstantName);
			result = 31 * result + java.lang.String.instancehelper_hashCode(this.camelCaseName);
			result = 31 * result + java.lang.String.instancehelper_hashCode(this.shortName);
			return 31 * result + this.benchmarkTestApiFamilyMapping.hashCode();
		}
		
		[NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		public BenchmarkTestFamily getBenchmarkTestFamily()
		{
			return this.benchmarkTestFamily;
		}
		
		[NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		public string getJavaConstantName()
		{
			return this.javaConstantName;
		}
		
		[NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"}), ODataValueAttribute(new object[] {(byte)64, "Lcom/minotec/arielle/model/util/ODataValue;"})]
		public string getUiName()
		{
			return this.uiName;
		}
		
		[NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"}), LineNumberTable(174), MethodImpl(MethodImplOptions.NoInlining), SignatureAttribute("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/Product;>;"), JsonIgnoreAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		public com.google.common.collect.ImmutableSet getProducts()
		{
			// The products are the mapping's keys, so a product appears here only if the mapping
			// holds an API family for it.
			return this.benchmarkTestApiFamilyMapping.keySet();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), JsonIgnoreAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"}), LineNumberTable(185)]
		public bool isCustom()
		{
			// Whether the instance is custom is decided by the preset alone.
			return this.preset.isCustom();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(195), JsonIgnoreAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		public bool isBattery()
		{
			// True only when the family is a member of the BenchmarkTestFamily.BatteryFamilies
			// set.
			return BenchmarkTestFamily.BatteryFamilies.contains(this.benchmarkTestFamily);
		}
		
		public Preset getPreset()
		{
			return this.preset;
		}
		
		[NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		public string getCamelCaseName()
		{
			return this.camelCaseName;
		}
		
		[NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		public string getShortName()
		{
			return this.shortName;
		}
		
		[NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"})]
		public string getXmlExportName()
		{
			return this.xmlExportName;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(213)]
		public bool isUnknown()
		{
			// Both parts must be unknown: a known family with an unknown preset returns false.
			return this.preset == Preset.UnknownPreset && this.benchmarkTestFamily == BenchmarkTestFamily.UnknownFamily;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			160, 
			92, 
			102, 
			113, 
			112
		})]
		public int compareTo(TestAndPresetType o)
		{
			// Uses the natural ordering of the family, and looks at the preset only when the
			// families tie. A null argument throws when its family is read.
			return com.google.common.collect.ComparisonChain.start().compare(this.getBenchmarkTestFamily(), o.getBenchmarkTestFamily()).compare(this.getPreset(), o.getPreset()).result();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			69, 
			136, 
			103, 
			104, 
			103, 
			103, 
			104, 
			104, 
			104, 
			104
		}), SignatureAttribute("(Lcom/minotec/arielle/model/types/BenchmarkTestFamily;Lcom/minotec/arielle/model/types/Preset;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/Product;Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;)V")]
		public TestAndPresetType([JsonPropertyAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "benchmarkTestFamily"})] BenchmarkTestFamily benchmarkTestFamily, [JsonPropertyAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "preset"})] Preset preset, [JsonPropertyAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "uiName"})] string uiName, [JsonPropertyAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "xmlExportName"})] string xmlExportName, [JsonPropertyAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "javaConstantName"})] string javaConstantName, [JsonPropertyAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "camelCaseName"})] string camelCaseName, [JsonPropertyAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "shortName"})] string shortName, [JsonPropertyAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "benchmarkTestApiFamilyMapping"})] com.google.common.collect.ImmutableMap benchmarkTestApiFamilyMapping)
		{
			// Stores the arguments as given, with no null or consistency checks; the Nonnull
			// annotations do not stop nulls here.
			this.benchmarkTestFamily = benchmarkTestFamily;
			this.benchmarkTestApiFamilyMapping = benchmarkTestApiFamilyMapping;
			this.preset = preset;
			this.uiName = uiName;
			this.javaConstantName = javaConstantName;
			this.camelCaseName = camelCaseName;
			this.xmlExportName = xmlExportName;
			this.shortName = shortName;
		}
		
		[NonnullAttribute(new object[] {(byte)64, "Ljavax/annotation/Nonnull;"}), SignatureAttribute("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/Product;Lcom/minotec/arielle/model/types/BenchmarkTestApiFamily;>;")]
		public com.google.common.collect.ImmutableMap getBenchmarkTestApiFamilyMapping()
		{
			return this.benchmarkTestApiFamilyMapping;
		}
		
		[LineNumberTable(180), MethodImpl(MethodImplOptions.NoInlining), JsonValueAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;"})]
		public override string toString()
		{
			// Because of JsonValue, the whole instance serializes as this one string.
			return this.getJavaConstantName();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(190), JsonIgnoreAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;"})]
		public bool isDmTest()
		{
			// Whether this is a DM test is decided by the family, not the preset.
			return this.benchmarkTestFamily.isDmTest();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(217)]
		public Preset getDefaultPreset()
		{
			// Comes from the family, so it can differ from this instance's own preset.
			return this.getBenchmarkTestFamily().getDefaultPreset();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge), EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(74)]
		public int compareTo(object obj)
		{
			// The cast throws for any argument that is not a TestAndPresetType. A null argument
			// passes the cast and then fails inside the typed overload.
			return this.compareTo((TestAndPresetType)obj);
		}

		[HideFromJava]
		int System.IComparable.CompareTo(object a0)
		{
			// Sends .NET callers of IComparable, such as Array.Sort, through the same
			// family-then-preset ordering.
			return this.compareTo(a0);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static TestAndPresetType IRRELEVANT
		{
			[HideFromJava]
			get
			{
				// Returns the same shared reference on every call, so comparing by reference
				// identifies it.
				return TestAndPresetType.IrrelevantValue;
			}
		}
	}
}
